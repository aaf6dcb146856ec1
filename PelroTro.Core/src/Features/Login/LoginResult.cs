using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Features.Login;

/// <summary>
/// The outcome of a sign-in; Message tells the user why it failed.
/// </summary>
public class LoginResult(bool success, string message = "") : RadResult(success, message)
{
}
