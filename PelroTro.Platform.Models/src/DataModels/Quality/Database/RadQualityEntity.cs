/*
 * Like the packaging attribute but public, and it fixes the module name "Quality" and its own
 * colour string.
 */
using PelroTro.Interfaces.Attributes;

namespace PelroTro.Platform.Models.DataModels.Quality.Database
{
	public class RadQualityEntity : RadEntityAttribute
	{
		public RadQualityEntity(string name, bool deleteOnReset = true) : base(name, deleteOnReset)
		{
			this.ModuleName = "Quality";
			this.ColorRgb = "#86CEE7";
		}
	}
}
