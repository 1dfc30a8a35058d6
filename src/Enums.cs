/*
 * Declares the named integer constants of this namespace: option codes, part identifiers, modes
 * and bit values, each with an explicit number. The types carry no behavior, so they matter only
 * through the numbers they hold. Some enums hold plain codes taken one at a time. Others hold
 * single bits, and some of their members equal the bitwise OR of other members. A few mix a small
 * range of modes with higher bit values. No enum has the Flags attribute, so a combined value that
 * matches no member prints from ToString as its bare number.
 */
namespace selrebex.EXG2ANTTLib
{
  /// <summary>
  /// Members are listed alphabetically, not by value, so read the numbers rather than the order.
  /// Every member has an explicit value, so reordering or inserting members changes no number.
  /// Changing a number changes which member any stored or cast integer maps to.
  /// </summary>
  public enum BackgroundPartEnum
  {
    exButtonDown = 7,
    exButtonUp = 6,
    exCellButtonDown = 3,
    exCellButtonUp = 2,
    exCursorHoverColumn = 32,
    exDateHeader = 8,
    exDateScrollRange = 12,
    exDateScrollThumb = 11,
    exDateSelect = 14,
    exDateSeparatorBar = 13,
    exDateTodayDown = 10,
    exDateTodayUp = 9,
    exDragDropAfter = 34,
    exDragDropBefore = 33,
    exDragDropForeColor = 37,
    exDragDropListBetween = 39,
    exDragDropListBottom = 36,
    exDragDropListOver = 38,
    exDragDropListTop = 35,
    exDropDownButtonDown = 5,
    exDropDownButtonUp = 4,
    exFooterFilterBarButton = 1,
    exHeaderFilterBarButton = 0,
    /// <summary>
    /// The horizontal scroll bar parts come in blocks of four consecutive values: the bare name,
    /// then P, D and H at offsets 1, 2 and 3. For example exHSLeft 384, exHSLeftP 385, exHSLeftD
    /// 386, exHSLeftH 387. The blocks step by 4 from 384 to 407.
    /// </summary>
    exHSBack = 404,
    exHSBackD = 406,
    exHSBackH = 407,
    exHSBackP = 405,
    exHSLeft = 384,
    exHSLeftD = 386,
    exHSLeftH = 387,
    exHSLeftP = 385,
    exHSLower = 396,
    exHSLowerD = 398,
    exHSLowerH = 399,
    exHSLowerP = 397,
    exHSRight = 392,
    exHSRightD = 394,
    exHSRightH = 395,
    exHSRightP = 393,
    exHSThumb = 388,
    exHSThumbD = 390,
    exHSThumbH = 391,
    exHSThumbP = 389,
    exHSUpper = 400,
    exHSUpperD = 402,
    exHSUpperH = 403,
    exHSUpperP = 401,
    /// <summary>
    /// Uses the same four-value pattern as the scroll bar blocks: 324 to 327 for bare, P, D and H.
    /// </summary>
    exSBtn = 324,
    exSBtnD = 326,
    exSBtnH = 327,
    exSBtnP = 325,
    /// <summary>
    /// At 511 this is the highest value in the enum. It lies outside both scroll bar ranges.
    /// </summary>
    exScrollSizeGrip = 511,
    exSelBackColorFilter = 20,
    exSelectInPlace = 17,
    exSelForeColorFilter = 21,
    exSliderRange = 15,
    exSliderThumb = 16,
    exSpinDownButtonDown = 25,
    exSpinDownButtonUp = 24,
    exSpinUpButtonDown = 23,
    exSpinUpButtonUp = 22,
    exSplitBar = 18,
    exToolTipAppearance = 64,
    exToolTipBackColor = 65,
    exToolTipForeColor = 66,
    /// <summary>
    /// The vertical scroll bar parts follow the same four-value pattern as the horizontal ones,
    /// from exVSUp 256 to exVSBackH 279. Each vertical block sits 128 below its horizontal
    /// counterpart where both exist: exVSThumb 260 and exHSThumb 388.
    /// </summary>
    exVSBack = 276,
    exVSBackD = 278,
    exVSBackH = 279,
    exVSBackP = 277,
    exVSDown = 264,
    exVSDownD = 266,
    exVSDownH = 267,
    exVSDownP = 265,
    exVSLower = 268,
    exVSLowerD = 270,
    exVSLowerH = 271,
    exVSLowerP = 269,
    exVSThumb = 260,
    exVSThumbD = 262,
    exVSThumbH = 263,
    exVSThumbP = 261,
    exVSUp = 256,
    exVSUpD = 258,
    exVSUpH = 259,
    exVSUpP = 257,
    exVSUpper = 272,
    exVSUpperD = 274,
    exVSUpperH = 275,
    exVSUpperP = 273
  }

  /// <summary>
  /// The values run 1 to 11 and then jump to 16 to 18. No member uses 12 to 15, so casting those
  /// integers yields unnamed values.
  /// </summary>
  public enum BarOperationEnum
  {
    exMoveBar = 1,
    exResizeStartBar = 2,
    exResizeEndBar = 3,
    exAddLink = 4,
    exResizePercentBar = 5,
    exCreateBar = 6,
    exResizeBaseLevel = 7,
    exBaseLevelDblClk = 8,
    exSelectDate = 9,
    exVSplitterChange = 10,
    exHSplitterChange = 11,
    exUndoRedoUpdate = 16,
    exUndo = 17,
    exRedo = 18
  }

  /// <summary>
  /// exItemSel is -1, which lies below the other two values. Code that range-checks this enum must
  /// allow a negative value.
  /// </summary>
  public enum CellSelectEnum
  {
    exColumnSel = 0,
    exItemSel = -1,
    exRectSel = 1
  }

  /// <summary>
  /// -1 stands apart from the single codes 0 to 10. A switch over single operations will not match
  /// it unless it is handled on its own.
  /// </summary>
  public enum ChartUndoRedoOperationsEnum
  {
    exChartUndoRedoAll = -1,
    exChartUndoRedoMoveBar = 0,
    exChartUndoRedoParentChangeBar = 1,
    exChartUndoRedoAddBar = 2,
    exChartUndoRedoRemoveBar = 3,
    exChartUndoRedoDefineSummaryBars = 4,
    exChartUndoRedoUndefineSummaryBars = 5,
    exChartUndoRedoPercentChange = 6,
    exChartUndoRedoAddLink = 7,
    exChartUndoRedoRemoveLink = 8,
    exChartUndoRedoGroupBars = 9,
    exChartUndoRedoUngroupBars = 10
  }

  public enum CheckStateEnum
  {
    Unchecked = 0,
    Checked = 1,
    PartialChecked = 2
  }

  /// <summary>
  /// Three states share one sign split: positive for auto, negative for manual and zero for none.
  /// </summary>
  public enum CreateBarEnum
  {
    exCreateBarAuto = 1,
    exCreateBarManual = -1,
    exNoCreateBar = 0
  }

  /// <summary>
  /// The codes are not contiguous. They run 0 to 5, then 7 and 8, then 16 to 19, then 34. An
  /// integer such as 6 or 20 casts to no named member.
  /// </summary>
  public enum DefColumnEnum
  {
    exCellBackColor = 4,
    exCellButtonAutoWidth = 3,
    exCellForeColor = 5,
    exCellHasButton = 2,
    exCellHasCheckBox = 0,
    exCellHasRadioButton = 1,
    exHeaderBackColor = 7,
    exHeaderForeColor = 8,
    exCellSingleLine = 16,
    exCellValueFormat = 17,
    exCellValueToItemBarProperty = 18,
    exCellValueToItemBarKey = 19,
    exCellDrawPartsOrder = 34
  }

  /// <summary>
  /// The codes run without gaps from 0 to 24, so a loop from exFilterBarAll to exFilterBarNot
  /// visits every member once.
  /// </summary>
  public enum DescriptionTypeEnum
  {
    exFilterBarAll = 0,
    exFilterBarBlanks = 1,
    exFilterBarNonBlanks = 2,
    exFilterBarFilterForCaption = 3,
    exFilterBarFilterTitle = 4,
    exFilterBarPatternFilterTitle = 5,
    exFilterBarTooltip = 6,
    exFilterBarPatternTooltip = 7,
    exFilterBarFilterForTooltip = 8,
    exFilterBarIsBlank = 9,
    exFilterBarIsNonBlank = 10,
    exFilterBarAnd = 11,
    exFilterBarDate = 12,
    exFilterBarDateTo = 13,
    exFilterBarDateTooltip = 14,
    exFilterBarDateTitle = 15,
    exFilterBarDateTodayCaption = 16,
    exFilterBarDateMonths = 17,
    exFilterBarDateWeekDays = 18,
    exFilterBarChecked = 19,
    exFilterBarUnchecked = 20,
    exFilterBarIsChecked = 21,
    exFilterBarIsUnchecked = 22,
    exFilterBarOr = 23,
    exFilterBarNot = 24
  }

  public enum DividerAlignmentEnum
  {
    DividerBottom = 0,
    DividerCenter = 1,
    DividerTop = 2
  }

  public enum DividerLineEnum
  {
    EmptyLine = 0,
    SingleLine = 1,
    DoubleLine = 2,
    DotLine = 3,
    DoubleDotLine = 4,
    ThinLine = 5,
    DoubleThinLine = 6
  }

  public enum DrawPartEnum
  {
    exDrawLeftHistogram = 1,
    exDrawRightHistogram = 2
  }

  public enum DropDownWidthType
  {
    exDropDownAutoEditorWidth = 1,
    exDropDownAutoWidth = -1,
    exDropDownEditorWidth = 0
  }

  /// <summary>
  /// The codes run from 0 to 21 with no gaps, so any integer in that range maps to exactly one
  /// member.
  /// </summary>
  public enum EditTypeEnum
  {
    ReadOnly = 0,
    EditType = 1,
    DropDownType = 2,
    DropDownListType = 3,
    SpinType = 4,
    MemoType = 5,
    CheckListType = 6,
    DateType = 7,
    MaskType = 8,
    ColorType = 9,
    FontType = 10,
    PictureType = 11,
    ButtonType = 12,
    ProgressBarType = 13,
    PickEditType = 14,
    LinkEditType = 15,
    UserEditorType = 16,
    ColorListType = 17,
    MemoDropDownType = 18,
    CheckValueType = 19,
    SliderType = 20,
    CalculatorType = 21
  }

  /// <summary>
  /// The codes fall into three separate ranges: 1 to 52, 100 to 106 for the calculator entries, and
  /// 200 to 201. Some numbers inside 1 to 52 are unused, for example 53 to 99 and anything above 52
  /// outside the other two ranges.
  /// </summary>
  public enum EditorOptionEnum
  {
    exAutoDropDownList = 37,
    exAutoSearch = 39,
    exCalcButtonHeight = 103,
    exCalcButtons = 104,
    exCalcButtonWidth = 102,
    exCalcCannotDivideByZero = 101,
    exCalcExecuteKeys = 100,
    exCalcPictureDown = 106,
    exCalcPictureUp = 105,
    exCheckValue0 = 15,
    exCheckValue1 = 16,
    exCheckValue2 = 17,
    exColorListShowName = 4,
    exColorShowPalette = 5,
    exColorShowSystem = 6,
    exDateAllowNullDate = 14,
    exDateFirstWeekDay = 32,
    exDateMarkToday = 34,
    exDateMonths = 30,
    exDateShowScroll = 35,
    exDateShowTodayButton = 33,
    exDateTodayCaption = 29,
    exDateWeekDays = 31,
    exDateWeeksHeader = 47,
    exDownArrow = 23,
    exDropDownImage = 28,
    exEditAllowOverType = 200,
    exEditDecimalSymbol = 46,
    exEditLimitText = 36,
    exEditLockedBackColor = 50,
    exEditLockedForeColor = 51,
    exEditOverType = 201,
    exEditPassword = 18,
    exEditPasswordChar = 19,
    exEditRight = 10,
    exEditSelLength = 49,
    exEditSelStart = 48,
    exEndKey = 25,
    exExpandOnSearch = 38,
    exHomeKey = 24,
    exKeepSelBackColor = 45,
    exLeftArrow = 20,
    exMemoAutoSize = 3,
    exMemoDropDownAcceptReturn = 9,
    exMemoDropDownHeight = 8,
    exMemoDropDownWidth = 7,
    exMemoHScrollBar = 1,
    exMemoVScrollBar = 2,
    exPageDownKey = 27,
    exPageUpKey = 26,
    exProgressBarAlignment = 12,
    exProgressBarBackColor = 11,
    exProgressBarMarkTicker = 13,
    exRightArrow = 21,
    exShowPictureType = 52,
    exSliderMax = 44,
    exSliderMin = 43,
    exSliderStep = 42,
    exSliderWidth = 41,
    exSpinStep = 40,
    exUpArrow = 22
  }

  public enum ExpandButtonEnum
  {
    exArrow = 1,
    exCircle = 2,
    exCustom = 4,
    exNoButtons = 0,
    exPlus = -1,
    exWPlus = 3
  }

  public enum FilterIncludeEnum
  {
    exItemsWithoutChilds = 0,
    exItemsWithChilds = 1,
    exRootsWithoutChilds = 2,
    exRootsWithChilds = 3
  }

  /// <summary>
  /// 0 and 1 are alternatives, while 16, 32 and 64 are single bits that can be added to either. For
  /// example exVisibleItems with exSortItemsAsc gives 1 | 32 = 33, which prints as 33 because no
  /// member has that value.
  /// </summary>
  public enum FilterListEnum
  {
    exAllItems = 0,
    exVisibleItems = 1,
    exSortItemsDesc = 16,
    exSortItemsAsc = 32,
    exIncludeInnerCells = 64
  }

  public enum FilterTypeEnum
  {
    exAll = 0,
    exBlanks = 1,
    exCheck = 6,
    exDate = 4,
    /// <summary>
    /// 240 is 0xF0, which sets bits 4 to 7. That places it above every other code here, whose
    /// highest value is 10.
    /// </summary>
    exFilter = 240,
    exImage = 10,
    exNonBlanks = 2,
    exNumeric = 5,
    exPattern = 3
  }

  public enum FormatApplyToEnum
  {
    exFormatToColumns = 0,
    exFormatToItems = -1
  }

  public enum GridLinesEnum
  {
    exAllLines = -1,
    exHLines = 1,
    exNoLines = 0,
    exRowLines = -2,
    exVLines = 2
  }

  /// <summary>
  /// -1 is a separate setting from the zero option value. The members above zero are bits, and two
  /// of them are prebuilt combinations. exPreserveBarLength 3 equals 1 | 2, and exLimitInterval 24
  /// equals 8 | 16. A mix such as 1 | 8 = 9 has no member name.
  /// </summary>
  public enum GroupBarsOptionsEnum
  {
    exGroupBarsNone = -1,
    exGroupBarsOptionNone = 0,
    exPreserveBarLengthA = 1,
    exPreserveBarLengthB = 2,
    exPreserveBarLength = 3,
    exIgnoreOriginalInterval = 4,
    exLimitIntervalMin = 8,
    exLimitIntervalMax = 16,
    exLimitInterval = 24,
    exFlexibleInterval = 32
  }

  public enum HierarchyLineEnum
  {
    exDotLine = -1,
    exNoLine = 0,
    exSolidLine = 1,
    exThinLine = 2
  }

  public enum HistogramTypeEnum
  {
    exHistOverload = 0,
    exHistOverAllocation = 1,
    /// <summary>
    /// 256 is a bit above both base codes 0 and 1, so it can be added to either: 256 | 1 = 257.
    /// </summary>
    exHistCumulative = 256
  }

  /// <summary>
  /// The members are single bits, except that 8 is unused. exHistogramAllItems 112 is the sum 16 +
  /// 32 + 64 of the unlocked, locked-top and locked-bottom bits, so testing a value against 112
  /// checks all three at once.
  /// </summary>
  public enum HistogramViewEnum
  {
    exHistogramVisibleItems = 1,
    exHistogramSelectedItems = 2,
    exHistogramCheckedItems = 4,
    exHistogramUnlockedItems = 16,
    exHistogramLockedTopItems = 32,
    exHistogramLockedBottomItems = 64,
    exHistogramAllItems = 112,
    exHistogramLeafItems = 256,
    exHistogramRecLeafItems = 512,
    exHistogramNoGrouping = 1024
  }

  /// <summary>
  /// Several members build on the exHTCellInside bit 4. Caption 20 = 16 | 4, check 36 = 32 | 4,
  /// icon 68 = 64 | 4 and picture 132 = 128 | 4. Caption icon 1044 = 1024 | 20, so it also contains
  /// every bit of the caption value.
  /// </summary>
  public enum HitTestInfoEnum
  {
    exHTBetween = 4096,
    exHTBottomHalf = 2048,
    exHTCell = 0,
    exHTCellCaption = 20,
    exHTCellCaptionIcon = 1044,
    exHTCellCheck = 36,
    exHTCellIcon = 68,
    exHTCellIndent = 2,
    exHTCellInside = 4,
    exHTCellPicture = 132,
    exHTExpandButton = 1,
    exHTItemChart = 256
  }

  public enum InplaceAppearanceEnum
  {
    NoApp = 0,
    FlatApp = 1,
    SunkenApp = 2,
    RaisedApp = 3,
    EtchedApp = 4,
    BumpApp = 5,
    ShadowApp = 6,
    InsetApp = 7,
    SingleApp = 8
  }

  /// <summary>
  /// Most codes lie in 0 to 33. A separate group sits at 256 to 259 and another at 512 to 517. A
  /// range check that assumes contiguous values from 0 would reject valid members such as
  /// exBarParent 512.
  /// </summary>
  public enum ItemBarPropertyEnum
  {
    exBarAlignPercentCaption = 15,
    exBarBackColor = 7,
    exBarCanMove = 11,
    exBarCanMoveToAnother = 28,
    exBarCanResize = 10,
    exBarCanResizePercent = 16,
    exBarCanStartLink = 30,
    exBarCanEndLink = 31,
    exBarCanBeLinked = 32,
    exBarCaption = 3,
    exBarColor = 33,
    exBarData = 17,
    exBarDuration = 513,
    exBarDurationPrev = 517,
    exBarEffort = 21,
    exBarEnd = 2,
    exBarEndPrev = 516,
    exBarForeColor = 8,
    exBarHAlignCaption = 4,
    exBarKeepWorkingCount = 20,
    exBarKey = 9,
    exBarMaxEnd = 25,
    exBarMaxStart = 23,
    exBarMinEnd = 24,
    exBarMinStart = 22,
    exBarMove = 514,
    exBarName = 0,
    exBarNonWorkingCount = 259,
    exBarOffset = 18,
    exBarParent = 512,
    exBarPercent = 12,
    exBarPercentCaptionFormat = 13,
    exBarsCount = 256,
    exBarSelected = 257,
    exBarSelectable = 29,
    exBarShowPercentCaption = 14,
    exBarShowRange = 26,
    exBarShowRangeTransparent = 27,
    exBarStart = 1,
    exBarStartPrev = 515,
    exBarToolTip = 6,
    exBarTransparent = 19,
    exBarVAlignCaption = 5,
    exBarWorkingCount = 258
  }

  public enum ItemsAllowSizingEnum
  {
    exNoSizing = 0,
    exResizeAllItems = 1,
    exResizeItem = -1
  }

  /// <summary>
  /// 0, -1, 1 and 2 are line modes. 16, 32 and 64 are single bits above that range, so a mode and a
  /// bit can share one integer, for example 1 | 64 = 65.
  /// </summary>
  public enum LevelLineEnum
  {
    exLevelNoLine = 0,
    exLevelDefaultLine = -1,
    exLevelDotLine = 1,
    exLevelSolidLine = 2,
    exLevelLowerHalf = 16,
    exLevelUpperHalf = 32,
    exLevelMiddleLine = 64
  }

  public enum LinesAtRootEnum
  {
    exGroupLinesAtRoot = 1,
    exLinesAtRoot = -1,
    exNoLinesAtRoot = 0
  }

  /// <summary>
  /// The per-link codes are 0 to 13. exLinkSelected 257, exLinkGroupBars 258 and exLinksCount 512
  /// sit apart from them.
  /// </summary>
  public enum LinkPropertyEnum
  {
    exLinkColor = 8,
    exLinkEndBar = 3,
    exLinkEndItem = 2,
    exLinkEndPos = 7,
    exLinkGroupBars = 258,
    exLinkSelected = 257,
    exLinkShowDir = 11,
    exLinkStartBar = 1,
    exLinkStartItem = 0,
    exLinkStartPos = 6,
    exLinkStyle = 9,
    exLinkText = 12,
    exLinkToolTip = 13,
    exLinkUserData = 5,
    exLinkVisible = 4,
    exLinkWidth = 10,
    exLinksCount = 512
  }

  public enum LinkStyleEnum
  {
    exLinkDash = 1,
    exLinkDashDot = 3,
    exLinkDashDotDot = 4,
    exLinkDot = 2,
    exLinkSolid = 0,
    exLinkTDot = 255
  }

  public enum NumericEnum
  {
    exAllChars = 0,
    exFloat = 1,
    exInteger = -1
  }

  /// <summary>
  /// 0 and 1 choose one of two modes. 128, 256 and 512 are bits that can be added to either, for
  /// example 1 | 128 = 129.
  /// </summary>
  public enum OnResizeControlEnum
  {
    exResizeList = 0,
    exResizeChart = 1,
    exDisableSplitter = 128,
    exDisableHistogram = 256,
    exSplitterShowButtons = 512
  }

  /// <summary>
  /// 0 to 3 are mutually exclusive modes, and 256, 512 and 4096 are bits added on top. For example
  /// exOverlaidBarsStack with exOverlaidBarsIncludeCaption is 3 | 4096 = 4099.
  /// </summary>
  public enum OverlaidBarsTypeEnum
  {
    exOverlaidBarsNone = 0,
    exOverlaidBarsOffset = 1,
    exOverlaidBarsIntersect = 2,
    exOverlaidBarsStack = 3,
    exOverlaidBarsTransparent = 256,
    exOverlaidBarsStackAutoArrange = 512,
    exOverlaidBarsIncludeCaption = 4096
  }

  public enum OverviewVisibleEnum
  {
    exOverviewHidden = 0,
    exOverviewShowAll = -1,
    exOverviewShowOnlyVisible = 1
  }

  public enum OverviewZoomEnum
  {
    exAlwaysZoom = 1,
    exDisableZoom = 0,
    exZoomOnRClick = -1
  }

  public enum PatternEnum
  {
    exPatternBDiagonal = 6,
    exPatternBox = 32,
    exPatternBrick = 11,
    exPatternCross = 10,
    exPatternDiagCross = 7,
    exPatternDot = 2,
    exPatternEmpty = 0,
    exPatternFDiagonal = 5,
    exPatternHorizontal = 9,
    exPatternNDot = 4,
    exPatternShadow = 3,
    exPatternSolid = 1,
    exPatternVertical = 8,
    exPatternYard = 12
  }

  /// <summary>
  /// The high nibble gives the row (0 upper, 16 middle, 32 lower) and the low nibble gives the
  /// column (0 left, 1 center, 2 right). MiddleRight is 16 + 2 = 18. Row 48 holds Tile 48 and
  /// Stretch 49.
  /// </summary>
  public enum PictureDisplayEnum
  {
    LowerCenter = 33,
    LowerLeft = 32,
    LowerRight = 34,
    MiddleCenter = 17,
    MiddleLeft = 16,
    MiddleRight = 18,
    Stretch = 49,
    Tile = 48,
    UpperCenter = 1,
    UpperLeft = 0,
    UpperRight = 2
  }

  public enum ReadOnlyEnum
  {
    exLocked = 1,
    exReadOnly = -1,
    exReadWrite = 0
  }

  public enum ScrollBarEnum
  {
    exVScroll = 0,
    exHScroll = 1,
    exHChartScroll = 2
  }

  /// <summary>
  /// Bits 1 and 2 select the directions and bits 4 and 8 are paired with them. exBoth 3 = 1 | 2,
  /// exDisableNoHorizontal 5 = 1 | 4, exDisableNoVertical 10 = 2 | 8 and exDisableBoth 15 sets all
  /// four.
  /// </summary>
  public enum ScrollBarsEnum
  {
    exBoth = 3,
    exDisableBoth = 15,
    exDisableNoHorizontal = 5,
    exDisableNoVertical = 10,
    exHorizontal = 1,
    exNoScroll = 0,
    exVertical = 2
  }

  public enum ScrollEnum
  {
    exScrollUp = 0,
    exScrollDown = 1,
    exScrollVTo = 2,
    exScrollLeft = 3,
    exScrollRight = 4,
    exScrollHTo = 5
  }

  /// <summary>
  /// Each member is a single bit except exPartNone 0 and exBackgroundPart 640. That value is
  /// exUpperBackPart 128 | exLowerBackPart 512, so it covers both background halves.
  /// </summary>
  public enum ScrollPartEnum
  {
    exBackgroundPart = 640,
    exLeftB1Part = 32768,
    exLeftB2Part = 16384,
    exLeftB3Part = 8192,
    exLeftB4Part = 4096,
    exLeftB5Part = 2048,
    exLeftBPart = 1024,
    exLowerBackPart = 512,
    exPartNone = 0,
    exRightB1Part = 32,
    exRightB2Part = 16,
    exRightB3Part = 8,
    exRightB4Part = 4,
    exRightB5Part = 2,
    exRightB6Part = 1,
    exRightBPart = 64,
    exThumbPart = 256,
    exUpperBackPart = 128
  }

  public enum ScrollRangeEnum
  {
    exStartDate = 0,
    exEndDate = 1
  }

  /// <summary>
  /// 1 and 2 are single bits and exSelectObjects 3 is both together. 16, 32 and 64 are further bits
  /// that sit outside that pair.
  /// </summary>
  public enum SelectObjectsEnum
  {
    exNoSelectObjects = 0,
    exObjectsJustAdded = 32,
    exObjectsJustRemoved = 64,
    exSelectBarsOnly = 1,
    exSelectLinksOnly = 2,
    exSelectObjects = 3,
    exSelectSingleObject = 16
  }

  public enum ShapeBarEnum
  {
    exShapeEmpty = 0,
    exShapeSolid = 1,
    exShapeSolidFrameless = 17,
    exShapeSolidCenter = 3,
    exShapeSolidDown = 4,
    exShapeSolidUp = 2,
    exShapeThinCenter = 19,
    exShapeThinDown = 20,
    exShapeThinUp = 18
  }

  /// <summary>
  /// Each Frame member equals 61440 (0xF000) plus the member of the same shape without Frame. For
  /// example exShapeIconFrameCircle 61459 = 61440 + exShapeIconCircle 19. Masking with 0xFFF
  /// therefore recovers the unframed value.
  /// </summary>
  public enum ShapeCornerEnum
  {
    exShapeIconCircle = 19,
    exShapeIconCircleDot = 4,
    exShapeIconCircleDown1 = 10,
    exShapeIconCircleDown2 = 14,
    exShapeIconCircleUp1 = 9,
    exShapeIconCircleUp2 = 13,
    exShapeIconDown1 = 2,
    exShapeIconDown2 = 6,
    exShapeIconDown3 = 12,
    exShapeIconDown4 = 16,
    exShapeIconEmpty = 0,
    exShapeIconFrameCircle = 61459,
    exShapeIconFrameCircleDot = 61444,
    exShapeIconFrameCircleDown1 = 61450,
    exShapeIconFrameCircleDown2 = 61454,
    exShapeIconFrameCircleUp1 = 61449,
    exShapeIconFrameCircleUp2 = 61453,
    exShapeIconFrameDown1 = 61442,
    exShapeIconFrameDown2 = 61446,
    exShapeIconFrameDown3 = 61452,
    exShapeIconFrameDown4 = 61456,
    exShapeIconFrameLeft = 61447,
    exShapeIconFrameRhombus = 61443,
    exShapeIconFrameRight = 61448,
    exShapeIconFrameSquare = 61458,
    exShapeIconFrameStar = 61460,
    exShapeIconFrameUp1 = 61441,
    exShapeIconFrameUp2 = 61445,
    exShapeIconFrameUp3 = 61451,
    exShapeIconFrameUp4 = 61455,
    exShapeIconFrameVBar = 61457,
    exShapeIconLeft = 7,
    exShapeIconRhombus = 3,
    exShapeIconRight = 8,
    exShapeIconSquare = 18,
    exShapeIconStar = 20,
    exShapeIconUp1 = 1,
    exShapeIconUp2 = 5,
    exShapeIconUp3 = 11,
    exShapeIconUp4 = 15,
    exShapeIconVBar = 17
  }

  public enum SortOnClickEnum
  {
    exDefaultSort = -1,
    exNoSort = 0,
    exUserSort = 1
  }

  public enum SortOrderEnum
  {
    SortNone = 0,
    SortAscending = 1,
    SortDescending = 2
  }

  public enum SortTypeEnum
  {
    SortString = 0,
    SortNumeric = 1,
    SortDate = 2,
    SortDateTime = 3,
    SortTime = 4,
    SortUserData = 5,
    SortUserDataString = 6
  }

  public enum UIVisualThemeEnum
  {
    exButtonsVisualTheme = 4,
    exCalendarVisualTheme = 8,
    exCheckBoxVisualTheme = 64,
    /// <summary>
    /// 16777215 is 0xFFFFFF, which sets the low 24 bits. It therefore includes every other
    /// single-bit member here, the largest being exCalculatorVisualTheme 256.
    /// </summary>
    exDefaultVisualTheme = 16777215,
    exFilterBarVisualTheme = 2,
    exHeaderVisualTheme = 1,
    exNoVisualTheme = 0,
    exSliderVisualTheme = 16,
    exSpinVisualTheme = 32,
    exProgressVisualTheme = 128,
    exCalculatorVisualTheme = 256
  }

  /// <summary>
  /// Most members are powers of 16: 1, 16, 256, 4096, 65536, 1048576 and 16777216. exYear is 0,
  /// exQuarterYear is 2, and exThirdMonth 17 equals exMonth 16 | exHalfYear 1. Casting an integer
  /// that matches none of these gives an unnamed value.
  /// </summary>
  public enum UnitEnum
  {
    exDay = 4096,
    exHalfYear = 1,
    exHour = 65536,
    exMinute = 1048576,
    exMonth = 16,
    exQuarterYear = 2,
    exSecond = 16777216,
    exThirdMonth = 17,
    exWeek = 256,
    exYear = 0
  }

  public enum VAlignmentEnum
  {
    exBottom = 2,
    exMiddle = 1,
    exTop = 0,
    /// <summary>
    /// exVOutside 16 lies above the three alignment codes 0 to 2, so it can be added to one of
    /// them, for example exBottom with exVOutside = 2 | 16 = 18.
    /// </summary>
    exVOutside = 16
  }

  public enum ValueFormatEnum
  {
    exText = 0,
    exHTML = 1,
    exComputedField = 2
  }

  /// <summary>
  /// The numbers match System.DayOfWeek, which also starts with Sunday at 0. A cast between the two
  /// types therefore keeps the same day.
  /// </summary>
  public enum WeekDayEnum
  {
    exSunday = 0,
    exMonday = 1,
    exTuesday = 2,
    exWednesday = 3,
    exThursday = 4,
    exFriday = 5,
    exSaturday = 6
  }
}
