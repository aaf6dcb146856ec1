/*
 * An exception carrying a RadResult, whose message becomes the exception message; the result stays
 * readable afterwards.
 */
using PelroTro.Interfaces.Models;

namespace PelroTro.Interfaces.Exceptions
{
    public class RadResultException : Exception
    {
        public RadResult Result { get; private set; }

        public RadResultException(RadResult result) : base(result.Message)
        {
            this.Result = result;
        }
    }
}
