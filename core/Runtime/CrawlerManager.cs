using System;
using System.Collections.Generic;

namespace BelneVo.Core.Runtime
{
    public class CrawlerManager
    {
        private readonly List<Crawler> _crawlers = new List<Crawler>();
        private int _lastId;

        public event EventHandler<CrawlerCreatedEventArgs> CrawlerCreated;
        public event EventHandler<CrawlerReleasedEventArgs> CrawlerReleased;

        internal IList<Crawler> Crawlers
        {
            get { return _crawlers; }
        }

        /// <summary>
        /// Creates a crawler for the context, on the calling thread, which owns the crawler's
        /// browser window. Ids are unique in the runtime.
        /// </summary>
        internal Crawler Create(Context context, int maxPages)
        {
            var crawler = new Crawler(++_lastId, context, maxPages);
            context.Crawler = crawler;
            _crawlers.Add(crawler);
            if (CrawlerCreated != null)
                CrawlerCreated(this, new CrawlerCreatedEventArgs(crawler));
            return crawler;
        }

        internal void Release(Crawler crawler)
        {
            _crawlers.Remove(crawler);
            crawler.Browser.Dispose();
            if (CrawlerReleased != null)
                CrawlerReleased(this, new CrawlerReleasedEventArgs(crawler));
        }
    }
}
