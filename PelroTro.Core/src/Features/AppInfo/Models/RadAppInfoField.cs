/*
 * A single label and value pair, both starting as empty strings.
 */
namespace PelroTro.Core.Features.AppInfo.Models;

public class RadAppInfoField
{
    public string Label { get; set; } = string.Empty;
    public string Value { get; set; } = string.Empty;
}
