using PelroTro.Platform.ApiClient.Services.Quality.Attributes.Models;
using PelroTro.Platform.Models.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Attributes;

/// <summary>
/// Asks the server for the attribute defaults that follow from the values entered so far.
/// </summary>
public interface IAssessmentTypeAttributeDefaultClient
{
    Task<List<AttributeDefaultValue>> GetDefaultValuesAsync(int facilityId, int assessmentTypeId, IEnumerable<IReadOnlyAttribute> currentValues);
}
