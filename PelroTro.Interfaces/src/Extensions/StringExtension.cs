/*
 * String checks where whitespace-only text counts as empty, so a string of spaces makes
 * IsNullOrEmpty return true.
 */
namespace PelroTro.Interfaces.Extensions
{
    public static class StringExtension
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }

        public static bool IsNotNullOrEmpty(this string str)
        {
            return !string.IsNullOrWhiteSpace(str);
        }
    }
}
