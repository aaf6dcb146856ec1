/*
 * A read-only radio option made of an untyped id, a label and a default flag.
 */
namespace PelroTro.Interfaces
{
    public interface IRadRadioItem
    {
        object Id { get; }

        string Label { get; }

        bool IsDefault { get; }
    }
}
