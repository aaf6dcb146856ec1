/*
 * Local copy of an earlier scan that the server reports as matching, with display helpers for the
 * scanning user's name and the scan time.
 */
namespace PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Models
{
    public class MatchingScan
    {
        public string UserFirstName { get; set; } = "";
        public string UserLastName { get; set; } = "";
        public string BatchNumber { get; set; } = "";
        public DateTime ScanDateTime { get; set; } 
        public string UserFullName => UserFirstName + " " + UserLastName;
        /// <summary>
        /// The "g" format uses the current culture's short date and short time patterns.
        /// </summary>
        public string ScanDateTimeDisplay => ScanDateTime.ToString("g");
    }
}
