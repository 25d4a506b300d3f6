/*
 * Event payloads carrying the crawler, context or site an event concerns. Each holds one value,
 * which is set by its constructor and is read-only afterwards.
 */
using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// CrawlerManager raises this with a Crawler instance, which is exposed here only through
    /// ICrawler.
    /// </summary>
    public class CrawlerCreatedEventArgs : EventArgs
    {
        public CrawlerCreatedEventArgs(ICrawler crawler)
        {
            Crawler = crawler;
        }

        public ICrawler Crawler { get; private set; }
    }

    public class CrawlerReleasedEventArgs : EventArgs
    {
        public CrawlerReleasedEventArgs(ICrawler crawler)
        {
            Crawler = crawler;
        }

        public ICrawler Crawler { get; private set; }
    }

    public class ContextEventArgs : EventArgs
    {
        public ContextEventArgs(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }
    }

    /// <summary>
    /// Raised once per site config file loaded, after that site's crawler has been created.
    /// </summary>
    public class SiteConfigLoadedEventArgs : EventArgs
    {
        public SiteConfigLoadedEventArgs(Site site)
        {
            Site = site;
        }

        public Site Site { get; private set; }
    }
}
