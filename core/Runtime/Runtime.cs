/*
 * Loads site and crawler configs from XML files and drives the crawlers through CrawlerManager.
 * Each site config file becomes a Page, a Context and a Crawler, created on the calling thread.
 * Each crawler takes MaxPages from the crawler config loaded at that point, and a crawler config
 * loaded later updates existing crawlers too. Start, Pause and Stop apply to every crawler. Stop
 * also releases the crawlers and their contexts, so crawling again needs a new LoadSiteConfig.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Runtime
{
    public class Runtime : IRuntime
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Runtime));

        private const string DefaultCrawlerConfigId = "Default";

        /// <summary>
        /// Holds MaxPages 100 until a crawler config loads; crawlers created later take its
        /// MaxPages.
        /// </summary>
        private CrawlerConfig _crawlerConfig = new CrawlerConfig();

        private Runtime()
        {
            CrawlerManager = new CrawlerManager();
            ContextManager = new ContextManager();
        }

        public static IRuntime Create()
        {
            return new Runtime();
        }

        public CrawlerManager CrawlerManager { get; private set; }
        public ContextManager ContextManager { get; private set; }

        public event EventHandler<SiteConfigLoadedEventArgs> SiteConfigLoaded;

        /// <summary>
        /// Loads Default.CrawlerConfig when the app folder holds one.
        /// </summary>
        public void Init()
        {
            if (File.Exists(Utils.GetFolder() + DefaultCrawlerConfigId + ".CrawlerConfig"))
                LoadCrawlerConfig(DefaultCrawlerConfigId);
            Log.Info("Runtime initialized");
        }

        public void LoadSiteConfig(string folder, string siteConfigId)
        {
            if (string.IsNullOrEmpty(folder))
                folder = Utils.GetFolder();
            // An empty id takes every *.SiteConfig in the folder, sorted by path so crawler ids
            // follow file order, for example A then B. A given id yields at most one file, and it
            // is dropped if absent, which leads to the warning below.
            var files = string.IsNullOrEmpty(siteConfigId)
                ? Directory.GetFiles(folder, "*.SiteConfig").OrderBy(f => f).ToArray()
                : new[] { Path.Combine(folder, siteConfigId + ".SiteConfig") }.Where(File.Exists).ToArray();
            if (files.Length == 0)
            {
                Log.Warn("No site config " + siteConfigId + " in " + folder);
                return;
            }

            foreach (var file in files)
            {
                var site = Load<Site>(file);
                Log.Info("Loaded site config " + file);
                // new Uri throws on a missing or relative StartUrl, ending the loop with the
                // earlier files already loaded.
                var context = ContextManager.Create(new Page(site, new Uri(site.StartUrl)));
                CrawlerManager.Create(context, _crawlerConfig.MaxPages);
                if (SiteConfigLoaded != null)
                    SiteConfigLoaded(this, new SiteConfigLoadedEventArgs(site));
            }
        }

        public void LoadCrawlerConfig(string crawlerConfigId)
        {
            var file = Utils.GetFolder() + crawlerConfigId + ".CrawlerConfig";
            if (!File.Exists(file))
            {
                Log.Warn("No crawler config " + file);
                return;
            }
            _crawlerConfig = Load<CrawlerConfig>(file);
            // The Crawl loop reads MaxPages on each pass, so a running crawler obeys the new limit
            // at once.
            foreach (var crawler in CrawlerManager.Crawlers)
                crawler.MaxPages = _crawlerConfig.MaxPages;
            Log.Info("Loaded crawler config " + file);
        }

        public void Start()
        {
            Log.Info("Starting crawlers");
            foreach (var crawler in CrawlerManager.Crawlers)
                crawler.Start();
        }

        public void Pause()
        {
            Log.Info("Pausing crawlers");
            foreach (var crawler in CrawlerManager.Crawlers)
                crawler.Pause();
        }

        /// <summary>
        /// Ends the crawlers, then releases each with its context.
        /// </summary>
        public void Stop()
        {
            Log.Info("Stopping crawlers");
            // ToArray copies the list because Release removes from it. Each Stop joins its
            // crawler's thread, so crawlers end one after another.
            foreach (var crawler in CrawlerManager.Crawlers.ToArray())
            {
                crawler.Stop();
                CrawlerManager.Release(crawler);
                ContextManager.Release(crawler.Context);
            }
        }

        /// <summary>
        /// Deserializes the file as T; Site expects the root element SiteConfig.
        /// </summary>
        private static T Load<T>(string file)
        {
            using (var stream = File.OpenRead(file))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
