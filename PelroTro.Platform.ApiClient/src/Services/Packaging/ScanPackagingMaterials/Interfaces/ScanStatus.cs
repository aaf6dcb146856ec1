/*
 * Scan status codes for packaging-material scans, with display text held in Description
 * attributes. The values start at 1, so the default 0 matches no member.
 */
using System.ComponentModel;

namespace PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Interfaces
{
    public class ScanStatus
    {
        public enum Index
        {
            [Description("Packing Inventory")]
            PACKING = 1,
            [Description("Packing Complete")]
            COMPLETE = 2,
            [Description("Packing Pending")]
            PENDING = 3,
        }
    }
}
