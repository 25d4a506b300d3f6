// Stand-in for a rendering web browser, which can't be had here (Mono's WebBrowser has no
// engine): it fetches pages over HTTP, keeps their text, title and links, and shows title and
// text in a window of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace BelneVo.Core.Runtime
{
    public class Browser : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Browser));

        private static readonly Regex TitleRegex = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex LinkRegex = new Regex(@"<a\s[^>]*href\s*=\s*[""']([^""']*)[""']", RegexOptions.IgnoreCase);
        private static readonly Regex MarkupRegex = new Regex(@"<(script|style)[^>]*>.*?</\1>|<[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly TextBox _textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly object _lock = new object();
        private readonly IntPtr _handle;
        private HttpWebRequest _request;
        private bool _stopped;

        /// <summary>
        /// The window is created hidden, on the calling thread.
        /// </summary>
        public Browser()
        {
            Controls.Add(_textBox);
            Size = new System.Drawing.Size(640, 480);
            DocumentTitle = "";
            Links = new Uri[0];
            _handle = Handle;
        }

        public Uri Url { get; private set; }
        public string DocumentTitle { get; private set; }
        public string DocumentText { get; private set; }
        public int DocumentLength { get; private set; }
        public IList<Uri> Links { get; private set; }

        public IntPtr MainWindowHandle
        {
            get { return _handle; }
        }

        /// <summary>
        /// Loads the page, on the calling thread; a page that fails throws.
        /// </summary>
        public void Navigate(Uri url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            lock (_lock)
            {
                if (_stopped)
                    throw new WebException("The browser is stopped", WebExceptionStatus.RequestCanceled);
                _request = request;
            }

            byte[] bytes;
            using (var response = request.GetResponse())
            using (var body = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(body);
                bytes = body.ToArray();
            }

            var html = Encoding.UTF8.GetString(bytes);
            var links = new List<Uri>();
            foreach (Match m in LinkRegex.Matches(html))
            {
                Uri link;
                if (Uri.TryCreate(url, WebUtility.HtmlDecode(m.Groups[1].Value), out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                    links.Add(new Uri(link.GetLeftPart(UriPartial.Query)));
            }

            var title = TitleRegex.Match(html);
            lock (_lock)
            {
                Url = url;
                DocumentTitle = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : "";
                DocumentText = WebUtility.HtmlDecode(MarkupRegex.Replace(html, " ").Trim());
                DocumentLength = bytes.Length;
                Links = links;
            }
            BeginInvoke((MethodInvoker)delegate
            {
                Text = DocumentTitle;
                _textBox.Text = DocumentText;
            });
        }

        /// <summary>
        /// Loads the current page again, in the background.
        /// </summary>
        public void Reload()
        {
            var url = Url;
            if (url == null)
                return;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    Navigate(url);
                }
                catch (Exception e)
                {
                    Log.Warn("Reloading " + url + " failed", e);
                }
            });
        }

        /// <summary>
        /// Abandons the page being loaded; no page loads after this.
        /// </summary>
        internal void Stop()
        {
            lock (_lock)
            {
                _stopped = true;
                if (_request != null)
                    _request.Abort();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window only hides it: the crawler keeps its browser.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
