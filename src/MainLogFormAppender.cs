/*
 * A log4net appender that renders each event and hands it to the main form's Logger. It drops
 * events until Program.MainForm is set.
 */
using log4net.Appender;
using log4net.Core;
using BelneVo.Core.Common;

namespace BelneVo.Crawler.Gui
{
    public class MainLogFormAppender : AppenderSkeleton
    {
        protected override void Append(LoggingEvent loggingEvent)
        {
            if (Program.MainForm == null)
                return;

            // Off the UI thread the call is queued with BeginInvoke, so the logging thread never
            // waits on the form.
            if (Program.MainForm.InvokeRequired)
                Program.MainForm.BeginInvoke(new LogEvent(Program.MainForm.Logger), RenderLoggingEvent(loggingEvent));
            else
                Program.MainForm.Logger(RenderLoggingEvent(loggingEvent));

        }
    }
}
