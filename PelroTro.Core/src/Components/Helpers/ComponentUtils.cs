using System.Text.RegularExpressions;

namespace PelroTro.Core.Components.Helpers;

public static class ComponentUtils
{
    /// <summary>
    /// Builds an automation id from a prefix and a caption: "badge" and "Pending Jobs" give
    /// "badge_pending_jobs".
    /// </summary>
    public static string GetAutomationId(string prefix, string text) =>
        $"{prefix}_{Regex.Replace(text.Trim().ToLowerInvariant(), "[^a-z0-9]+", "_")}";
}
