/*
 * Models for sending inspection events and for reading back the server's record of which events it
 * processed.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.Inspect.ApiClient.Services.SyncData.Models
{
    /// <summary>
    /// Outgoing inspection event, mapped field by field onto the generated PelroTroEvent before
    /// posting.
    /// </summary>
    public class APIInspectEvent
    {
        public Guid PelroTroEventId { get; set; }
        /// <summary>
        /// Stored as an int and cast to the generated enum type when the event is sent.
        /// </summary>
        public int PelroTroTypeValue { get; set; }
        public DateTime PelroTroEventDate { get; set; }
        public string SampleNumber { get; set; }
        public string Comment { get; set; }
        public string Device { get; set; }
        public string Hazard { get; set; }
        public string Severity { get; set; }
        public string Kpin { get; set; }
        public string Blocks { get; set; }
    }

    public class APIInspectEventComplete
    {
        public Guid PelroTroEventId { get; set; }
        /// <summary>
        /// Nullable because it is copied unchanged from the server's Processed value.
        /// </summary>
        public DateTime? ProcessedDateTime { get; set; }
    }

    public class APIInspectEventResponse
    {
        public string Message { get; set; } = "";
        /// <summary>
        /// Defaults to an empty list so callers can enumerate it without a null check.
        /// </summary>
        public List<APIInspectEventComplete> EventsComplete { get; set; } = new List<APIInspectEventComplete>();
    }
}
