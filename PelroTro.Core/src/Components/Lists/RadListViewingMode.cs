namespace PelroTro.Core.Components.Lists
{
    public enum RadListViewingMode
    {
        /// <summary>
        /// View single entity attributes in a card.
        /// </summary>
        CardLayout,
        /// <summary>
        /// Shows several entities as rows of a table, unlike the single-entity card.
        /// </summary>
        TableLayout,
        Empty,
        NotSpecified
    }
}
