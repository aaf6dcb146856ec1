/*
 * Holds one shared, read-only DateTime named EmptyDateTime.
 */
namespace PelroTro.Interfaces
{
    public static class RadConstants
    {
        public static DateTime EmptyDateTime { get; } = new DateTime(2099, 12, 31);

    }
}
