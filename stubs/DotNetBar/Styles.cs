// Stand-in for DevComponents DotNetBar's style objects and enums: values are stored and otherwise ignored.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum here has only the one or few members this program sets, not the full set of values
    /// the library defines.
    /// </summary>
    public enum eDotNetBarStyle { Office2007 }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder }
    public enum eStyleBorderType { Solid }
    public enum eCornerType { Rounded }
    public enum eStyleTextAlignment { Near, Center }
    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }
    public enum eBorderType { SingleLine }
    [Flags] public enum eBorderSide { Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eButtonStyle { ImageAndText }
    public enum eImagePosition { Top }
    public enum eSideBarAppearance { Flat }
    public enum eTabCloseButtonPosition { Right }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2007Document }

    /// <summary>控件外观样式（GroupPanel.Style、ListViewEx.Border、DateTimeInput.BackgroundStyle）</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>项目样式（SideBarPanelItem 的各样式、TabControlPanel.Style）</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public Font Font { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
    }
}
