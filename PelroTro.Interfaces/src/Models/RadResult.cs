using PelroTro.Interfaces.Exceptions;

namespace PelroTro.Interfaces.Models
{
    /// <summary>
    /// Used to provide a common response type, which includes a message with the results and a flag to indicate success.
    /// Also contains statuses to indicate if we're offline or if there was a failure with the connection also helps decide
    /// if we should call cache or not from the XF app.
    /// </summary>
    public class RadResult
    {
        /// <summary>
        /// Tells API failures apart from connection failures, so a caller can choose a fallback
        /// such as a cache.
        /// </summary>
        public enum ResultTypeIndex
        {
            Unspecified = 0, //Use this is there is no status
            ApiError = 1,
            ConnectionFailed = 2,
            Success = 3,
            Exception = 4,
            NoInternet = 5,
            Offline = 6,
            Server = 7
        }

        public RadResult.ResultTypeIndex ResultType { get; set; }

        //We assume true, because its easier to mark something as false. E.g. Invalid entry
        public bool Success { get; set; } = true;

        public string Message { get; set; } = string.Empty;

        public string StackTrace { get; set; } = string.Empty;

        public RadResult() { }

        /// <summary>
        /// The message defaults to an empty string so that Message is never null after
        /// construction.
        /// </summary>
        public RadResult(bool success, string message = "")
        {
            this.Success = success;
            this.Message = message;
        }

        /// <summary>
        /// Throws a RadResultException that carries this result, including its Message, whenever
        /// Success is false.
        /// </summary>
        public virtual void ThrowIfError()
        {
            if (!Success)
            {
                throw new RadResultException(this);
            }

            return;
        }
    }
}
