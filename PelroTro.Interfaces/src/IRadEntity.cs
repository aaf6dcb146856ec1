/*
 * Entity contract with a nullable deleted date and a row version as both string and number.
 */
namespace PelroTro.Interfaces
{
    public interface IRadEntity
    {
        DateTime? DeletedDate { get; set; }

        string RowVersion { get; set; }

        long RowVersionNumeric { get; set; }
    }
}
