/*
 * Orchard event kinds numbered from zero, with None as -1 outside that range.
 */
namespace PelroTro.Inspect.Models.DataModels;

public enum EventTypeIndex
{
    None = -1,
    EnterOrchard = 0,
    ExitOrchard = 1,
    StartMaturityArea = 2,
    StopMaturityArea = 3,
    NewHazard = 4,
    LocateSample = 5
}
