using PelroTro.Core.Components.Lists;
using SQLite;






namespace PelroTro.Core.Database.Models
{
    /// <summary>
    /// deleteOnReset is false, so saved list layouts survive ResetTables.
    /// </summary>
    [RadCoreEntity(name: nameof(RadListViewState), deleteOnReset: false)]
    public class RadListViewState : PelroTro.Interfaces.Models.RadEntityBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="RadListViewState"/> class.
        /// </summary>
        /// <param name="controlIdentifier">The control identifier.</param>
        /// <param name="gridLayout">The grid layout.</param>
        public RadListViewState(string controlIdentifier, RadListViewingMode gridLayout)
        {
            this.ControlIdentifier = controlIdentifier;
            // The layout is stored as the enum's integer value.
            this.GridLayoutId = (int)gridLayout;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="RadListViewState"/> class.
        /// </summary>
        public RadListViewState()
        {
        }


        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }


        public string ControlIdentifier { get; set; } = string.Empty;


        public int GridLayoutId { get; set; }
    }
}
