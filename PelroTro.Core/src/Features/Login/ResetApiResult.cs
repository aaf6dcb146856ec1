using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Features.Login;

/// <summary>
/// The outcome of connecting to (or leaving) a server address; Message tells the user why it failed.
/// </summary>
public class ResetApiResult(bool success, string message = "") : RadResult(success, message)
{
}
