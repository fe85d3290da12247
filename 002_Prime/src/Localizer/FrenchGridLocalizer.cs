/*
 * Supplies French texts for the XtraGrid group panel, the column menu and the filter popup. Unlike
 * the English grid localizer it has no default case: an unlisted id leaves the switch and reaches
 * the base call after it, which gives the same result.
 */
using DevExpress.XtraGrid.Localization;

namespace Prime.Localizer
{
    public class FrenchGridLocalizer : GridLocalizer
    {
        public override string Language => "French";

        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.GridGroupPanelText:
                    return "Faites glisser un en-tête de colonne dans cette zone pour le regrouper";

                case GridStringId.MenuColumnClearSorting:
                    return "Supprimer le tri";

                case GridStringId.MenuColumnRemoveGroup:
                    return "Masquer le champ de regroupement";

                case GridStringId.MenuColumnRemoveColumn:
                    return "Supprimer la colonnen";

                case GridStringId.MenuColumnEditFilter:
                    return "Modifier le filtre";

                case GridStringId.MenuColumnFindFilterShow:
                    return "Afficher la recherche";

                case GridStringId.MenuColumnAutoFilterRowShow:
                    return "Afficher la ligne de filtre automatique";

                case GridStringId.MenuColumnSortAscending:
                    return "Trier par ordre croissant";

                case GridStringId.MenuColumnSortDescending:
                    return "Trier par ordre décroissant";

                case GridStringId.MenuColumnGroup:
                    return "Groupe pour ce domaine";

                case GridStringId.MenuColumnUnGroup:
                    return "Dissocier";

                case GridStringId.MenuColumnColumnCustomization:
                    return "Colonne personnalisée d'exécution";

                case GridStringId.MenuColumnBestFit:
                    return "Largeur optimale";

                case GridStringId.MenuColumnFilter:
                    return "Peut grouper";

                case GridStringId.MenuColumnClearFilter:
                    return "Annuler le filtre";

                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Largeur optimale (toutes les colonnes)";

                case GridStringId.PopupFilterRefresh:
                    return "Rafraîchir";

                case GridStringId.PopupFilterClear:
                    return "Dégager";
            }

            // Reached for every id not listed above, so the grid's other texts keep their built-in
            // wording.
            return base.GetLocalizedString(id);
        }
    }
}
