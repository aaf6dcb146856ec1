/*
 * Defines a per-language message row keyed by Code; Id is a caller-supplied primary key because it
 * lacks AutoIncrement, and Code and Message default to empty strings rather than null.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels
{
    [RadEntity("MessageReplacement", true)]
    public class MessageReplacement : RadEntityBase
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int TranslationLanguageId { get; set; }

        public string Code { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;
    }
}
