/*
 * A lookup of translation languages that adds nothing to the base lookup columns.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Attributes;

namespace PelroTro.Platform.Models.DataModels;

[RadEntity("TranslationLanguage", true)]
public class TranslationLanguage : RadLookupEntityBase
{
}
