/*
 * Grid editing contract: add or insert an UltraGridRow, or delete selected rows.
 */
namespace BelriVel.Framework.BasePresentations
{
    using Infragistics.Win.UltraWinGrid;

    public interface ISupportEdit
    {
        UltraGridRow AddNewRow();

        void DelSelectedRows();

        UltraGridRow InsertRow();
    }
}
