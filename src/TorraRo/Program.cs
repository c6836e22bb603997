using System;
using System.Windows.Forms;
using PanSysData;

namespace TorraRo
{
    /// <summary>
    /// The program's start.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the utility services, a new document and the main window, and runs it; a file
        /// named on the command line is opened as test data.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CFrmMain frmMain = CreateMainWindow();
            if (args.Length > 0)
                frmMain.Shown += (sender, e) => frmMain.bOpenTestData(args[0]);
            Application.Run(frmMain);
        }   //  Main()

        /// <summary>
        /// Creates the utility services and a new document, and the main window over them.
        /// </summary>
        public static CFrmMain CreateMainWindow()
        {
            IPanUtils objPanUtils = new IPanUtils();
            CPanSysGlobalData CobjPS = new CPanSysGlobalData(objPanUtils);
            return new CFrmMain(CobjPS);
        }   //  CreateMainWindow()
    }   //  Program
}   //  namespace TorraRo
