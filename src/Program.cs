/*
 * Opens the help form when the first argument is exactly "hilfe", otherwise the info form.
 */
using System;
using System.Windows.Forms;
namespace MwSt2020
{
    static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(args.Length > 0 && args[0] == "hilfe" ? (Form)new frmHilfe() : new frmInfo());
        }
    }
}
