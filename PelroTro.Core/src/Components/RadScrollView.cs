/*
 * A ScrollView with nothing added to MAUI's own.
 */
namespace PelroTro.Core.Components;

public class RadScrollView : ScrollView
{
}
