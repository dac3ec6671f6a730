/*
 * Supplies French text for the ribbon and toolbar interface by overriding the bar localizer. The
 * Language property names the culture. GetLocalizedString maps each BarString identifier it lists
 * to a fixed French string and hands every other identifier back to the base localizer. The class
 * holds no state, so lookups can happen in any order and any number of times. An ampersand in a
 * string marks the next letter as the keyboard mnemonic, and a {0} in a string is a format pattern
 * whose argument the caller supplies.
 */
using DevExpress.XtraBars.Localization;
using System.Runtime.InteropServices; // For Interface

namespace WELROFEN.Objects.RibbonDX
{
	/// <summary>
	/// With ClassInterfaceType.None, COM interop generates no class interface for this type, so a
	/// COM client reaches it only through interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    public class FrenchBarLocalizer : BarLocalizer
    {
        /// <summary>
        /// The name reported for the language this localizer serves is a constant, so it does not
        /// follow the current thread culture.
        /// </summary>
        public override string Language
        {
            get { return "French"; }
        }

        /// <summary>
        /// A single switch finds the text for one identifier, and each listed case returns a
        /// literal, so a given id always yields the same string.
        /// </summary>
        public override string GetLocalizedString(BarString id)
        {
            switch (id)
            {
                case BarString.AddOrRemove:
                    return "Ajouter ou supprimer des boutons";

                case BarString.BarAllItems:
                    return "(Tous les éléments)";

                case BarString.BarUnassignedItems:
                    return "(Eléments non attribués)";

                case BarString.CancelButton:
                    return "Annuler";

                case BarString.CloseButton:
                    return "Fermer";

                case BarString.CollapseRibbonSuperTipHeader:
                    // The key combination appears only in the tooltip text; this string does not
                    // bind any shortcut.
                    return "Minimiser le Ruban (Ctrl+F1)";

                case BarString.CollapseRibbonSuperTipText:
                    return "Replier le Ruban et ne montrer que le noms des onglets du Ruban";

                case BarString.ColorAuto:
                    return "Auto";

                case BarString.CustomizeButton:
                    return "Personnaliser...";

                case BarString.CustomizeQuickAccessToolbar:
                    // The ampersand before the second c makes that letter the mnemonic, so the
                    // menu underlines it and Alt plus that letter selects the item; a literal
                    // ampersand would have to be doubled.
                    return "Personnaliser la Barre d'A&ccès Rapide...";

                case BarString.CustomizeRibbon:
                    return "Personnaliser le &Ruban...";

                case BarString.CustomizeToolbarSuperTipText:
                    return "Personnaliser la Barre d'Accès Rapide";

                case BarString.CustomizeToolbarText:
                    return "Personnaliser la Barre d'Outils";

                case BarString.CustomizeWindowCaption:
                    return "Personnalisation";

                case BarString.ExpandRibbonSuperTipHeader:
                    return "Déplier le Ruban (Ctrl+F1)";

                case BarString.ExpandRibbonSuperTipText:
                    return "Déplier le Ruban et le laisser déplié";

                case BarString.HelpButton:
                    return "Aide";

                case BarString.MaximizeButton:
                    return "Maximiser";

                case BarString.MenuAnimationFade:
                    return "Disparition progressive";

                case BarString.MenuAnimationNone:
                    return "Aucune";

                case BarString.MenuAnimationRandom:
                    return "Aléatoire";

                case BarString.MenuAnimationSlide:
                    return "Glissée";

                case BarString.MenuAnimationSystem:
                    return "(défaut)";

                case BarString.MenuAnimationUnfold:
                    return "Dépliée";

                case BarString.MinimizeButton:
                    return "Minimiser";

                case BarString.MoreCommands:
                    return "Plus de Co&mmandes...";

                case BarString.NewMenuName:
                    return "Menu principal";

                case BarString.NewStatusBarName:
                    return "Barre de Status";

                case BarString.NewToolbarCaption:
                    // The escaped quotes are part of the returned text, so the caption is shown
                    // with quotation marks around it.
                    return "\"Nouvelle Barre d'Outils\"";

                case BarString.NewToolbarCustomNameFormat:
                    // Keep the {0} placeholder: formatting with 2 yields "Personnalisé 2", and
                    // without it the number would be dropped from the new toolbar's name.
                    return "Personnalisé {0}";

                case BarString.NewToolbarName:
                    return "Outils";

                // The None identifier maps to an empty string here instead of falling through to
                // the base localizer.
                case BarString.None:
                    return "";

                case BarString.PopupMenuEditor:
                    return "Editeur de Menu Popup";

                case BarString.RenameToolbarCaption:
                    return "\"Renommer la Barre d'Outils\"";

                case BarString.ResetBar:
                    // The caller fills {0} with the toolbar's name, so a toolbar named Outils
                    // produces a question ending in 'Outils'.
                    return "Etes-vous sûr de vouloir annuler les modifications de la Barre d'Outils '{0}'";

                case BarString.ResetBarCaption:
                    return "Personnaliser";

                case BarString.ResetButton:
                    return "Restaurer la Barre d'Outils";

                case BarString.RestoreButton:
                    return "Restaurer";

                case BarString.RibbonAllPages:
                    return "(Toutes les Pages)";

                case BarString.RibbonCaptionTextNone:
                    return "Aucun nom";

                case BarString.RibbonCustomizationAddText:
                    return "Ajouter";

                case BarString.RibbonCustomizationDownText:
                    return "Descendre";

                case BarString.RibbonCustomizationExportSettingsCommand:
                    return "Exporter toutes les personnalisations";

                case BarString.RibbonCustomizationImportSettingsCommand:
                    return "Importer un fichier de personnalisations";

                case BarString.RibbonCustomizationNewCategoryCommand:
                    return "Nouvelle Catégorie";

                // The command and default-alias identifiers share the same French text here, and
                // again for groups and tabs below, but each is a separate literal, so rewording
                // one leaves its partner unchanged.
                case BarString.RibbonCustomizationNewCategoryDefaultAlias:
                    return "Nouvelle Catégorie";

                case BarString.RibbonCustomizationNewGroupCommand:
                    return "Nouveau Groupe";

                case BarString.RibbonCustomizationNewGroupDefaultAlias:
                    return "Nouveau Groupe";

                case BarString.RibbonCustomizationNewPageCommand:
                    return "Nouvel Onglet";

                case BarString.RibbonCustomizationNewTabDefaultAlias:
                    return "Nouvel Onglet";

                case BarString.RibbonCustomizationOptionAllCommands:
                    return "Toutes les Commandes";

                case BarString.RibbonCustomizationOptionAllTabs:
                    return "Tous les Onglets";

                case BarString.RibbonCustomizationRemoveText:
                    return "Supprimer";

                case BarString.RibbonCustomizationRenameText:
                    return "Renommer";

                case BarString.RibbonCustomizationResetSelectedTabSettingsCommand:
                    return "Restaurer seulement l'Onglet sélectionné";

                case BarString.RibbonCustomizationResetSettingsCommand:
                    return "Restaurer toutes les personnalisations";

                // This suffix for customised items repeats the wording of CustomizeWindowCaption.
                case BarString.RibbonCustomizationStandardCustomItemSuffix:
                    return "Personnalisation";

                case BarString.RibbonCustomizationUpText:
                    return "Remonter";

                case BarString.RibbonGalleryFilter:
                    return "Tous les Groupes";

                case BarString.RibbonGalleryFilterNone:
                    return "Aucun";

                case BarString.RibbonToolbarAbove:
                    // Each Quick Access Toolbar menu entry in this run puts an ampersand before
                    // its mnemonic letter.
                    return "&Placer la Barre d'Accès Rapide au-dessus du Ruban";

                case BarString.RibbonToolbarAdd:
                    return "&Ajouter à la Barre d'Accès Rapide";

                case BarString.RibbonToolbarBelow:
                    return "&Placer la Barre d'Accès Rapide sous le Ruban";

                case BarString.RibbonToolbarMinimizeRibbon:
                    return "Mi&nimiser le Ruban";

                case BarString.RibbonToolbarRemove:
                    return "Supp&rimer de la Barre d'Accès Rapide";

                case BarString.RibbonUnassignedPages:
                    return "(Pages non attribuées)";

                case BarString.ShowScreenTipsOnToolbarsName:
                    return "Montrer les bulles sur les Barre d'Outils";

                case BarString.ShowShortcutKeysOnScreenTipsName:
                    return "Montrer les touches accélératrices dans les bulles";

                // The skin group titles keep the word Skins and translate only the qualifier.
                case BarString.SkinsBonus:
                    return "Skins Bonus";

                case BarString.SkinsCustom:
                    return "Skins Personalisées";

                case BarString.SkinsMain:
                    return "Skins Standard";

                case BarString.SkinsOffice:
                    return "Skins Office";

                case BarString.SkinsTheme:
                    return "Skins Thème";

                case BarString.ToolbarNameCaption:
                    return "Nom de la Barre d'Outils:";


                // Any identifier not listed above gets whatever text the base localizer provides,
                // so adding a translation only takes a new case in this switch.
                default:
                    return base.GetLocalizedString(id);
            }
        }

    }
}
