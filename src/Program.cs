using System;
using System.Windows.Forms;
using log4net;
using BelneVo.Core.Common;

namespace BelneVo.Crawler.Gui
{
    static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        public static MainForm MainForm;

        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                MainForm = new MainForm();
                Application.Run(MainForm);
            }
            catch (Exception e)
            {
                // The dialog is shown before the fatal entry is logged, so the log is written only
                // after the user closes it.
                MessageBox.Show(e.ToString(), "Fatal exception occured, see log for details!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Fatal("", e);
            }

            // The log file is sent after Run returns or after the fatal exception has been
            // handled, so it is sent on both paths.
            Utils.SendLogFile(@"BelneVo.Crawler.Gui.log");
        }
    }
}
