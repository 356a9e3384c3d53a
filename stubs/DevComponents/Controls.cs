// Stand-in for the DevComponents control suite: the plain controls of the UI's forms. Each one is
// the Windows Forms control that does the same job (labels, buttons, text and combo boxes, check
// boxes, panels, splitters, progress bars, grids, tool tips) with the suite's extra properties
// kept as set. Where code-behind relies on behaviour, it is real: check boxes styled as radio
// buttons exclude each other, a switch button's Value is its state, the analog clock shows and
// reports its Value, the combo tree lists what it is bound to, titled panels keep their children
// under the title, and tool tips show what is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form { }

    public class OfficeForm : Form
    {
        public bool RenderFormIcon { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }

        // Drawn here rather than by Label: a label scaled lower than its font's line draws no text
        // at all under Mono, and the designers' labels sit tight around their text.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
                e.Graphics.DrawImage(Image, 0, (Height - Image.Height) / 2);
            TextFormatFlags flags = TextFormatFlags.NoClipping | TextFormatFlags.VerticalCenter
                | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            int column = (int)TextAlign & 0x777;
            if ((column & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else if ((column & 0x444) != 0) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class PanelEx : Panel
    {
        public PanelStyle Style { get; } = new PanelStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
    }

    /// <summary>
    /// A panel with a title strip on top. As in the designers' layouts, the children's coordinates
    /// start under the title: docked children are kept under it and the others are moved down by
    /// its height once, when the panel is first shown (or when they are added after that).
    /// </summary>
    public abstract class TitledPanel : Panel
    {
        private readonly HashSet<Control> mPlaced = new HashSet<Control>();

        internal abstract string Title { get; }
        internal virtual int TitleBarHeight { get { return string.IsNullOrEmpty(Title) ? 0 : Font.Height + 6; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + TitleBarHeight, r.Width, Math.Max(0, r.Height - TitleBarHeight));
            }
        }

        private void Place(Control control)
        {
            if (control.Dock != DockStyle.None || !mPlaced.Add(control)) return;
            control.Top += TitleBarHeight;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (Control control in Controls) Place(control);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (IsHandleCreated) Place(e.Control);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TitleBarHeight == 0) return;
            Rectangle title = new Rectangle(0, 0, ClientSize.Width, TitleBarHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, title);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            TextRenderer.DrawText(e.Graphics, Title, Font, title, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>
    /// There is no collapsing here: the title has no expand button and the panel always shows its
    /// content, while the DevComponents ExpandablePanel collapses and expands from its title.
    /// </summary>
    public class ExpandablePanel : TitledPanel
    {
        private string mTitleText;
        private int mTitleHeight = 26;

        public PanelStyle Style { get; } = new PanelStyle();
        public PanelStyle TitleStyle { get; } = new PanelStyle();
        public Color CanvasColor { get; set; }
        public eCollapseDirection CollapseDirection { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public string TitleText { get { return mTitleText; } set { mTitleText = value; Invalidate(); } }
        public int TitleHeight { get { return mTitleHeight; } set { mTitleHeight = value; PerformLayout(); } }
        internal override string Title { get { return mTitleText; } }
        internal override int TitleBarHeight { get { return mTitleHeight; } }
    }

    /// <summary>
    /// A plain Splitter: the colors are only stored and there is no expand button to collapse the
    /// neighbouring control, as the DevComponents ExpandableSplitter has.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
    }

    /// <summary>Shows a caption and a text as the tool tip of a control.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip mTip = new ToolTip();
        private readonly Dictionary<Control, string[]> mTexts = new Dictionary<Control, string[]>();

        public void SetBalloonCaption(Control control, string caption) { Set(control, 0, caption); }
        public void SetBalloonText(Control control, string text) { Set(control, 1, text); }

        private void Set(Control control, int part, string value)
        {
            string[] texts;
            if (!mTexts.TryGetValue(control, out texts)) mTexts[control] = texts = new string[2];
            texts[part] = value;
            mTip.SetToolTip(control, string.Join(Environment.NewLine, texts).Trim());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// The images and the color are not kept, so tool tips here show text only, unlike
        /// DevComponents, which shows them in the tooltip.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
        }

        /// <summary>
        /// The separator flags are ignored, and CustomSize is kept but SuperTooltip does not use it
        /// to size the tip.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool showHeaderSeparator, bool showFooterSeparator, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
            CustomSize = customSize;
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public Size CustomSize { get; set; }
    }

    /// <summary>Shows the header, body and footer of a SuperTooltipInfo as a control's tool tip.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip mTip = new ToolTip();

        public SuperTooltipInfo DefaultTooltipSettings { get; set; }

        public void SetSuperTooltip(Component component, SuperTooltipInfo info)
        {
            Control control = component as Control;
            if (control == null) return;
            List<string> parts = new List<string>();
            if (info != null)
            {
                foreach (string part in new[] { info.HeaderText, info.BodyText, info.FooterText })
                {
                    if (!string.IsNullOrEmpty(part)) parts.Add(part);
                }
            }
            mTip.SetToolTip(control, string.Join(Environment.NewLine, parts));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
        /// <summary>
        /// Both calls do nothing here, while the DevComponents Highlighter draws a colored frame
        /// around the control, on focus for SetHighlightOnFocus.
        /// </summary>
        public void SetHighlightColor(Control control, eHighlightColor color) { }
        public void SetHighlightOnFocus(Control control, bool highlight) { }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        /// <summary>
        /// Only stored, so an empty box shows no watermark, unlike DevComponents, which draws
        /// WatermarkText in gray while the box is empty.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }

    /// <summary>A combo box that draws its own items when the designer makes it owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        private string mRaisedText;

        public eDotNetBarStyle Style { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            mRaisedText = Text;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// A new selection changes the text, and Windows says so; Mono raises no TextChanged for a
        /// drop-down list, so it is raised here once for the new text.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (Text != mRaisedText) OnTextChanged(EventArgs.Empty);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A combo box that lists a bound list as the nodes of a tree with columns: AdvTree.Nodes[i]
    /// stands for item i, and further cells added to a node fill the later columns.
    /// </summary>
    public class ComboTree : ComboBox
    {
        public ComboTree()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// The combo box does not show this tree. Its drop-down lists Items as a plain combo box
        /// does, so cells added to these nodes do not appear, unlike DevComponents, which drops the
        /// tree down with its columns.
        /// </summary>
        public AdvTree.AdvTree AdvTree { get; } = new AdvTree.AdvTree();
        public AdvTree.ColumnHeaderCollection Columns { get { return AdvTree.Columns; } }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }

        public new object DataSource
        {
            // The setter does not pass the value to the base, so this reads back null here, while
            // the DevComponents ComboTree returns the bound object.
            get { return base.DataSource; }
            set
            {
                Items.Clear();
                AdvTree.Nodes.Clear();
                if (Columns.Count == 0) Columns.Add(new AdvTree.ColumnHeader());
                System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
                if (list == null) return;
                foreach (object item in list)
                {
                    Items.Add(item);
                    AdvTree.Nodes.Add(new AdvTree.Node { Text = Convert.ToString(item) });
                }
            }
        }
    }

    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle mStyle;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>RadioButton makes the box one of a group: checking it clears the others of its parent.</summary>
        public eCheckBoxStyle CheckBoxStyle
        {
            get { return mStyle; }
            set { mStyle = value; AutoCheck = value != eCheckBoxStyle.RadioButton; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (mStyle == eCheckBoxStyle.RadioButton && !Checked) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (mStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX other = sibling as CheckBoxX;
                    if (other != null && other != this && other.mStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>An on/off switch: a push-style check box whose Value is its state.</summary>
    public class SwitchButton : CheckBox
    {
        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = "OFF";
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object ValueObject { get; set; }
        public event EventHandler ValueChanged;
        public bool Value { get { return Checked; } set { Checked = value; } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? "ON" : "OFF";
            base.OnCheckedChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }

    public class GroupPanel : TitledPanel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        internal override string Title { get { return Text; } }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A busy indicator: runs a marquee while IsRunning is set.</summary>
    public class CircularProgress : ProgressBar
    {
        private bool mRunning;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Only stored, so the indicator is a marquee bar in the system style, not the spinning
        /// circle in ProgressColor that DevComponents draws.
        /// </summary>
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public new eDotNetBarStyle Style { get; set; }

        public bool IsRunning
        {
            get { return mRunning; }
            set { mRunning = value; base.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    /// <summary>
    /// Shows the image as a PictureBox does, without the mirrored reflection under it that
    /// DevComponents draws.
    /// </summary>
    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A label whose text may carry markup (&lt;b&gt;, &lt;font&gt;...): it shows the text without the tags.</summary>
    public class ReflectionLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            // Tags are dropped rather than applied, so bold or colored runs show as plain text,
            // and no reflection is drawn, unlike DevComponents.
            string text = System.Text.RegularExpressions.Regex.Replace(Text ?? string.Empty, "<[^>]*>", string.Empty);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class SlidePanel : Panel
    {
        /// <summary>
        /// Only stored, since this panel has no slide-in or slide-out animation, unlike the
        /// DevComponents SlidePanel.
        /// </summary>
        public bool UsesBlockingAnimation { get; set; }
    }

    public class ColorData
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public float BrushAngle { get; set; }
        public float BrushSBSScale { get; set; }
        public eBrushTypes BrushType { get; set; }
    }

    public class ClockHandStyleData
    {
        public bool DrawOverCap { get; set; }
        public ColorData HandColor { get; set; }
        public eHandStyles HandStyle { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
    }

    public class ClockStyleData
    {
        public ColorData BezelColor { get; set; }
        public ColorData CapColor { get; set; }
        public float CapSize { get; set; }
        public ColorData FaceColor { get; set; }
        public int GlassAngle { get; set; }
        public ClockHandStyleData HourHandStyle { get; set; }
        public ColorData LargeTickColor { get; set; }
        public float LargeTickWidth { get; set; }
        public ClockHandStyleData MinuteHandStyle { get; set; }
        public Color NumberColor { get; set; }
        public Font NumberFont { get; set; }
        public ClockHandStyleData SecondHandStyle { get; set; }
        public ColorData SmallTickColor { get; set; }
        public float SmallTickLength { get; set; }
        public float SmallTickWidth { get; set; }
        public eClockStyles Style { get; set; }
    }

    /// <summary>A clock face whose hands show Value; setting Value raises ValueChanged.</summary>
    public class AnalogClockControl : Control
    {
        private DateTime mValue = DateTime.Now;

        public AnalogClockControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Only stored, so the face is drawn white and black with a red second hand whatever
        /// ClockStyleData holds, unlike DevComponents, which paints from these styles.
        /// </summary>
        public eClockStyles ClockStyle { get; set; }
        public ClockStyleData ClockStyleData { get; set; }
        public eClockIndicatorStyles IndicatorStyle { get; set; }
        public bool IsEditable { get; set; }
        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get { return mValue; }
            set
            {
                if (mValue == value) return;
                mValue = value;
                Invalidate();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float size = Math.Min(ClientSize.Width, ClientSize.Height) - 4;
            if (size <= 0) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            float r = size / 2;
            g.FillEllipse(Brushes.White, c.X - r, c.Y - r, size, size);
            g.DrawEllipse(Pens.Black, c.X - r, c.Y - r, size, size);
            for (int i = 0; i < 12; i++) Hand(g, Pens.Gray, c, i * 30, r * 0.85f, r * 0.95f);
            TimeSpan t = mValue.TimeOfDay;
            using (Pen hour = new Pen(Color.Black, 3), minute = new Pen(Color.Black, 2))
            {
                Hand(g, hour, c, (float)(t.TotalHours % 12 * 30), 0, r * 0.5f);
                Hand(g, minute, c, (float)(t.TotalMinutes % 60 * 6), 0, r * 0.75f);
            }
            Hand(g, Pens.Red, c, t.Seconds * 6, 0, r * 0.85f);
        }

        private static void Hand(Graphics g, Pen pen, PointF c, float degrees, float from, float to)
        {
            double a = (degrees - 90) * Math.PI / 180;
            float x = (float)Math.Cos(a), y = (float)Math.Sin(a);
            g.DrawLine(pen, c.X + x * from, c.Y + y * from, c.X + x * to, c.Y + y * to);
        }
    }

    public class DataGridViewX : DataGridView { }

    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        public CheckState CheckState { get; set; }
        public object CheckValue { get; set; }
        public bool Checked { get; set; }
    }

    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public int DropDownHeight { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public ImeMode ImeMode { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public RightToLeft RightToLeft { get; set; }
    }

    /// <summary>A text column of dates, shown and typed in the column's format.</summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        private eDateTimePickerFormat mFormat;
        private string mCustomFormat;

        public DataGridViewDateTimeInputColumn()
        {
            ValueType = typeof(DateTime);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public Editors.DateTimeAdv.MonthCalendarSettings MonthCalendar { get; } = new Editors.DateTimeAdv.MonthCalendarSettings();
        /// <summary>
        /// Only stored, since cells are edited as text here, with no date picker or spinner as in
        /// DevComponents.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public string CustomFormat { get { return mCustomFormat; } set { mCustomFormat = value; ApplyFormat(); } }
        public eDateTimePickerFormat Format { get { return mFormat; } set { mFormat = value; ApplyFormat(); } }

        private void ApplyFormat()
        {
            DefaultCellStyle.Format = mFormat == eDateTimePickerFormat.Custom ? mCustomFormat
                : mFormat == eDateTimePickerFormat.Long ? "D" : "d";
        }
    }

    /// <summary>A text column of whole numbers.</summary>
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewIntegerInputColumn()
        {
            ValueType = typeof(int);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        /// <summary>
        /// Only stored, so cells take any whole number that int accepts, while the DevComponents
        /// column keeps input between MinValue and MaxValue.
        /// </summary>
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public bool ShowUpDown { get; set; }
    }

    public class DataGridViewMaskedTextBoxAdvColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public CultureInfo Culture { get; set; }
        public ImeMode ImeMode { get; set; }
        /// <summary>
        /// Only stored, since cells here are plain text cells with no input mask, unlike the
        /// DevComponents column, which edits through a masked text box.
        /// </summary>
        public string Mask { get; set; }
        public char PasswordChar { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public string Text { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public string WatermarkText { get; set; }
    }

    public class DataGridViewProgressBarXColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Cells show their value as text rather than as a progress bar, unlike the DevComponents
        /// column.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        public string Text { get; set; }
    }
}
