/*
 * Caller-side request shape for packaging calls: user and device identity plus named single-value
 * and list parameters. Each string and list defaults to an empty value rather than null.
 */
namespace PelroTro.Platform.ApiClient.Services.Packaging.Models
{
    public class PackagingRequestModel
    {
        public bool doDelete { get; set; }
        public int? AppUserId { get; set; }
        public string? DeviceName { get; set; }
        public Guid? ClientConversationId { get; set; } = null;
        /// <summary>
        /// Both parameter lists start empty, so callers can add to them without a null check unless
        /// they assign null themselves.
        /// </summary>
        public List<APIRequestParameter> Parameters { get; set; } = new List<APIRequestParameter>();
        public List<APIRequestListParameter> ListParameters { get; set; } = new List<APIRequestListParameter>();
    }

    public class APIRequestParameter
    {
        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
    }

    public class APIRequestListParameter
    {
        public string Name { get; set; } = "";
        public List<string> Values { get; set; } = new List<string>();
    }
}
