// Stand-in for DevExpress WinForms localization (commercial, not served by any registry): the
// localizer bases and the string ids that the parts name. The base localizers answer an id with
// its name; Active holds the localizer that a host installs.
namespace DevExpress.XtraBars.Localization
{
    /// <summary>
    /// Only the ids that the parts name are listed here, in alphabetical order. So a member's
    /// integer value need not match DevExpress's BarString; only the names carry over.
    /// </summary>
    public enum BarString
    {
        AddOrRemove, BarAllItems, BarUnassignedItems, CancelButton, CloseButton,
        CollapseRibbonSuperTipHeader, CollapseRibbonSuperTipText, ColorAuto, CustomizeButton,
        CustomizeQuickAccessToolbar, CustomizeRibbon, CustomizeToolbarSuperTipText,
        CustomizeToolbarText, CustomizeWindowCaption, ExpandRibbonSuperTipHeader,
        ExpandRibbonSuperTipText, HelpButton, MaximizeButton, MenuAnimationFade, MenuAnimationNone,
        MenuAnimationRandom, MenuAnimationSlide, MenuAnimationSystem, MenuAnimationUnfold,
        MinimizeButton, MoreCommands, NewMenuName, NewStatusBarName, NewToolbarCaption,
        NewToolbarCustomNameFormat, NewToolbarName, None, PopupMenuEditor, RenameToolbarCaption,
        ResetBar, ResetBarCaption, ResetButton, RestoreButton, RibbonAllPages, RibbonCaptionTextNone,
        RibbonCustomizationAddText, RibbonCustomizationDownText,
        RibbonCustomizationExportSettingsCommand, RibbonCustomizationImportSettingsCommand,
        RibbonCustomizationNewCategoryCommand, RibbonCustomizationNewCategoryDefaultAlias,
        RibbonCustomizationNewGroupCommand, RibbonCustomizationNewGroupDefaultAlias,
        RibbonCustomizationNewPageCommand, RibbonCustomizationNewTabDefaultAlias,
        RibbonCustomizationOptionAllCommands, RibbonCustomizationOptionAllTabs,
        RibbonCustomizationRemoveText, RibbonCustomizationRenameText,
        RibbonCustomizationResetSelectedTabSettingsCommand, RibbonCustomizationResetSettingsCommand,
        RibbonCustomizationStandardCustomItemSuffix, RibbonCustomizationUpText, RibbonGalleryFilter,
        RibbonGalleryFilterNone, RibbonToolbarAbove, RibbonToolbarAdd, RibbonToolbarBelow,
        RibbonToolbarMinimizeRibbon, RibbonToolbarRemove, RibbonUnassignedPages,
        ShowScreenTipsOnToolbarsName, ShowShortcutKeysOnScreenTipsName, SkinsBonus, SkinsCustom,
        SkinsMain, SkinsOffice, SkinsTheme, ToolbarNameCaption
    }

    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();

        public virtual string Language => "English";

        /// <summary>
        /// DevExpress's default bar localizer returns English interface text. This one returns the
        /// member name, so CustomizeButton gives "CustomizeButton".
        /// </summary>
        public virtual string GetLocalizedString(BarString id) => id.ToString();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// As with BarString, this is a subset in alphabetical order, so integer values need not match
    /// DevExpress's StringId; only the names carry over.
    /// </summary>
    public enum StringId
    {
        CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS,
        CalcButtonMx, CalcButtonSqrt, CalcError, Cancel, CaptionError, CheckChecked,
        CheckIndeterminate, CheckUnchecked, ColorPickPopupAutomaticItemCaption, ColorTabCustom,
        ColorTabSystem, ColorTabWeb, ContainerAccessibleEditName, DataEmpty, DateEditClear,
        DateEditToday, DefaultBooleanDefault, DefaultBooleanFalse, DefaultBooleanTrue, FieldListName,
        FilterAggregateAvg, FilterAggregateCount, FilterAggregateExists, FilterAggregateMax,
        FilterAggregateMin, FilterAggregateSum, FilterClauseAnyOf, FilterClauseBeginsWith,
        FilterClauseBetween, FilterClauseBetweenAnd, FilterClauseContains, FilterClauseDoesNotContain,
        FilterClauseDoesNotEqual, FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater,
        FilterClauseGreaterOrEqual, FilterClauseIsNotNull, FilterClauseIsNotNullOrEmpty,
        FilterClauseIsNull, FilterClauseIsNullOrEmpty, FilterClauseLess, FilterClauseLessOrEqual,
        FilterClauseLike, FilterClauseNoneOf, FilterClauseNotBetween, FilterClauseNotLike,
        FilterCriteriaInvalidExpression, FilterCriteriaInvalidExpressionEx,
        FilterCriteriaToStringBetween, FilterCriteriaToStringBinaryOperatorBitwiseAnd,
        FilterCriteriaToStringBinaryOperatorBitwiseOr, FilterCriteriaToStringBinaryOperatorBitwiseXor,
        FilterCriteriaToStringBinaryOperatorDivide, FilterCriteriaToStringBinaryOperatorEqual,
        FilterCriteriaToStringBinaryOperatorGreater,
        FilterCriteriaToStringBinaryOperatorGreaterOrEqual, FilterCriteriaToStringBinaryOperatorLess,
        FilterCriteriaToStringBinaryOperatorLessOrEqual, FilterCriteriaToStringBinaryOperatorLike,
        FilterCriteriaToStringBinaryOperatorMinus, FilterCriteriaToStringBinaryOperatorModulo,
        FilterCriteriaToStringBinaryOperatorMultiply, FilterCriteriaToStringBinaryOperatorNotEqual,
        FilterCriteriaToStringBinaryOperatorPlus, FilterCriteriaToStringFunctionAbs,
        FilterCriteriaToStringFunctionAcos, FilterCriteriaToStringFunctionAddDays,
        FilterCriteriaToStringFunctionAddHours, FilterCriteriaToStringFunctionAddMilliSeconds,
        FilterCriteriaToStringFunctionAddMinutes, FilterCriteriaToStringFunctionAddMonths,
        FilterCriteriaToStringFunctionAddSeconds, FilterCriteriaToStringFunctionAddTicks,
        FilterCriteriaToStringFunctionAddTimeSpan, FilterCriteriaToStringFunctionAddYears,
        FilterCriteriaToStringFunctionAscii, FilterCriteriaToStringFunctionAsin,
        FilterCriteriaToStringFunctionAtn, FilterCriteriaToStringFunctionAtn2,
        FilterCriteriaToStringFunctionBigMul, FilterCriteriaToStringFunctionCeiling,
        FilterCriteriaToStringFunctionChar, FilterCriteriaToStringFunctionCharIndex,
        FilterCriteriaToStringFunctionConcat, FilterCriteriaToStringFunctionContains,
        FilterCriteriaToStringFunctionCos, FilterCriteriaToStringFunctionCosh,
        FilterCriteriaToStringFunctionCustom, FilterCriteriaToStringFunctionCustomNonDeterministic,
        FilterCriteriaToStringFunctionDateDiffDay, FilterCriteriaToStringFunctionDateDiffHour,
        FilterCriteriaToStringFunctionDateDiffMilliSecond,
        FilterCriteriaToStringFunctionDateDiffMinute, FilterCriteriaToStringFunctionDateDiffMonth,
        FilterCriteriaToStringFunctionDateDiffSecond, FilterCriteriaToStringFunctionDateDiffTick,
        FilterCriteriaToStringFunctionDateDiffYear, FilterCriteriaToStringFunctionEndsWith,
        FilterCriteriaToStringFunctionExp, FilterCriteriaToStringFunctionFloor,
        FilterCriteriaToStringFunctionGetDate, FilterCriteriaToStringFunctionGetDay,
        FilterCriteriaToStringFunctionGetDayOfWeek, FilterCriteriaToStringFunctionGetDayOfYear,
        FilterCriteriaToStringFunctionGetHour, FilterCriteriaToStringFunctionGetMilliSecond,
        FilterCriteriaToStringFunctionGetMinute, FilterCriteriaToStringFunctionGetMonth,
        FilterCriteriaToStringFunctionGetSecond, FilterCriteriaToStringFunctionGetTimeOfDay,
        FilterCriteriaToStringFunctionGetYear, FilterCriteriaToStringFunctionIif,
        FilterCriteriaToStringFunctionInsert, FilterCriteriaToStringFunctionIsNull,
        FilterCriteriaToStringFunctionIsNullOrEmpty,
        FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear,
        FilterCriteriaToStringFunctionLog, FilterCriteriaToStringFunctionLog10,
        FilterCriteriaToStringFunctionLower, FilterCriteriaToStringFunctionMax,
        FilterCriteriaToStringFunctionMin, FilterCriteriaToStringFunctionNone,
        FilterCriteriaToStringFunctionNow, Hours, ImagePopupEmpty, ImagePopupPicture, InvalidValueText,
        LookUpColumnDefaultName, MaskBoxValidateError, Mins, NavigatorAppendButtonHint,
        NavigatorCancelEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint,
        NavigatorLastButtonHint, NavigatorNextButtonHint, NavigatorNextPageButtonHint,
        NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint,
        NavigatorTextStringFormat, None, NotValidArrayLength, OK, PreviewBusy, PreviewDoorOpen,
        PreviewError, PreviewInitializing, PreviewIOActive, PreviewManualFeed, PreviewNotAvaible,
        PreviewNoToner, PreviewOffline, PreviewOutOfMemory, PreviewOutputBinFull, PreviewPagePunt,
        PreviewPanelText, PreviewPaperJam, PreviewPaperOut, PreviewPaperProblem, PreviewPaused,
        PreviewPendingDeletion, PreviewPowerSave, PreviewPrinting, PreviewProcessing, PreviewReady,
        PreviewServerUnknown, PreviewTonerLow, PreviewUserIntervention, PreviewWarmingUp,
        ProgressCancel, ProgressCancelPending, ProgressCreateDocument, ProgressExport,
        ProgressLoadingData, ProgressPrinting, RestoreLayoutDialogFileFilter, RestoreLayoutDialogTitle,
        SaveLayoutDialogFileFilter, SaveLayoutDialogTitle, Secs, TabHeaderButtonClose,
        TabHeaderButtonNext, TabHeaderButtonPrev, TabHeaderSelectorButton, TextEditMenuCopy,
        TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll,
        TextEditMenuUndo, TransparentBackColorNotSupported, UnknownPictureFormat,
        XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText,
        XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxYesButtonText
    }

    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();

        public virtual string Language => "English";

        /// <summary>
        /// Returns the member name, so XtraMessageBoxYesButtonText gives that text. DevExpress's
        /// default localizer returns the English caption instead.
        /// </summary>
        public virtual string GetLocalizedString(StringId id) => id.ToString();
    }
}
