/*
 * Starts the program: enables visual styles, then hands a main form built from the command-line
 * arguments to SingleApplication.Run.
 */
using System;
using System.Windows.Forms;
using SACommons;

namespace G_IMG {
    internal static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SingleApplication.Run(new frmMain(args));            
        }
    }
}
