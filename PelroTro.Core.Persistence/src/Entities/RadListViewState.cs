/*
 * Stores the list viewing mode chosen for a control, looked up by its identifier through
 * MobileDbContext.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Persistence.Entities;
using PelroTro.Core.Persistence.Abstraction;
using SQLite;


[RadCoreEntity("RadListViewState", deleteOnReset:false)]
public class RadListViewState : RadEntityBase
{
	[PrimaryKey, AutoIncrement] 
	public int Id { get; set; }
	public string ControlIdentifier { get; set; } = string.Empty;
	public int GridLayoutId { get; set; } 
	public RadListViewState(string controlIdentifier, RadListViewingMode gridLayout)
	{
        ControlIdentifier = controlIdentifier;
        // The enum is kept as its int value.
        GridLayoutId = (int)gridLayout;
	}

    /// <summary>
    /// sqlite-net needs this to build rows when reading a table.
    /// </summary>
    public RadListViewState()
    {
        
    }
}
