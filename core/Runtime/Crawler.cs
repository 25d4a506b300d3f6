using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// Crawls one site on a thread of its own: the start page, then the links its pages hold on
    /// the same host, each URL once, up to MaxPages pages.
    /// </summary>
    public class Crawler : ICrawler
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Crawler));

        // Set while the crawler may go on; reset while it is paused.
        private readonly ManualResetEvent _goOn = new ManualResetEvent(false);
        private volatile bool _stopping;
        private Thread _thread;

        internal Crawler(int id, Context context, int maxPages)
        {
            Id = id;
            Context = context;
            MaxPages = maxPages;
            Url = context.Page.Url.ToString();
            ActionEngine = new ActionEngine();
            Browser = new Browser();
        }

        #region -- ICrawler --

        public int Id { get; private set; }
        public string Url { get; private set; }
        public State State { get; private set; }
        public int PageCount { get; private set; }
        public double DownloadedBytes { get; private set; }
        public Context Context { get; private set; }
        public ActionEngine ActionEngine { get; private set; }
        public Browser Browser { get; private set; }

        public Browser Process
        {
            get { return Browser; }
        }

        public Exception Exception { get; private set; }
        public string Warning { get; private set; }

        #endregion

        public int MaxPages { get; set; }

        #region -- Control --

        /// <summary>
        /// Starts a stopped crawler, or lets a paused one go on.
        /// </summary>
        internal void Start()
        {
            if (State == State.Stopped)
            {
                State = State.Running;
                _goOn.Set();
                _thread = new Thread(Crawl) { IsBackground = true, Name = "Crawler" + Id };
                _thread.Start();
            }
            else if (State == State.Paused)
            {
                State = State.Running;
                _goOn.Set();
            }
        }

        /// <summary>
        /// The crawler stops after the page it is loading and waits.
        /// </summary>
        internal void Pause()
        {
            if (State != State.Running)
                return;
            _goOn.Reset();
            State = State.Paused;
        }

        /// <summary>
        /// Ends the crawl: the page being loaded is abandoned, and this returns once the thread
        /// has ended.
        /// </summary>
        internal void Stop()
        {
            _stopping = true;
            _goOn.Set();
            Browser.Stop();
            if (_thread != null)
                _thread.Join();
        }

        #endregion

        private void Crawl()
        {
            var start = Context.Page.Url;
            var queue = new Queue<Uri>();
            var seen = new HashSet<Uri> { start };
            queue.Enqueue(start);

            while (queue.Count > 0 && PageCount < MaxPages)
            {
                _goOn.WaitOne();
                if (_stopping)
                    return;

                var url = queue.Dequeue();
                try
                {
                    ActionEngine.Run("Load page", () => Browser.Navigate(url));
                }
                catch (Exception e)
                {
                    if (_stopping)
                        return;
                    if (url == start)
                    {
                        Log.Error("Crawler" + Id + " could not load its start page " + url, e);
                        Exception = e;
                        State = State.Failed;
                        return;
                    }
                    Warning = url + ": " + e.Message;
                    Log.Warn("Crawler" + Id + ": " + Warning);
                    continue;
                }

                Url = url.ToString();
                PageCount++;
                DownloadedBytes += Browser.DocumentLength;
                foreach (var link in Browser.Links)
                {
                    if (link.Host == start.Host && seen.Add(link))
                        queue.Enqueue(link);
                }
            }
            State = State.Finished;
            Log.Info("Crawler" + Id + " finished after " + PageCount + " pages");
        }
    }
}
