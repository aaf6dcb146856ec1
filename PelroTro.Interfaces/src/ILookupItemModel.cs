/*
 * A lookup entry keyed by an integer, with a code, a description, read-only display text and a
 * list of fields.
 */
namespace PelroTro.Interfaces
{
    public interface ILookupItemModel
    {
        int LookupKey { get; set; }

        string Code { get; set; }

        string Description { get; set; }

        string DisplayText { get; }

        List<ILookupItemFieldModel> Fields { get; set; }
    }
}
