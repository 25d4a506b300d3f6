/*
 * Wraps an ICrawler so a GUI list can bind to its name, URL, state, page count, bytes downloaded,
 * current action, page title, exception and warning. Nothing is stored except the crawler itself,
 * so every property reads live values on each access.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using System;

namespace BelneVo.Crawler.Gui
{
    public class CrawlerItem
    {
        public CrawlerItem(ICrawler crawler)
        {
            Crawler = crawler;
        }

        public ICrawler Crawler { get; private set; }
        /// <summary>
        /// This goes through Context.Page, so it fails if the crawler has no current page yet.
        /// </summary>
        public Site Site { get { return Crawler.Context.Page.Site; } }

        public string Url
        {
            get { return Crawler.Url; }
        }

        /// <summary>
        /// Built from the crawler id: for example, Id 7 gives "Crawler7".
        /// </summary>
        public string Name { get { return "Crawler" + Crawler.Id; } }

        public State State
        {
            get { return Crawler.State; }
        }

        public int PageCount
        {
            get { return Crawler.PageCount; }
        }

        public double DownloadedBytes
        {
            get { return Crawler.DownloadedBytes; }
        }

        public string Action
        {
            get
            {
                // Action is the only property that checks for a null crawler.
                if (Crawler == null)
                    return "(No crawler)";

                var action = Crawler.ActionEngine.CurrentAction;
                // Gives the action's name, runtime type and id, or an empty text when no action is
                // running.
                return action != null ? "Name=" + action.Name + " Type=" + action.GetType() + " Id=" + action.Id : "";
            }
        }

        public string Title
        {
            get
            {
                return this.Crawler.Browser.DocumentTitle;
            }
        }

        public Exception Exception
        {
            get
            {
                return this.Crawler.Exception;
            }
        }

        public string Warning
        {
            get
            {
                return this.Crawler.Warning;
            }
        }
    }
}
