/*
 * A facility as exchanged with the API, with its active flag, deletion time, row version data,
 * current season and season list. RowVersion and Seasons start empty rather than null, while
 * CurrentSeason may be null.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

public class FacilityAPIModel
{
    public int FacilityId { get; set; }
    public string? Code { get; set; }
    public string? Description { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public long RowVersionNumeric { get; set; }
    public bool Active { get; set; }
    public byte[] RowVersion { get; set; } = Array.Empty<byte>();
    public SeasonAPIModel? CurrentSeason { get; set; }
    public ICollection<SeasonAPIModel> Seasons { get; set; } = new List<SeasonAPIModel>();
}

public class SeasonAPIModel
{
    public int SeasonId { get; set; }

    public string? SeasonCode { get; set; }
}
