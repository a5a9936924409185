/*
 * Shows a fixed information dialog: a yellow banner asking for registration, a panel with text
 * from the resources and an Okay button that closes the form. When the form loads it turns off
 * glass for the library's message boxes and applies the style saved in the user settings to its
 * style manager. Only the button's Click event is hooked through a property setter, and the
 * designer's component container owns the two image lists and the style manager.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Runtime.CompilerServices;
using MwSt2020.My;
namespace MwSt2020
{
    [DesignerGenerated()]
    public partial class frmInfo : DevComponents.DotNetBar.Metro.MetroForm
    {
        public frmInfo() : base()
        {
            // Load is subscribed before InitializeComponent, so the settings are applied on every
            // first show no matter how the form was built.
            Load += frmInfo_Load;
            InitializeComponent();
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container holds the image lists and the style manager, which are released
                // with the form only on a managed dispose.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The base form is disposed in the finally block even if releasing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        // Erforderlich für den Windows Form-Designer
        private System.ComponentModel.IContainer components;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        // Es kann mit dem Windows Form-Designer modifiziert werden.  
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            ImageList1 = new System.Windows.Forms.ImageList(components);
            ImageList2 = new System.Windows.Forms.ImageList(components);
            ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            WarningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            StyleManager1 = new DevComponents.DotNetBar.StyleManager(components);
            SuspendLayout();
            // 
            // ImageList1
            // 
            ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            ImageList1.Images.SetKeyName(0, "2_32x32.ico");
            // 
            // ImageList2
            // 
            ImageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList2.ImageStream");
            ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            ImageList2.Images.SetKeyName(0, "207.ico");
            ImageList2.Images.SetKeyName(1, "37_16x16.gif");
            // 
            // ButtonX1
            // 
            ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonX1.Image = (System.Drawing.Image)resources.GetObject("ButtonX1.Image");
            ButtonX1.Location = new System.Drawing.Point(345, 241);
            ButtonX1.Name = "ButtonX1";
            ButtonX1.Size = new System.Drawing.Size(103, 33);
            ButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            ButtonX1.SymbolColor = System.Drawing.Color.FromArgb(0, 192, 0);
            ButtonX1.TabIndex = 9;
            ButtonX1.Text = "&Okay";
            // 
            // PanelEx1
            // 
            PanelEx1.AutoScroll = true;
            PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            PanelEx1.Location = new System.Drawing.Point(0, 47);
            PanelEx1.Margin = new System.Windows.Forms.Padding(0);
            PanelEx1.Name = "PanelEx1";
            PanelEx1.Padding = new System.Windows.Forms.Padding(5);
            PanelEx1.Size = new System.Drawing.Size(460, 191);
            PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelEx1.Style.BorderWidth = 0;
            PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelEx1.Style.GradientAngle = 90;
            PanelEx1.TabIndex = 12;
            PanelEx1.Text = resources.GetString("PanelEx1.Text");
            // 
            // WarningBox1
            // 
            WarningBox1.BackColor = System.Drawing.Color.FromArgb(255, 230, 159);
            WarningBox1.CloseButtonVisible = false;
            WarningBox1.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            WarningBox1.Dock = System.Windows.Forms.DockStyle.Top;
            WarningBox1.ForeColor = System.Drawing.Color.Black;
            WarningBox1.Image = (System.Drawing.Image)resources.GetObject("WarningBox1.Image");
            WarningBox1.Location = new System.Drawing.Point(0, 0);
            WarningBox1.Name = "WarningBox1";
            WarningBox1.OptionsButtonVisible = false;
            WarningBox1.Size = new System.Drawing.Size(460, 41);
            WarningBox1.TabIndex = 11;
            WarningBox1.Text = "<b>Kostenlose Vollversion</b> bitte zuerst registrieren.";
            // 
            // StyleManager1
            // 
            StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(1, 115, 199));
            // 
            // frmInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 275);
            Controls.Add(PanelEx1);
            Controls.Add(WarningBox1);
            Controls.Add(ButtonX1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmInfo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Information";
            ResumeLayout(false);
        }

        [AccessedThroughProperty("ImageList1")]
        private System.Windows.Forms.ImageList _ImageList1;

        internal virtual System.Windows.Forms.ImageList ImageList1
        {
            get
            {
                return _ImageList1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        [AccessedThroughProperty("ImageList2")]
        private System.Windows.Forms.ImageList _ImageList2;

        internal virtual System.Windows.Forms.ImageList ImageList2
        {
            get
            {
                return _ImageList2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ImageList2 = value;
            }
        }

        [AccessedThroughProperty("ButtonX1")]
        private DevComponents.DotNetBar.ButtonX _ButtonX1;

        /// <summary>
        /// As the other setters do, this detaches the Click handler from the old button before
        /// storing the new one and reattaches it afterwards, so a button that is reassigned never
        /// closes the form twice.
        /// </summary>
        internal virtual DevComponents.DotNetBar.ButtonX ButtonX1
        {
            get
            {
                return _ButtonX1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler Click = ButtonX1_Click;
                if (_ButtonX1 is object)
                {
                    _ButtonX1.Click -= Click;
                }

                _ButtonX1 = value;
                if (_ButtonX1 is object)
                {
                    _ButtonX1.Click += Click;
                }
            }
        }

        [AccessedThroughProperty("WarningBox1")]
        private DevComponents.DotNetBar.Controls.WarningBox _WarningBox1;

        internal virtual DevComponents.DotNetBar.Controls.WarningBox WarningBox1
        {
            get
            {
                return _WarningBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _WarningBox1 = value;
            }
        }

        [AccessedThroughProperty("PanelEx1")]
        private DevComponents.DotNetBar.PanelEx _PanelEx1;

        internal virtual DevComponents.DotNetBar.PanelEx PanelEx1
        {
            get
            {
                return _PanelEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PanelEx1 = value;
            }
        }

        [AccessedThroughProperty("StyleManager1")]
        private DevComponents.DotNetBar.StyleManager _StyleManager1;

        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1
        {
            get
            {
                return _StyleManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StyleManager1 = value;
            }
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmInfo_Load(object sender, EventArgs e)
        {
            // EnableGlass is set on the message box type itself rather than on this form, so it
            // affects every message box the program shows after this dialog has loaded.
            DevComponents.DotNetBar.MessageBoxEx.EnableGlass = false;
            // The saved FormStyle setting is cast straight to the style enumeration, so the stored
            // number must be a valid member of it; it replaces the Metro style the designer set.
            StyleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)MySettingsProperty.Settings.FormStyle;
        }
    }
}
