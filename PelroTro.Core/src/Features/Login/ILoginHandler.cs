/*
 * Declares the login contract: a title, flags for PIN login and API reset, a settable API URL, and
 * async password, PIN, reset and connect operations.
 */
using System.Threading.Tasks;
using PelroTro.Core.Features.Login;

namespace PelroTro.Core.Features.Login
{
    public interface ILoginHandler 
    {
        string ApplicationTitle { get; } 

        bool AllowApiReset { get; }
        bool AllowPin { get; } 

        string ApiUrl { get; set; }

        Task<LoginResult> LoginWithPassword(string userName, string password); 
        Task<LoginResult> LoginWithPin(string pin); 
        Task<ResetApiResult> OnResetApi();
        Task<ResetApiResult> OnConnect(string url);
    }
}
