using PelroTro.Interfaces;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels
{
    /// <summary>
    /// Search-and-replace text pair for one translation language.
    /// </summary>
    [RadEntity("TextReplacement", true)]
    public class TextReplacement : RadEntityBase
    {
        /// <summary>
        /// Supplied key, not auto-incremented.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Id of the TranslationLanguage the pair applies to.
        /// </summary>
        public int TranslationLanguageId { get; set; }

        /// <summary>
        /// Text to search for
        /// </summary>
        public string In { get; set; } = string.Empty;

        /// <summary>
        /// Value to replace with
        /// </summary>
        public string Out { get; set; } = string.Empty;
    }
}
