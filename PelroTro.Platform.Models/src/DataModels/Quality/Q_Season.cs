/*
 * Quality season lookup row whose columns all come from RadLookupEntityBase.
 */
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_Season))]
	public class Q_Season: RadLookupEntityBase
	{
		public Q_Season()
		{
		}
	}
}
