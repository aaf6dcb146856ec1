/*
 * Exception whose fixed message tells the user no internet connection was detected.
 */
namespace PelroTro.Platform.ApiClient.Exceptions;

public class NoInternetAccessException : Exception
{
    public NoInternetAccessException() :
        base("No internet access detected. Please check your connection and try again.")
    {
    }
}
