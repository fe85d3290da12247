/*
 * Holds one DevExpress grid column, fixed at construction because the field is readonly.
 */
using DevExpress.XtraGrid.Columns;

namespace Prime.Tools
{
    public class MenuColumnInfo
    {
        public readonly GridColumn Column;
        public MenuColumnInfo(GridColumn column)
        {
            Column = column;
        }
    }
}
