/*
 * Default IRadEntity implementation, where RowVersion starts empty and the numeric version starts
 * at zero.
 */
namespace PelroTro.Interfaces.Models
{
    public class RadEntityBase : IRadEntity
    {
        public string RowVersion { get; set; } = string.Empty;

        public long RowVersionNumeric { get; set; }

        public DateTime? DeletedDate { get; set; }
    }
}
