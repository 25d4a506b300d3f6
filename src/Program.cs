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
                RemoteCrawlerProcess.StartServer();
                Application.Run(MainForm);
            }
            catch (Exception e)
            {
                // The fatal entry is logged before the dialog is shown, so the log holds the details
                // that the dialog asks the user to read.
                Log.Fatal("", e);
                MessageBox.Show(e.ToString(), "Fatal exception occured, see log for details!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The log file is sent after Run returns or after the fatal exception has been
            // handled, so it is sent on both paths.
            Utils.SendLogFile(@"BelneVo.Crawler.Gui.log");
        }
    }
}
