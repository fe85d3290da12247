/*
 * Supplies French texts for the DevExpress editors' pager line, the memo context menu, Select All,
 * OK and Cancel; any other id is answered by the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace Prime.Localizer;

public class FrenchEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
{
    public override string Language => "French";

    public override string GetLocalizedString(StringId id)
    {
        switch (id)
        {
            // {0} and {1} are format placeholders that the editor fills in at run time, so both
            // must stay in the text.
            case StringId.PagerItemFormat:
                return "Ligne {0} de {1}";
            case StringId.MemoMenuCut:
                return "Découper";
            case StringId.MemoMenuCopy:
                return "Copie";
            case StringId.MemoMenuPaste:
                return "Insérer";
            case StringId.MemoMenuClear:
                return "Dégager";
            case StringId.MemoMenuLoad:
                return "Charge";
            case StringId.MemoMenuSave:
                return "Sauver";
            case StringId.Select_All:
                return "Tout";
            case StringId.Ok:
                return "Ok";
            case StringId.Cancel:
                return "Cancel";
            default: return base.GetLocalizedString(id);
        }
    }
}
