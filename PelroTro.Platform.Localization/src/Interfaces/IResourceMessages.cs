/*
 * Reads resource strings for the localizer, either one by key or all at once.
 */
using System.Resources;

namespace PelroTro.Platform.Localization.Interfaces
{
    internal interface IResourceMessages
    {
        string GetString(object key);
        Dictionary<string, string> GetStrings();
    }
}
