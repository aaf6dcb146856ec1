using PelroTro.Interfaces.Exceptions;

namespace PelroTro.Interfaces.Models
{
    /// <summary>
    /// Used to provide a common response type, which includes a message with the results and a flag to indicate success.
    /// </summary>
    public class RadResult<T> : RadResult
    {
        /// <summary>
        /// The getter is internal, so callers outside this assembly read the value through
        /// GetResponse.
        /// </summary>
        public T Response { internal get; set; }

        public RadResult() { }

        /// <summary>
        /// Success keeps its default of true.
        /// </summary>
        public RadResult(T response)
        {
            this.Response = response;
        }

        public RadResult(bool success, string message = "", T response = default(T))
            : base(success, message)
        {
            this.Response = response;
        }

        /// <summary>
        /// A null Response counts as a failure even when Success is true; this method overwrites
        /// Message before it throws.
        /// </summary>
        public T GetResponse()
        {
            if (Response == null)
            {
                Message = "No response was given";

                throw new RadResultException(this);
            }

            return Response;
        }
    }
}
