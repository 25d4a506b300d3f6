using System;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Interfaces
{
    public interface IRuntime
    {
        CrawlerManager CrawlerManager { get; }
        ContextManager ContextManager { get; }

        event EventHandler<SiteConfigLoadedEventArgs> SiteConfigLoaded;

        void Init();

        /// <summary>
        /// Loads the site config siteConfigId from folder; an empty folder is the app folder, an
        /// empty id every site config there.
        /// </summary>
        void LoadSiteConfig(string folder, string siteConfigId);

        void LoadCrawlerConfig(string crawlerConfigId);
        void Start();
        void Pause();
        void Stop();
    }
}
