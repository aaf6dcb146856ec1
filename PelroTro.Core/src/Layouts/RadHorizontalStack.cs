/*
 * A RadStack whose constructor fixes the orientation to horizontal.
 */
namespace PelroTro.Core.Layouts;

public class RadHorizontalStack : RadStack
{

	public RadHorizontalStack()
	{
        this.Orientation = StackOrientation.Horizontal;
    }
}
