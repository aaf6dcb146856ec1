/*
 * An exception type that only passes its message to Exception.
 */
namespace PelroTro.Interfaces.Exceptions
{
    public class NotRegisteredException : Exception
    {
        public NotRegisteredException(string message) : base(message)
        {
        }
    }
}
