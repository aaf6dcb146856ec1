/*
 * Entity attribute that sets the Inspect module name and colour; name and reset-deletion flag pass
 * to the base.
 */
using PelroTro.Interfaces.Attributes;

namespace PelroTro.Inspect.Models.Attributes;

public class RadInspectEntity : RadEntityAttribute
{
    public RadInspectEntity(string name, bool deleteOnReset = true) : base(name, deleteOnReset)
    {
        ModuleName = "Inspect";
        ColorRgb = "#1e87ee";
    }
}
