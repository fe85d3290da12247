/*
 * Replaces the DevExpress editor texts for Select All, OK and Cancel with English wording; every
 * other string id is answered by the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace Prime.Localizer;

public class EnglishEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
{
    public override string Language => "English";
    public override string GetLocalizedString(StringId id)
    {
        switch (id)
        {
            case StringId.Select_All:
                return "All";
            case StringId.Ok:
                return "Ok";
            case StringId.Cancel:
                return "Cancel";
            default: return base.GetLocalizedString(id);
        }
    }

}
