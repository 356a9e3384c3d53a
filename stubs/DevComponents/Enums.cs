// Stand-in for the DevComponents control suite: the enumerations that the UI's designers and
// code-behind name. Only the members they use are declared; the values carry no meaning beyond
// telling the members apart.
namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, StatusBar }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, Single, SingleLine, RaisedInner }
    public enum eButtonColor { Office2007WithBackground, BlueWithBackground, OrangeWithBackground, Magenta }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eCircularProgressType { Line, Dot }
    public enum eCollapseDirection { LeftToRight, RightToLeft }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2,
        ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Inherit, Square, Rounded }
    public enum eDockSide { None, Top, Document }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, Office2010, Metro, StyleManagerControlled }
    public enum eGrabHandleStyle { None, Caption, Office2003, Office2007, ResizeHandle }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near, Far }
    public enum eMenuVisibility { VisibleIfRecentlyUsed, VisibleAlways }
    public enum eProgressItemType { Standard, Marquee }
    public enum eScrollBarAppearance { Default, ApplicationScroll }
    public enum eShortcut { None, F2, AltDown }
    public enum eSplitterStyle { Office2007, Rectangle }
    public enum eStyleBackgroundImage { Stretch, BottomRight }
    public enum eStyleBorderType { None, Solid, Double }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eSuperTabStyle { Office2007, OneNote2007, Combinational, Office2010BackstageBlue }
    public enum eTabItemColor
    {
        Default, Blue, Yellow, Green, Red, Purple, Cyan, Orange, Magenta, BlueMist, PurpleMist, Tan,
        LemonLime, Apple, Teal, Silver, Gray, Rose, Lime, Brown, Navy, Olive, Pink, Maroon
    }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox }
    public enum eTabStripStyle { Flat, SimulatedTheme }
    public enum eTooltipColor { Default, System }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Orange }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum eBrushTypes { Solid, Linear, Diagonal }
    public enum eClockIndicatorStyles { Ticks, Numbers }
    public enum eClockStyles { Style1, Custom }
    public enum eHandStyles { Style1, Style2, Style3, Style4 }
}

namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor { Default, Blue, Green, Pink, Teal }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Long, Custom }
    public enum eHorizontalAlignment { Left = 0, Right = 1, Center = 2 }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { DateSelector, TimeSelector, Both }
    public enum eTimeSelectorFormat { System, Time12H, Time24H }
    public enum eTimeSelectorType { TouchStyle, MonthCalendarStyle }
}

namespace DevComponents.AdvTree
{
    /// <summary>What caused a check or selection change: the user's mouse or keyboard, or code.</summary>
    public enum eTreeAction { Code, Mouse, Keyboard }
}

namespace DevComponents.Tree
{
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemHotBackground2 }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { None, Solid }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { NotSet, None, Fill }
    public enum ColumnResizeMode { MoveFollowingElements, None }
    public enum ColumnSortMode { Single, Multiple }
    public enum RowDragBehavior { None, Move, GroupMove }
    public enum RowHeaderVisibility { Always, PanelControlled, Never }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight }
    public enum SortIndicator { Auto, None }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, TopCenter, MiddleLeft, MiddleCenter }
    public enum ImageOverlay { NotSet, None }
    public enum Tbool { NotSet, True, False }
}
