/*
 * Enables visual styles and GDI text rendering before any window exists, then runs MainForm's
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using DirectoryQueryForms;

[assembly: log4net.Config.XmlConfigurator(Watch = false)]

namespace ADClientTestApp {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
