// Stand-in for the DotNetBar control library (DevComponents.DotNetBar), which no registry here serves:
// only the members that frmInfo and frmHilfe use, built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Metro }
    public enum eStyle { Metro }
    public enum eTabStripAlignment { Top }
    public enum eGrabHandleStyle { Caption }
    public enum eSymbolSet { Material }
    public enum eButtonColor { Flat }
    public enum eBorderType { SingleLine }
    public enum eColorSchemePart { PanelBackground, PanelBorder, PanelText }

    public static class MessageBoxEx
    {
        /// <summary>
        /// Setting this only stores the value in this stub, while DotNetBar's MessageBoxEx uses it
        /// to switch the glass effect of its message boxes.
        /// </summary>
        public static bool EnableGlass { get; set; }
    }

    // Keeps the form style and colours the open MetroForms with the canvas colour of its parameters.
    public class StyleManager : Component
    {
        private eStyle _ManagerStyle;
        private Metro.ColorTables.MetroColorGeneratorParameters _MetroColorParameters;

        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle
        {
            get { return _ManagerStyle; }
            set { _ManagerStyle = value; ColourOpenForms(); }
        }

        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters
        {
            get { return _MetroColorParameters; }
            set { _MetroColorParameters = value; ColourOpenForms(); }
        }

        /// <summary>
        /// Only the canvas colour of open MetroForms is applied here, and ManagerStyle alone
        /// changes nothing visible, whereas DotNetBar's StyleManager restyles all of its controls.
        /// </summary>
        private void ColourOpenForms()
        {
            if (_MetroColorParameters == null) return;
            foreach (Form form in Application.OpenForms)
            {
                if (form is Metro.MetroForm) form.BackColor = _MetroColorParameters.CanvasColor;
            }
        }
    }

    // A toolbar that shows its items in a row.
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            AutoSize = false;
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public StyleClass BackgroundStyle { get; } = new StyleClass();
        public StyleClass BackgroundMouseOverStyle { get; } = new StyleClass();
        /// <summary>
        /// This property and the ones up to Style are only stored and never affect drawing here,
        /// unlike in DotNetBar, where they change how the bar looks and lays out its items.
        /// </summary>
        public bool AntiAlias { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DisplayMoreItemsOnMenu { get { return CanOverflow; } set { CanOverflow = value; } }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public bool EqualButtonSize { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool IsMaximized { get; set; }
        public eDotNetBarStyle Style { get; set; }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(); }
    }

    public class StyleClass
    {
        public string Class { get; set; } = "";
    }

    public class BaseItem : ToolStripButton
    {
        public BaseItem()
        {
            DisplayStyle = ToolStripItemDisplayStyle.Image;
        }
    }

    public class ButtonItem : BaseItem
    {
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public eSymbolSet SymbolSet { get; set; }

        // An item that begins a group stands apart from the one before it.
        public bool BeginGroup
        {
            get { return Margin.Left > DefaultMargin.Left; }
            set { Margin = new Padding(DefaultMargin.Left + (value ? 12 : 0), DefaultMargin.Top, DefaultMargin.Right, DefaultMargin.Bottom); }
        }
    }

    public class ButtonX : Button
    {
        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color SymbolColor { get; set; }
    }

    // A panel that draws its text inside its padding, aligned and bordered as its Style says.
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var back = !Enabled && !DisabledBackColor.IsEmpty ? DisabledBackColor : Style.BackColor1.Color;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Style.Border == eBorderType.SingleLine && Style.BorderWidth > 0)
            {
                using (var pen = new Pen(Style.BorderColor.Color, Style.BorderWidth))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            var inside = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var brush = new SolidBrush(Style.ForeColor.Color))
            using (var format = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, Font, brush, inside, format);
        }
    }

    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor { ColorSchemePart = eColorSchemePart.PanelBackground };
        public eBorderType Border { get; set; }
        public SchemeColor BorderColor { get; } = new SchemeColor { ColorSchemePart = eColorSchemePart.PanelBorder };
        public int BorderWidth { get; set; }
        public SchemeColor ForeColor { get; } = new SchemeColor { ColorSchemePart = eColorSchemePart.PanelText };
        /// <summary>
        /// The gradient angle is ignored, because OnPaint fills with one solid colour where
        /// DotNetBar paints a gradient.
        /// </summary>
        public int GradientAngle { get; set; }
    }

    // A colour taken from a part of the colour scheme.
    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }

        public Color Color
        {
            get
            {
                if (ColorSchemePart == eColorSchemePart.PanelText) return SystemColors.ControlText;
                if (ColorSchemePart == eColorSchemePart.PanelBorder) return SystemColors.ControlDark;
                // Always returns fixed system colours for each scheme part, whereas DotNetBar
                // takes the colour from the current colour table.
                return SystemColors.Control;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum eWarningBoxColorScheme { Yellow }

    // A bar that shows its image and its text, with <b>…</b> in bold, and a close button while that is visible.
    public class WarningBox : Control
    {
        private readonly Button closeButton = new Button { Text = "×", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };
        private bool _CloseButtonVisible = true;
        private Image _Image;

        public WarningBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            closeButton.Click += (sender, e) => Visible = false;
            Controls.Add(closeButton);
        }

        /// <summary>
        /// ColorScheme and OptionsButtonVisible are stored but never used, so this stub shows
        /// neither the yellow scheme nor an options button, as DotNetBar's WarningBox does.
        /// </summary>
        public eWarningBoxColorScheme ColorScheme { get; set; }
        public bool OptionsButtonVisible { get; set; }

        public bool CloseButtonVisible
        {
            get { return _CloseButtonVisible; }
            set { _CloseButtonVisible = value; closeButton.Visible = value; }
        }

        public Image Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Padding.Left + 4;
            if (_Image != null)
            {
                e.Graphics.DrawImage(_Image, new Rectangle(x, (Height - _Image.Height) / 2, _Image.Width, _Image.Height));
                x += _Image.Width + 4;
            }
            bool bold = false;
            foreach (string part in Regex.Split(Text, "(</?b>)"))
            {
                if (part == "<b>" || part == "</b>")
                {
                    bold = part == "<b>";
                    continue;
                }
                using (var font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular))
                {
                    var size = TextRenderer.MeasureText(e.Graphics, part, font, Size.Empty, TextFormatFlags.NoPadding);
                    TextRenderer.DrawText(e.Graphics, part, font, new Point(x, (Height - size.Height) / 2), ForeColor, TextFormatFlags.NoPadding);
                    x += size.Width;
                }
            }
        }
    }
}
