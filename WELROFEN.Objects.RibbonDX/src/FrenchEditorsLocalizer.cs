/*
 * Supplies French text for the DevExpress editor controls by deriving from the editors Localizer
 * and overriding its two lookup members. The library asks the localizer in use for each caption,
 * hint or message by StringId. GetLocalizedString answers from a single switch of fixed literals
 * and passes every other id back to the base class. The class holds no fields, so calls share no
 * state and may come in any order. An instance changes nothing until it is made the library's
 * active localizer, which is the usual DevExpress way of switching editor language.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.Controls;

namespace WELROFEN.Objects.RibbonDX
{
    /// <summary>
    /// With ClassInterfaceType.None, COM interop generates no class interface for this type. COM
    /// clients can reach it only through interfaces it implements or through late-bound dispatch,
    /// and managed callers are unaffected.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class FrenchEditorsLocalizer : Localizer
    {
        /// <summary>
        /// Reports a fixed language name. The getter reads no state, so every instance returns the
        /// same text on every call and nothing needs setting first.
        /// </summary>
        public override string Language
        {
            get
            {
                return "French";
            }
        }

        /// <summary>
        /// Returns the French text for one editor string id. Every listed id maps to exactly one
        /// literal, so the result is the same on every call. An id not listed, including any added
        /// to StringId later, falls through to the default case. That case returns the base class's
        /// wording.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Each case ends in its own return, so no case falls through into the next and the
            // order of cases has no effect on the result. C# rejects two labels for the same id at
            // compile time, so adding a translation that already exists fails the build instead of
            // silently shadowing the first.
            switch (id)
            {
                // Calculator button captions. Only the back button and the square root get French
                // words. C, CE and the memory keys MC, MR, MS and M+ are returned as short symbols
                // rather than words.
                case StringId.CalcButtonBack:
                    return "Retour";
                case StringId.CalcButtonC:
                    return "C";
                case StringId.CalcButtonCE:
                    return "CE";
                case StringId.CalcButtonMC:
                    return "MC";
                case StringId.CalcButtonMR:
                    return "MR";
                case StringId.CalcButtonMS:
                    return "MS";
                case StringId.CalcButtonMx:
                    return "M+";
                case StringId.CalcButtonSqrt:
                    return "racine";
                case StringId.CalcError:
                    return "Erreur de Calcul";
                case StringId.Cancel:
                    return "Annuler";
                case StringId.CaptionError:
                    return "Erreur";
                // Captions for the three states of a check editor. Each state has its own distinct
                // literal, so checked, unchecked and indeterminate never read the same.
                case StringId.CheckChecked:
                    return "Coché";
                case StringId.CheckIndeterminate:
                    return "Indéterminé";
                case StringId.CheckUnchecked:
                    return "Non coché";
                case StringId.ColorPickPopupAutomaticItemCaption:
                    return "Automatique";
                case StringId.ColorTabCustom:
                    return "Personnalisé";
                case StringId.ColorTabSystem:
                    return "Système";
                case StringId.ColorTabWeb:
                    return "Web";
                case StringId.ContainerAccessibleEditName:
                    return "";
                case StringId.DataEmpty:
                    return "Pas de données";
                case StringId.DateEditClear:
                    return "Vider";
                case StringId.DateEditToday:
                    return "Aujourd'hui";
                // The three DefaultBoolean values map to Défaut, Faux and Vrai. The Default state
                // gets its own word rather than borrowing the true or false text.
                case StringId.DefaultBooleanDefault:
                    return "Défaut";
                case StringId.DefaultBooleanFalse:
                    return "Faux";
                case StringId.DefaultBooleanTrue:
                    return "Vrai";
                // The {0} is a composite format placeholder, filled for example through
                // string.Format: an argument of Clients yields 'Liste des champs (Clients).'. The
                // text must keep this single placeholder, because a {1} with only one argument
                // supplied makes string.Format throw a FormatException.
                case StringId.FieldListName:
                    return "Liste des champs ({0}).";
                // Aggregate names for filter conditions. Max and Min stay as they are, while the
                // rest are French words. These are unquoted, unlike the criteria function names
                // for Max and Min further down.
                case StringId.FilterAggregateAvg:
                    return "Moyenne";
                case StringId.FilterAggregateCount:
                    return "Comptage";
                case StringId.FilterAggregateExists:
                    return "Existe";
                case StringId.FilterAggregateMax:
                    return "Max";
                case StringId.FilterAggregateMin:
                    return "Min";
                case StringId.FilterAggregateSum:
                    return "Somme";
                // Filter clause captions. Between is split in two: FilterClauseBetween gives 'Est
                // entre' and FilterClauseBetweenAnd supplies the 'et' that joins the two bounds,
                // so together they give 'Est entre ... et ...'.
                case StringId.FilterClauseAnyOf:
                    return "Est l'un de";
                case StringId.FilterClauseBeginsWith:
                    return "Commence par";
                case StringId.FilterClauseBetween:
                    return "Est entre";
                case StringId.FilterClauseBetweenAnd:
                    return "et";
                case StringId.FilterClauseContains:
                    return "Contient";
                case StringId.FilterClauseDoesNotContain:
                    return "Ne contient pas";
                case StringId.FilterClauseDoesNotEqual:
                    return "Es différent de";
                case StringId.FilterClauseEndsWith:
                    return "Se termine par";
                case StringId.FilterClauseEquals:
                    return "Est égal à";
                case StringId.FilterClauseGreater:
                    return "Est plus grand que";
                case StringId.FilterClauseGreaterOrEqual:
                    return "Est plus grand ou égal à";
                // The null checks put nul in single quotes. These quotes are plain characters in
                // the literal and appear as written. The same two phrases are returned again for
                // the IsNull and IsNullOrEmpty criteria functions, each from its own case, so
                // editing one place leaves the other unchanged.
                case StringId.FilterClauseIsNotNull:
                    return "N'est pas 'nul'";
                case StringId.FilterClauseIsNotNullOrEmpty:
                    return "N'est pas 'nul' ou vide";
                case StringId.FilterClauseIsNull:
                    return "Est 'nul'";
                case StringId.FilterClauseIsNullOrEmpty:
                    return "Est 'nul' ou vide";
                case StringId.FilterClauseLess:
                    return "Est plus petit que";
                case StringId.FilterClauseLessOrEqual:
                    return "Est plus petit ou égal à";
                case StringId.FilterClauseLike:
                    return "Est comme";
                case StringId.FilterClauseNoneOf:
                    return "N'est aucun de";
                case StringId.FilterClauseNotBetween:
                    return "N'est pas entre";
                case StringId.FilterClauseNotLike:
                    return "N'est pas comme";
                // Two placeholders: {0} takes the first format argument and {1} takes the second,
                // labelled here as line and character. With arguments 3 and 12 the text ends
                // '(ligne 3, caractère 12).'. Swapping them would put the numbers under the wrong
                // labels, and any index past the arguments supplied makes formatting throw.
                case StringId.FilterCriteriaInvalidExpression:
                    return "L'expression contient un symbole invalide (ligne {0}, caractère {1}).";
                case StringId.FilterCriteriaInvalidExpressionEx:
                    return "L'expression est invalide.";
                case StringId.FilterCriteriaToStringBetween:
                    return "Entre";
                // Binary operator texts are symbols rather than words, except Like, which gets the
                // word Comme. NotEqual is the two characters <> rather than a single sign.
                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseAnd:
                    return "&";
                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseOr:
                    return "|";
                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseXor:
                    return "^";
                case StringId.FilterCriteriaToStringBinaryOperatorDivide:
                    return "/";
                case StringId.FilterCriteriaToStringBinaryOperatorEqual:
                    return "=";
                case StringId.FilterCriteriaToStringBinaryOperatorGreater:
                    return ">";
                case StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual:
                    return ">=";
                case StringId.FilterCriteriaToStringBinaryOperatorLess:
                    return "<";
                case StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual:
                    return "<=";
                case StringId.FilterCriteriaToStringBinaryOperatorLike:
                    return "Comme";
                case StringId.FilterCriteriaToStringBinaryOperatorMinus:
                    return "-";
                case StringId.FilterCriteriaToStringBinaryOperatorModulo:
                    return "%";
                case StringId.FilterCriteriaToStringBinaryOperatorMultiply:
                    return "*";
                case StringId.FilterCriteriaToStringBinaryOperatorNotEqual:
                    return "<>";
                case StringId.FilterCriteriaToStringBinaryOperatorPlus:
                    return "+";
                // Function names in criteria text. Mathematical ones such as Abs, Acos, Cos, Exp
                // and Log keep their usual short names, as do Ascii, Concat and Iif. Many others
                // get French words, for example Ceiling as Plafond and Floor as Plancher.
                case StringId.FilterCriteriaToStringFunctionAbs:
                    return "Abs";
                case StringId.FilterCriteriaToStringFunctionAcos:
                    return "Acos";
                // The Add functions all follow one pattern, Ajouter plus the unit, so AddMonths
                // gives 'Ajouter mois'. The DateDiff entries below likewise follow 'Date diff'
                // plus the unit.
                case StringId.FilterCriteriaToStringFunctionAddDays:
                    return "Ajouter jours";
                case StringId.FilterCriteriaToStringFunctionAddHours:
                    return "Ajouter heures";
                case StringId.FilterCriteriaToStringFunctionAddMilliSeconds:
                    return "Ajouter millisecondes";
                case StringId.FilterCriteriaToStringFunctionAddMinutes:
                    return "Ajouter minutes";
                case StringId.FilterCriteriaToStringFunctionAddMonths:
                    return "Ajouter mois";
                case StringId.FilterCriteriaToStringFunctionAddSeconds:
                    return "Ajouter secondes";
                case StringId.FilterCriteriaToStringFunctionAddTicks:
                    return "Ajouter ticks";
                case StringId.FilterCriteriaToStringFunctionAddTimeSpan:
                    return "Ajouter temps";
                case StringId.FilterCriteriaToStringFunctionAddYears:
                    return "Ajouter années";
                case StringId.FilterCriteriaToStringFunctionAscii:
                    return "Ascii";
                case StringId.FilterCriteriaToStringFunctionAsin:
                    return "Asin";
                case StringId.FilterCriteriaToStringFunctionAtn:
                    return "Atn";
                case StringId.FilterCriteriaToStringFunctionAtn2:
                    return "Atn2";
                case StringId.FilterCriteriaToStringFunctionBigMul:
                    return "Mult Large";
                case StringId.FilterCriteriaToStringFunctionCeiling:
                    return "Plafond";
                case StringId.FilterCriteriaToStringFunctionChar:
                    return "Car";
                case StringId.FilterCriteriaToStringFunctionCharIndex:
                    return "Index Car";
                case StringId.FilterCriteriaToStringFunctionConcat:
                    return "Concat";
                // Returns the same text as FilterClauseContains above, and FunctionEndsWith below
                // matches FilterClauseEndsWith. Each id has its own case, so each pair stays
                // identical only while both literals are edited together.
                case StringId.FilterCriteriaToStringFunctionContains:
                    return "Contient";
                case StringId.FilterCriteriaToStringFunctionCos:
                    return "Cos";
                case StringId.FilterCriteriaToStringFunctionCosh:
                    return "Cosh";
                case StringId.FilterCriteriaToStringFunctionCustom:
                    return "Personnalisé";
                case StringId.FilterCriteriaToStringFunctionCustomNonDeterministic:
                    return "Personnalisé non déterministique";
                case StringId.FilterCriteriaToStringFunctionDateDiffDay:
                    return "Date diff jours";
                case StringId.FilterCriteriaToStringFunctionDateDiffHour:
                    return "Date diff heures";
                case StringId.FilterCriteriaToStringFunctionDateDiffMilliSecond:
                    return "Date diff millisecondes";
                case StringId.FilterCriteriaToStringFunctionDateDiffMinute:
                    return "Date diff minutes";
                case StringId.FilterCriteriaToStringFunctionDateDiffMonth:
                    return "Date diff mois";
                case StringId.FilterCriteriaToStringFunctionDateDiffSecond:
                    return "Date diff secondes";
                case StringId.FilterCriteriaToStringFunctionDateDiffTick:
                    return "Date diff ticks";
                case StringId.FilterCriteriaToStringFunctionDateDiffYear:
                    return "Date diff années";
                case StringId.FilterCriteriaToStringFunctionEndsWith:
                    return "Se termine par";
                case StringId.FilterCriteriaToStringFunctionExp:
                    return "Exp";
                case StringId.FilterCriteriaToStringFunctionFloor:
                    return "Plancher";
                // The date part getters return the bare unit name, for example Mois for GetMonth.
                // GetMilliSecond and GetSecond use plural forms, while GetMinute stays singular.
                case StringId.FilterCriteriaToStringFunctionGetDate:
                    return "Date";
                case StringId.FilterCriteriaToStringFunctionGetDay:
                    return "Jour";
                case StringId.FilterCriteriaToStringFunctionGetDayOfWeek:
                    return "Jour de la semaine";
                case StringId.FilterCriteriaToStringFunctionGetDayOfYear:
                    return "Jour de l'année";
                case StringId.FilterCriteriaToStringFunctionGetHour:
                    return "Heure";
                case StringId.FilterCriteriaToStringFunctionGetMilliSecond:
                    return "Millisecondes";
                case StringId.FilterCriteriaToStringFunctionGetMinute:
                    return "Minute";
                case StringId.FilterCriteriaToStringFunctionGetMonth:
                    return "Mois";
                case StringId.FilterCriteriaToStringFunctionGetSecond:
                    return "Secondes";
                case StringId.FilterCriteriaToStringFunctionGetTimeOfDay:
                    return "Heure de la journée";
                case StringId.FilterCriteriaToStringFunctionGetYear:
                    return "Année";
                case StringId.FilterCriteriaToStringFunctionIif:
                    return "Iif";
                case StringId.FilterCriteriaToStringFunctionInsert:
                    return "Insérer";
                case StringId.FilterCriteriaToStringFunctionIsNull:
                    return "Est 'nul'";
                case StringId.FilterCriteriaToStringFunctionIsNullOrEmpty:
                    return "Est 'nul' ou vide";
                // This is the only Outlook-interval id with a case here, so any id of that family
                // that is not listed gets the base wording from the default branch.
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear:
                    return "Après cette année";
                case StringId.FilterCriteriaToStringFunctionLog:
                    return "Log";
                case StringId.FilterCriteriaToStringFunctionLog10:
                    return "Log10";
                case StringId.FilterCriteriaToStringFunctionLower:
                    return "Minuscules";
                // The escaped quotes are part of the text, so the returned string is five
                // characters long, quote marks included. This differs from the unquoted Max
                // returned for FilterAggregateMax. Min and Now below carry quotes the same way.
                case StringId.FilterCriteriaToStringFunctionMax:
                    return "\"Max\"";
                case StringId.FilterCriteriaToStringFunctionMin:
                    return "\"Min\"";
                case StringId.FilterCriteriaToStringFunctionNone:
                    return "Aucun";
                case StringId.FilterCriteriaToStringFunctionNow:
                    return "\"Maintenant\"";
                // Hours, Mins and Secs do not share a style: Heures is a capitalised word, while
                // mins and secs are lowercase abbreviations.
                case StringId.Hours:
                    return "Heures";
                // Image popup placeholders. The parentheses are part of both texts.
                case StringId.ImagePopupEmpty:
                    return "(Vide)";
                case StringId.ImagePopupPicture:
                    return "(Image)";
                case StringId.InvalidValueText:
                    return "Valeur Invalide";
                case StringId.LookUpColumnDefaultName:
                    return "Nom";
                // The message spans several lines through its \r\n pairs: one question, a blank
                // line, one line per answer, and a closing line break. The answers name Oui, Non
                // and Annuler, the same words returned for the Yes, No and Cancel message box
                // captions further down. Changing one without the other makes the two wordings
                // differ.
                case StringId.MaskBoxValidateError:
                    return "La valeur entrée est incomplète.  Voulez-vous la corriger?\r\n\r\nOui - Revenez à l'éditeur et corrigez la valeur\r\nNon - Laissez la valeur inchangée\r\nAnnuler - Restaurer l'ancienne valeur\r\n";
                case StringId.Mins:
                    return "mins";
                // Navigator button hints. Supprimer is also the text for TextEditMenuDelete, but
                // each is returned from its own case.
                case StringId.NavigatorAppendButtonHint:
                    return "Ajouter";
                case StringId.NavigatorCancelEditButtonHint:
                    return "Annuler la saisie";
                case StringId.NavigatorEndEditButtonHint:
                    return "Terminer la saisie";
                case StringId.NavigatorFirstButtonHint:
                    return "Premier";
                case StringId.NavigatorLastButtonHint:
                    return "Dernier";
                case StringId.NavigatorNextButtonHint:
                    return "Suivant";
                case StringId.NavigatorNextPageButtonHint:
                    return "Page suivante";
                case StringId.NavigatorPreviousButtonHint:
                    return "Précédent";
                case StringId.NavigatorPreviousPageButtonHint:
                    return "Page précédente";
                case StringId.NavigatorRemoveButtonHint:
                    return "Supprimer";
                // {0} and {1} are filled from the first and second format arguments, so with 5 and
                // 20 the text reads 'Enregistrement 5 de 20'. The order of the placeholders must
                // match the order in which the arguments are passed.
                case StringId.NavigatorTextStringFormat:
                    return "Enregistrement {0} de {1}";
                case StringId.None:
                    return "\"\" (chaîne vide)";
                case StringId.NotValidArrayLength:
                    return "Longueur de tableau invalide";
                case StringId.OK:
                    return "OK";
                // Printer status texts, one per status id. None of them holds a placeholder or a
                // line break.
                case StringId.PreviewBusy:
                    return "Occupé";
                case StringId.PreviewDoorOpen:
                    return "Porte ouverte";
                case StringId.PreviewError:
                    return "Erreur";
                case StringId.PreviewInitializing:
                    return "En cours d'initialisation";
                case StringId.PreviewIOActive:
                    return "IO active";
                case StringId.PreviewManualFeed:
                    return "Chargement manuel";
                case StringId.PreviewNotAvaible:
                    return "Non disponible";
                case StringId.PreviewNoToner:
                    return "Plus d'encre";
                case StringId.PreviewOffline:
                    return "Hors ligne";
                case StringId.PreviewOutOfMemory:
                    return "Plus de mémoire";
                case StringId.PreviewOutputBinFull:
                    return "Bac de sortie plein";
                case StringId.PreviewPagePunt:
                    return "Page punt";
                // The only preview text that ends with a colon.
                case StringId.PreviewPanelText:
                    return "Prévisualisation:";
                case StringId.PreviewPaperJam:
                    return "Bourrage papier";
                case StringId.PreviewPaperOut:
                    return "Plus de papier";
                case StringId.PreviewPaperProblem:
                    return "Problème de papier";
                case StringId.PreviewPaused:
                    return "En pause";
                case StringId.PreviewPendingDeletion:
                    return "Suppression en cours";
                case StringId.PreviewPowerSave:
                    return "Economie d'énergie";
                case StringId.PreviewPrinting:
                    return "En cours d'impression";
                case StringId.PreviewProcessing:
                    return "En cours de traitement";
                case StringId.PreviewReady:
                    return "Prêt";
                case StringId.PreviewServerUnknown:
                    return "Serveur inconnu";
                case StringId.PreviewTonerLow:
                    return "Presque plus d'encre";
                case StringId.PreviewUserIntervention:
                    return "Intervention de l'utilisateur";
                case StringId.PreviewWarmingUp:
                    return "En cours de chauffe";
                // Five of the six progress texts carry escaped quotes that are part of the
                // returned string. ProgressCreateDocument is the only one without them.
                case StringId.ProgressCancel:
                    return "\"Annuler\"";
                case StringId.ProgressCancelPending:
                    return "\"Annulation en cours\"";
                case StringId.ProgressCreateDocument:
                    return "Création de document en cours";
                case StringId.ProgressExport:
                    return "\"Export en cours\"";
                case StringId.ProgressLoadingData:
                    return "\"Chargement de données en cours\"";
                case StringId.ProgressPrinting:
                    return "\"Impression en cours\"";
                // A file dialog filter is a sequence of description|pattern pairs separated by
                // '|'. This one gives two pairs: XML files (*.xml) and all files (*.*). The pipes
                // must stay balanced, or the dialog rejects the filter.
                case StringId.RestoreLayoutDialogFileFilter:
                    return "Fichiers XML (*.xml)|*.xml|Tous les fichiers|*.*";
                case StringId.RestoreLayoutDialogTitle:
                    return "\"Restaurer la mise en page\"";
                // Unlike the restore filter, this one holds a single description|pattern pair, so
                // saving offers only XML files.
                case StringId.SaveLayoutDialogFileFilter:
                    return "Fichiers XML (*.xml)|*.xml";
                case StringId.SaveLayoutDialogTitle:
                    // Besides the quotes, this title ends with a period after the closing quote,
                    // which the restore title does not have. Both characters are part of the
                    // returned text.
                    return "\"Sauvegarder la mise en page\".";
                case StringId.Secs:
                    return "secs";
                // The tab header buttons reuse the navigator's words Suivant and Précédent, but
                // from separate cases, so the two sets can be changed independently.
                case StringId.TabHeaderButtonClose:
                    return "Fermer";
                case StringId.TabHeaderButtonNext:
                    return "Suivant";
                case StringId.TabHeaderButtonPrev:
                    return "Précédent";
                case StringId.TabHeaderSelectorButton:
                    return "\"Montrer la liste des fenêtres\"";
                // Context menu texts of the text editor. Undo is returned in English as written,
                // while the other five entries are French.
                case StringId.TextEditMenuCopy:
                    return "Copier";
                case StringId.TextEditMenuCut:
                    return "Couper";
                case StringId.TextEditMenuDelete:
                    return "Supprimer";
                case StringId.TextEditMenuPaste:
                    return "Coller";
                case StringId.TextEditMenuSelectAll:
                    return "Tout sélectionner";
                case StringId.TextEditMenuUndo:
                    return "Undo";
                case StringId.TransparentBackColorNotSupported:
                    return "Ce contrôle ne supporte pas de couleurs de fond transparente";
                case StringId.UnknownPictureFormat:
                    return "Format d'image inconnu";
                // Message box button captions. Here OK is written Ok, while StringId.OK above
                // returns OK in capitals. Each id is looked up on its own, so the two spellings
                // can appear side by side.
                case StringId.XtraMessageBoxAbortButtonText:
                    return "Abandonner";
                case StringId.XtraMessageBoxCancelButtonText:
                    return "Annuler";
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "Ignorer";
                case StringId.XtraMessageBoxNoButtonText:
                    return "Non";
                case StringId.XtraMessageBoxOkButtonText:
                    return "Ok";
                case StringId.XtraMessageBoxRetryButtonText:
                    return "Ré-essayer";
                case StringId.XtraMessageBoxYesButtonText:
                    return "Oui";
                // Any id without its own case returns the base localizer's text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
