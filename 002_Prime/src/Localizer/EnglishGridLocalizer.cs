/*
 * Supplies English texts for the XtraGrid group panel, the column header menu and the filter popup
 * when set as the active grid localizer. Only the listed ids are replaced. Any other id returns
 * the base class text, so ids not named here still show their built-in wording.
 */
using DevExpress.XtraGrid.Localization;

namespace Prime.Localizer
{
    public class EnglishGridLocalizer :GridLocalizer
    {
        public override string Language => "English";
        
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                // Shown in the empty group panel above the column headers until a column is
                // dragged there.
                case GridStringId.GridGroupPanelText:
                    return "Drag a column header here to group by that column";
                case GridStringId.MenuColumnClearSorting:
                    return "Clear sorting";
                case GridStringId.MenuColumnRemoveGroup:
                    return "UnGroup this column";
                case GridStringId.MenuColumnRemoveColumn:
                    return "Remove this column";
                case GridStringId.MenuColumnEditFilter:
                    return "Edit filter";
                case GridStringId.MenuColumnShowCustomizationForm:
                    return "Show field list";
                case GridStringId.MenuColumnShowAutoFilterRow:
                    return "Show auto filter row";
                case GridStringId.MenuColumnSortAscending:
                    return "Sort ascending";
                case GridStringId.MenuColumnSortDescending:
                    return "Sort descending";
                case GridStringId.MenuColumnGroup:
                    return "Group by this column";
                case GridStringId.MenuColumnUnGroup:
                    return "UnGroup";
                case GridStringId.MenuColumnBestFit:
                    return "Best Fit";
                case GridStringId.MenuColumnCanMoveCustomizationList:
                    return "move other column";
                case GridStringId.MenuColumnClearFilter:
                    return "Clear filter";
                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Best fit (all columns)";
                case GridStringId.PopupFilterClear:
                    return "Clear";
                case GridStringId.PopupFilterRefresh:
                    return "Refresh";


                // Unlisted ids, such as other menu or filter popup texts, keep their built-in
                // wording.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
