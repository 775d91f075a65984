// Stand-in, written from this part's callers: enumerations of the rich-text library that this copy uses
// but lacks. Member names are those the callers use; values are the declaration order.
using System;

namespace Infragistics.Documents.RichText
{
    public enum ParagraphAlignment
    {
        Start,
        Center,
        End,
        Justify,
        Distibute,
        Auto,
        Left,
        Right,
    }

    public enum TableLayout
    {
        Auto,
        Fixed,
    }

    public enum AutomaticColorUsageType
    {
        Background,
        BorderColor,
        Foreground,
    }

    public enum BorderEdge
    {
        Bottom,
        Left,
        Right,
        Top,
    }

    public enum CharacterEmphasisMark
    {
        None,
    }

    public enum CharacterFormatType
    {
        Bold,
        Italics,
    }

    public enum CharacterType
    {
        Ascii,
        ComplexScript,
        EastAsian,
        HighAnsi,
    }

    public enum ClipboardOperation
    {
        Copy,
        Cut,
        Paste,
    }

    public enum ClipboardOperationStatus
    {
        Error,
        NoProvider,
        Success,
    }

    public enum DocumentChangeType
    {
        Content,
        Settings,
    }

    public enum ExtentRule
    {
        AtLeast,
        Auto,
        Exact,
    }

    public enum ExtentUnitType
    {
        Twip,
        Point,
        Emu,
        LogicalPixel,
        DevicePixel,
        Inches,
        Percent,
        Pixel,
        Actual,
        Default,
        MeasureUnitsPerEm,
        RelativeToApplicationFont,
        TwoHundredthsOfAPointTwips,
        UserUnits,
        DevicePixels = DevicePixel,
        Emus = Emu,
        LogicalPixels = LogicalPixel,
        Logical = LogicalPixel,
        Pixels = Pixel,
        Points = Point,
        Twips = Twip,
    }

    public enum FileDownloadStatus
    {
        Canceled,
        Completed,
        DownloadInProgress,
        Failed,
        NotStarted,
        Timeout,
    }

    public enum FindOperator
    {
        Wildcard,
    }

    public enum FontUsageHint
    {
        Default,
    }

    public enum HighlightColor
    {
        None,
    }

    public enum LayoutManagerProcessStatus
    {
        BuildingStructure,
        BuildingStructureNotStarted,
        Complete,
        ProcessingLayout,
        RefreshingSettings,
    }

    public enum LayoutNodeType
    {
        Break,
        Document,
        Hyperlink,
        Image,
        Paragraph,
        Root,
        Run,
        Table,
        TableCell,
        TableRow,
    }

    public enum LayoutPlane
    {
        Background,
        Foreground,
        /// <summary>The plane of blocks in the flow of the text; the callers name it Body and Inline as well.</summary>
        Middle,
        Body = Middle,
        Inline = Middle,
    }

    public enum LineFlowDirection
    {
        Default,
    }

    public enum ListType
    {
        HybridMultiLevel,
        MultiLevel,
        SingleLevel,
    }

    public enum NumberAlignment
    {
        Center,
        End,
        Left,
        Right,
        Start,
    }

    public enum NumberFormatType
    {
        Decimal,
        Bullet,
        DecimalEnclosedFullstop,
        DecimalEnclosedParen,
        LowerLetter,
        LowerRoman,
        UpperLetter,
        UpperRoman,
    }

    public enum NumberSuffix
    {
        Space,
        Tab,
    }

    public enum OffsetTrackingMode
    {
        Negative,
        Positive,
    }

    public enum ParagraphTextAlignment
    {
        Auto,
        Baseline,
        Bottom,
        Center,
        Left,
        Top,
    }

    public enum RichDocumentRangeContentType
    {
        Character,
        Word,
    }

    public enum RichDocumentUpDownNavigationType
    {
        Line,
        Paragraph,
    }

    public enum RichTextBorderType
    {
        None,
        Single,
        DashDotStroked,
        DashSmallGap,
        Dashed,
        DotDash,
        DotDotDash,
        Dotted,
        Double,
        DoubleWave,
        Inset,
        Outset,
        Thick,
        ThickThinLargeGap,
        ThickThinMediumGap,
        ThickThinSmallGap,
        ThinThickLargeGap,
        ThinThickMediumGap,
        ThinThickSmallGap,
        ThinThickThinLargeGap,
        ThinThickThinMediumGap,
        ThinThickThinSmallGap,
        ThreeDEmboss,
        ThreeDEngrave,
        Triple,
        Wave,
    }

    public enum RichTextHitTestResultArea
    {
        Unknown,
        DocumentPaddingAreaLeft,
        DocumentPaddingAreaTop,
        FloatingBlock,
        Hyperlink,
        Paragraph,
        ParagraphListIndicator,
        Table,
        TableCell,
        TableCellHorizontalResizeBorder,
        TableCellMarginAreaBottom,
        TableCellMarginAreaLeft,
        TableCellMarginAreaRight,
        TableCellMarginAreaTop,
        TableCellVerticalResizeBorder,
        TableColumnPrefixArea,
        TableResizeCorner,
        TableRow,
        TableRowMark,
        TableRowPrefixArea,
    }

    public enum RichTextImageFormat
    {
        Bmp,
        Emf,
        Png,
        Wmf,
        Gif,
        Jpeg,
        Tiff,
    }

    public enum RichTextImageStatus
    {
        ImageNotSet,
        DecodeFailed,
        DownloadCanceled,
        DownloadComplete,
        DownloadFailed,
        DownloadNotStarted,
        DownloadTimedOut,
        Downloading,
        ImageAvailable,
        UnknownImageFormat,
    }

    public enum RichTextLineContentType
    {
        Image,
        NewLine,
        Object,
        ParagraphMark,
        Spacer,
        Tab,
        TabWithLeader,
        Text,
    }

    [Flags]
    public enum RichTextLineInternalFlags
    {
        HasBlockContent = 1 << 0,
        IsInDropCap = 1 << 1,
        IsLastLine = 1 << 2,
        IsRightToLeft = 1 << 3,
    }

    public enum RichTextNodeType
    {
        Break,
        DocumentBody,
        DocumentRoot,
        Hyperlink,
        Image,
        Paragraph,
        Run,
        Table,
        TableCell,
        TableRow,
        Text,
    }

    public enum RichTextRefreshTrigger
    {
        ContentChanged,
        Delayed,
        Explicit,
        LostFocus,
    }

    public enum RtfFontPitch
    {
        Default,
    }

    public enum RunVerticalAlignment
    {
        Baseline,
        Subscript,
        Superscript,
    }

    public enum SelectionActivityType
    {
        Select,
        SelectInsideTableCell,
        SelectTableCell,
        SelectTableColumn,
        SelectTableRow,
    }

    public enum SelectionCollapseDirection
    {
        End,
        Start,
    }

    public enum SelectionDirection
    {
        Down,
        Left,
        Right,
        Up,
    }

    public enum ShadingPattern
    {
        Clear,
        Solid,
        Pct10,
        Pct12,
        Pct15,
        Pct20,
        Pct25,
        Pct30,
        Pct35,
        Pct37,
        Pct40,
        Pct45,
        Pct5,
        Pct50,
        Pct55,
        Pct60,
        Pct62,
        Pct65,
        Pct70,
        Pct75,
        Pct80,
        Pct85,
        Pct87,
        Pct90,
        Pct95,
    }

    public enum SpanTrackingMode
    {
        EdgeExclusive,
        EdgeInclusive,
        EdgeNegative,
        EdgePositive,
    }

    public enum StyleDisplayMode
    {
        Show,
        Hide,
        HideFromMainUI,
    }

    public enum SystemColorType
    {
        Window,
        WindowText,
    }

    public enum TabStopAlignment
    {
        Bar,
        Center,
        Clear,
        Decimal,
        End,
        Start,
    }

    public enum TabStopLeader
    {
        None,
        Dot,
        Hyphen,
        MiddleDot,
        Underscore,
    }

    public enum TableAlignment
    {
        Center,
        End,
        Start,
    }

    public enum TableArea
    {
        BottomLeftCell,
        BottomRightCell,
        EvenColumnBanding,
        EvenRowBanding,
        FirstColumn,
        FirstRow,
        LastColumn,
        LastRow,
        OddColumnBanding,
        OddRowBanding,
        TopLeftCell,
        TopRightCell,
        WholeTable,
    }

    [Flags]
    public enum TableAreaSettingsUsageFlags
    {
        Borders = 1 << 0,
        ColorArea = 1 << 1,
        EvenOrOddRowBanding = 1 << 2,
        FirstRow = 1 << 3,
        HorizontalBanding = 1 << 4,
        LastRow = 1 << 5,
        VerticalBanding = 1 << 6,
    }

    public enum TableCellArea
    {
        EvenColumn,
        FirstColumn,
        LastColumn,
        LeftMostColumn,
        RightMostColumn,
    }

    [Flags]
    public enum TableCellBorderResolutionFlags
    {
        None = 0,
    }

    [Flags]
    public enum TableCellLocationFlags
    {
        None = 0,
        Bottom = 1 << 0,
        IsBottomCellInColumn = 1 << 1,
        IsFirstCellInRow = 1 << 2,
        IsInFirstRowInTable = 1 << 3,
        IsInLastRowInTable = 1 << 4,
        IsLastCellInRow = 1 << 5,
        IsTopCellInColumn = 1 << 6,
        Left = 1 << 7,
        Right = 1 << 8,
        Top = 1 << 9,
    }

    public enum TableCellVerticalAlignment
    {
        Bottom,
        Center,
        Top,
    }

    public enum TableCellVerticalMerge
    {
        None,
        Continue,
        Restart,
        RestartMerge = Restart,
    }

    public enum TableExtentBehavior
    {
        FitColumnsToContent,
        FitTableToWindow,
        FixedWidthColumns,
    }

    public enum TableExtentUnitType
    {
        None,
        Auto,
        Twip,
        Percent,
        Percentage = Percent,
        Twips = Twip,
    }

    public enum TableRowArea
    {
        EvenRow,
        FirstRow,
        LastRow,
    }

    public enum TextFrameAnchor
    {
        Page,
    }

    public enum TextFrameDropCap
    {
        None,
    }

    public enum TextFrameHorizontalAlignment
    {
        Default,
    }

    public enum TextFrameVerticalAlignment
    {
        Bottom,
        Center,
        Inline,
        Inside,
        Top,
    }

    public enum TextFrameWrap
    {
        Auto,
        Around,
        None,
        NotBeside,
        Through,
        Tight,
    }

    public enum ThemeColorType
    {
        Accent1,
        Accent2,
        Accent3,
        Accent4,
        Accent5,
        Accent6,
        Dark1,
        Dark2,
        FollowedHyperlink,
        Hyperlink,
        Light1,
        Light2,
        Text1,
        Text2,
    }

    public enum ThemeFontType
    {
        NotThemed,
        Major,
        Minor,
    }

    public enum UnderlineType
    {
        None,
        Single,
        Dotted,
    }

    public enum UndoCollectionChangeAction
    {
        Insert,
        Remove,
        Replace,
        Reset,
    }

    public enum UnsupportedContentHandlingMode
    {
        Exclude,
        IncludeAndHighlightContent,
        IncludeContent,
        IncludeMessage,
    }
}

namespace Infragistics.Documents.RichText.Serialization
{
    public enum BorderSide
    {
        Top,
        Bottom,
        Start,
        End,
        InsideHorizontal,
        InsideVertical,
        BottomLeftToTopRight,
        BottomRightToTopLeft,
    }
}
