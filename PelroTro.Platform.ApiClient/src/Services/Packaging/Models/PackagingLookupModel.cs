/*
 * Shared lookup shape of id, code, description, row version and deleted date. PrinterLookupModel
 * extends it, and GetPrinters fills every field.
 */
using System;

namespace PelroTro.Platform.ApiClient.Services.Packaging.Models
{
    public class PackagingLookupModel
    {
        public int Id { get; set; }

        public string Code { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;
        public long? RowVersionNumeric { get; set; }
        public DateTime DeletedDate { get; set; }

    }
}
