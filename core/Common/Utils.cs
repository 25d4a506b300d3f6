using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using log4net;

namespace BelneVo.Core.Common
{
    public static class Utils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Utils));

        public enum ShowWindowCommand
        {
            ShowNormal = 1
        }

        /// <summary>
        /// The folder of the program's exe, ending in a separator.
        /// </summary>
        public static string GetFolder()
        {
            return Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Brings the window of this process with that handle up, in front. Windows Forms does the
        /// work, so it runs on the window's thread and needs no user32.
        /// </summary>
        public static void ShowWindow(IntPtr handle, ShowWindowCommand command)
        {
            var form = (Form)Control.FromHandle(handle);
            if (command == ShowWindowCommand.ShowNormal)
                form.WindowState = FormWindowState.Normal;
            form.Show();
            form.BringToFront();
            form.Activate();
        }

        /// <summary>
        /// Mails the file of that name in the app folder as an attachment, through the SMTP server
        /// of the program's config (system.net mailSettings; the recipient is the appSetting
        /// LogRecipient). A send that fails is logged.
        /// </summary>
        public static void SendLogFile(string fileName)
        {
            try
            {
                // log4net still holds the file open for writing.
                using (var stream = new FileStream(GetFolder() + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var message = new MailMessage())
                using (var client = new SmtpClient())
                {
                    message.To.Add(ConfigurationManager.AppSettings["LogRecipient"]);
                    message.Subject = "Log file " + fileName;
                    message.Body = fileName + " is attached.";
                    message.Attachments.Add(new Attachment(stream, fileName));
                    client.Send(message);
                }
                Log.Info("Sent log file " + fileName);
            }
            catch (Exception e)
            {
                Log.Error("Could not send log file " + fileName, e);
            }
        }
    }
}
