/*
 * Shows the program's online help in an embedded web browser, with a toolbar for back, forward,
 * home and close. Loading the form starts the wait cursor and navigates to the fixed help address,
 * and each finished document puts its title in the caption and restores the cursor. The back and
 * forward buttons start disabled and are switched on and off only by the browser's CanGoBack and
 * CanGoForward change events. A request to open a new browser window is cancelled and opened
 * instead in a fresh copy of this form. The property setters hook each control's events, so the
 * handlers only work once InitializeComponent has assigned the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Runtime.CompilerServices;
namespace MwSt2020
{
    [DesignerGenerated()]
    public partial class frmHilfe : DevComponents.DotNetBar.Metro.MetroForm
    {
        public frmHilfe()
        {
            // Load is subscribed before InitializeComponent, so the handler is in place before the
            // form can be shown; the control events are hooked later by the property setters that
            // InitializeComponent triggers.
            Load += frmHilfe_Load;
            InitializeComponent();
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only a managed dispose releases the container, and only if the designer created
                // one; this form's InitializeComponent never assigns it, so here it stays null and
                // only the base dispose runs.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The finally block makes the base form dispose even if releasing the container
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHilfe));
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            Bar1 = new DevComponents.DotNetBar.Bar();
            ButtonItem1 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)Bar1).BeginInit();
            SuspendLayout();
            // 
            // WebBrowser1
            // 
            WebBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            WebBrowser1.Location = new System.Drawing.Point(0, 60);
            WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new System.Drawing.Size(1028, 593);
            WebBrowser1.TabIndex = 0;
            // 
            // Bar1
            // 
            Bar1.AccessibleDescription = "DotNetBar Bar (Bar1)";
            Bar1.AccessibleName = "DotNetBar Bar";
            Bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            Bar1.AntiAlias = true;
            // 
            // 
            // 
            Bar1.BackgroundMouseOverStyle.Class = "";
            Bar1.BackgroundStyle.Class = "";
            Bar1.ContainerControlProcessDialogKey = true;
            Bar1.DisplayMoreItemsOnMenu = true;
            Bar1.Dock = System.Windows.Forms.DockStyle.Top;
            Bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            Bar1.EqualButtonSize = true;
            Bar1.Font = new System.Drawing.Font("Segoe UI", 9.0f);
            Bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            Bar1.IsMaximized = false;
            Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]{ButtonItem1, ButtonItem2, ButtonItem3, ButtonItem4});
            Bar1.Location = new System.Drawing.Point(0, 0);
            Bar1.Name = "Bar1";
            Bar1.Size = new System.Drawing.Size(1028, 59);
            Bar1.Stretch = true;
            Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            Bar1.TabIndex = 1;
            Bar1.TabStop = false;
            Bar1.Text = "Bar1";
            // 
            // ButtonItem1
            // 
            ButtonItem1.Enabled = false;
            ButtonItem1.Image = (System.Drawing.Image)resources.GetObject("ButtonItem1.Image");
            ButtonItem1.Name = "ButtonItem1";
            ButtonItem1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            ButtonItem1.Text = "ButtonItem1";
            ButtonItem1.Tooltip = "Zurück";
            // 
            // ButtonItem2
            // 
            ButtonItem2.Enabled = false;
            ButtonItem2.Image = (System.Drawing.Image)resources.GetObject("ButtonItem2.Image");
            ButtonItem2.Name = "ButtonItem2";
            ButtonItem2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            ButtonItem2.Text = "ButtonItem2";
            ButtonItem2.Tooltip = "Vorwärts";
            // 
            // ButtonItem3
            // 
            ButtonItem3.BeginGroup = true;
            ButtonItem3.Image = (System.Drawing.Image)resources.GetObject("ButtonItem3.Image");
            ButtonItem3.Name = "ButtonItem3";
            ButtonItem3.Text = "ButtonItem3";
            ButtonItem3.Tooltip = "Startseite";
            // 
            // ButtonItem4
            // 
            ButtonItem4.BeginGroup = true;
            ButtonItem4.Image = (System.Drawing.Image)resources.GetObject("ButtonItem4.Image");
            ButtonItem4.Name = "ButtonItem4";
            ButtonItem4.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            ButtonItem4.Text = "ButtonItem4";
            ButtonItem4.Tooltip = "Beenden";
            // 
            // frmHilfe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1028, 652);
            Controls.Add(Bar1);
            Controls.Add(WebBrowser1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmHilfe";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Hilfe";
            ((System.ComponentModel.ISupportInitialize)Bar1).EndInit();
            ResumeLayout(false);
        }

        [AccessedThroughProperty("WebBrowser1")]
        private System.Windows.Forms.WebBrowser _WebBrowser1;

        /// <summary>
        /// Replacing the browser moves the five handlers: they are detached from the old control
        /// before the field changes and attached to the new one after. A replaced control then no
        /// longer calls back into this form, and assigning the same control again does not add the
        /// handlers twice. Assigning null simply leaves the form without a hooked browser.
        /// </summary>
        internal virtual System.Windows.Forms.WebBrowser WebBrowser1
        {
            get
            {
                return _WebBrowser1;
            }

            // Synchronized locks the form instance for the whole setter, so the detach, swap and
            // attach steps cannot interleave with another setter call on the same form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.WebBrowserDocumentCompletedEventHandler DocumentCompleted = WebBrowser1_DocumentCompleted;
                System.EventHandler CanGoBackChanged = WebBrowser1_CanGoBackChanged;
                System.EventHandler CanGoForwardChanged = WebBrowser1_CanGoForwardChanged;
                System.ComponentModel.CancelEventHandler NewWindow = WebBrowser1_NewWindow;
                System.Windows.Forms.WebBrowserProgressChangedEventHandler ProgressChanged = WebBrowser1_ProgressChanged;
                if (_WebBrowser1 is object)
                {
                    _WebBrowser1.DocumentCompleted -= DocumentCompleted;
                    _WebBrowser1.CanGoBackChanged -= CanGoBackChanged;
                    _WebBrowser1.CanGoForwardChanged -= CanGoForwardChanged;
                    _WebBrowser1.NewWindow -= NewWindow;
                    _WebBrowser1.ProgressChanged -= ProgressChanged;
                }

                _WebBrowser1 = value;
                if (_WebBrowser1 is object)
                {
                    _WebBrowser1.DocumentCompleted += DocumentCompleted;
                    _WebBrowser1.CanGoBackChanged += CanGoBackChanged;
                    _WebBrowser1.CanGoForwardChanged += CanGoForwardChanged;
                    _WebBrowser1.NewWindow += NewWindow;
                    _WebBrowser1.ProgressChanged += ProgressChanged;
                }
            }
        }

        [AccessedThroughProperty("Bar1")]
        private DevComponents.DotNetBar.Bar _Bar1;

        internal virtual DevComponents.DotNetBar.Bar Bar1
        {
            get
            {
                return _Bar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Bar1 = value;
            }
        }

        [AccessedThroughProperty("ButtonItem1")]
        private DevComponents.DotNetBar.ButtonItem _ButtonItem1;

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem1
        {
            get
            {
                return _ButtonItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each button setter works the same way with only the Click handler: it detaches
                // from the old item, stores the new one and attaches if it is not null.
                System.EventHandler Click = ButtonItem1_Click;
                if (_ButtonItem1 is object)
                {
                    _ButtonItem1.Click -= Click;
                }

                _ButtonItem1 = value;
                if (_ButtonItem1 is object)
                {
                    _ButtonItem1.Click += Click;
                }
            }
        }

        [AccessedThroughProperty("ButtonItem2")]
        private DevComponents.DotNetBar.ButtonItem _ButtonItem2;

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem2
        {
            get
            {
                return _ButtonItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler Click = ButtonItem2_Click;
                if (_ButtonItem2 is object)
                {
                    _ButtonItem2.Click -= Click;
                }

                _ButtonItem2 = value;
                if (_ButtonItem2 is object)
                {
                    _ButtonItem2.Click += Click;
                }
            }
        }

        [AccessedThroughProperty("ButtonItem3")]
        private DevComponents.DotNetBar.ButtonItem _ButtonItem3;

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem3
        {
            get
            {
                return _ButtonItem3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler Click = ButtonItem3_Click;
                if (_ButtonItem3 is object)
                {
                    _ButtonItem3.Click -= Click;
                }

                _ButtonItem3 = value;
                if (_ButtonItem3 is object)
                {
                    _ButtonItem3.Click += Click;
                }
            }
        }

        [AccessedThroughProperty("ButtonItem4")]
        private DevComponents.DotNetBar.ButtonItem _ButtonItem4;

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem4
        {
            get
            {
                return _ButtonItem4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler Click = ButtonItem4_Click;
                if (_ButtonItem4 is object)
                {
                    _ButtonItem4.Click -= Click;
                }

                _ButtonItem4 = value;
                if (_ButtonItem4 is object)
                {
                    _ButtonItem4.Click += Click;
                }
            }
        }

        private void frmHilfe_Load(object sender, EventArgs e)
        {
            // The wait cursor stays until the first DocumentCompleted event resets it, so it
            // remains if the page never finishes loading.
            Cursor = Cursors.WaitCursor;
            // Script errors on the help pages are suppressed so they do not pop up dialogs over
            // the form.
            WebBrowser1.ScriptErrorsSuppressed = true;
            WebBrowser1.Navigate("https://www.mwst-hilfe.example/hilfe/mwst/");
        }

        private void ButtonItem1_Click(object sender, EventArgs e)
        {
            WebBrowser1.GoBack();
        }

        private void ButtonItem2_Click(object sender, EventArgs e)
        {
            WebBrowser1.GoForward();
        }

        private void ButtonItem3_Click(object sender, EventArgs e)
        {
            WebBrowser1.Navigate("https://www.mwst-hilfe.example/hilfe/mwst/");
        }

        private void ButtonItem4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This fires for every completed document, so the caption always shows the title of the
        /// most recently finished one.
        /// </summary>
        private void WebBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            Text = WebBrowser1.DocumentTitle;
            Cursor = Cursors.Default;
        }

        private void WebBrowser1_CanGoBackChanged(object sender, EventArgs e)
        {
            // The two tests together set Enabled to exactly the current CanGoBack value, so the
            // button matches the browser history after each change.
            if (WebBrowser1.CanGoBack)
            {
                ButtonItem1.Enabled = true;
            }

            if (!WebBrowser1.CanGoBack)
            {
                ButtonItem1.Enabled = false;
            }
        }

        private void WebBrowser1_CanGoForwardChanged(object sender, EventArgs e)
        {
            // Works like the back button: Enabled ends up equal to CanGoForward.
            if (WebBrowser1.CanGoForward)
            {
                ButtonItem2.Enabled = true;
            }

            if (!WebBrowser1.CanGoForward)
            {
                ButtonItem2.Enabled = false;
            }
        }

        private void WebBrowser1_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling stops the browser from opening its own separate window; the page opens in
            // a new help form instead, with its address taken from this browser's StatusText.
            e.Cancel = true;
            var f = new frmHilfe();
            var url = WebBrowser1.StatusText;
            // Show comes first so the new form's Load handler, which starts the home page
            // navigation, has already run; the Navigate call after it then replaces that with the
            // requested address.
            f.Show();
            f.WebBrowser1.Navigate(url);
        }

        private void WebBrowser1_ProgressChanged(object sender, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
        {
        }
    }
}
