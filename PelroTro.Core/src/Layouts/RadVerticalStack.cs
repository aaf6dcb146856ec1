/*
 * A RadStack whose constructor fixes the orientation to vertical.
 */
namespace PelroTro.Core.Layouts;

public class RadVerticalStack : RadStack
{

	public RadVerticalStack()
	{
        this.Orientation = StackOrientation.Vertical;
    }
}
