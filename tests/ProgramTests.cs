/*
 * Drives the real Main on the test thread. A one-shot Application.Idle handler runs each test's
 * checks inside the message loop once the form is up. The form must then close so that
 * Application.Run and Main return. Any exception from the checks is kept and rethrown after the
 * loop ends, and so is a preset failure when the checks never finish.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MwSt2020.My;
using Xunit;

namespace MwSt2020.Tests
{
    public class ProgramTests
    {
        // Starts the program through Main and hands the form it opens to the user, once it is up.
        private static void Run<T>(string[] args, Action<T> user) where T : Form
        {
            // Set up as a failure first, so Run still throws after Main returns if the checks
            // never complete.
            Exception failure = new InvalidOperationException(typeof(T).Name + " kam nicht hoch");
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // The handler is removed before the checks run so that they run once, not on every
                // idle pass.
                Application.Idle -= idle;
                var shown = Application.OpenForms.OfType<T>().Single();
                try
                {
                    user(shown);
                    failure = null;
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Closing the form ends Application.Run so the captured failure can be
                    // rethrown, and on success the checks must close the form themselves.
                    shown.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                Program.Main(args);
            }
            finally
            {
                // Removes the handler even if Main throws, so it cannot fire during a later test.
                Application.Idle -= idle;
            }
            if (failure != null) throw failure;
        }

        [Fact]
        public void InfoShowsNoticeAndTextAppliesSavedStyleAndClosesOnOkay()
        {
            // A value other than the default Metro (0) shows that frmInfo reads the saved style,
            // and the finally block restores it because the settings object is shared.
            MySettings.Default.FormStyle = 3;
            try
            {
                Run<frmInfo>(new string[0], info =>
                {
                    Assert.Equal("<b>Kostenlose Vollversion</b> bitte zuerst registrieren.", info.WarningBox1.Text);
                    Assert.Contains("MwSt2020", info.PanelEx1.Text);
                    Assert.Equal((eStyle)3, info.StyleManager1.ManagerStyle);
                    info.ButtonX1.PerformClick();
                    Assert.True(info.IsDisposed);
                });
            }
            finally
            {
                MySettings.Default.FormStyle = (int)eStyle.Metro;
            }
        }

        [Fact]
        public void HelpOpensWithToolbarBackAndForwardDisabledAndClosesOnBeenden()
        {
            Run<frmHilfe>(new[] { "hilfe" }, help =>
            {
                Assert.Equal(new[] { "Zurück", "Vorwärts", "Startseite", "Beenden" }, help.Bar1.Items.Cast<ButtonItem>().Select(item => item.Tooltip));
                Assert.False(help.ButtonItem1.Enabled);
                Assert.False(help.ButtonItem2.Enabled);
                // Home is clicked before Beenden so that its handler runs while the form is still
                // open.
                help.ButtonItem3.PerformClick();
                help.ButtonItem4.PerformClick();
                Assert.True(help.IsDisposed);
            });
        }
    }
}
