/*
 * Packaging entity attribute that passes the name and reset flag to its base and fixes the module
 * name and colour string; it is internal to this assembly.
 */
using PelroTro.Interfaces.Attributes;

namespace PelroTro.Platform.Models.DataModels.Packaging.Database
{
	internal class RadPackagingEntity : RadEntityAttribute
	{
		public RadPackagingEntity(string name, bool deleteOnReset = true) : base(name, deleteOnReset)
		{
			this.ModuleName = "Packaging";
			this.ColorRgb = "#E99292";
		}
	}
}
