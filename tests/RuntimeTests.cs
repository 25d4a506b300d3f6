/*
 * Runs the runtime end to end against a local SiteServer, which counts the requests it gets for
 * each path. Each test first clears the stored site configs and writes the ones it needs. The
 * crawl tests use Crawl, which captures the crawler the runtime creates, starts it and blocks
 * until it ends. Assertions then compare the server's request counts with the crawler's state,
 * page count and warning.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using Xunit;

namespace BelneVo.Crawler.Tests
{
    /// <summary>
    /// The rules the crawl jobs rest on, through the runtime as the window calls it.
    /// </summary>
    public class RuntimeTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so logging is configured before every test.
        /// </summary>
        public RuntimeTests()
        {
            RunningProgram.ConfigureLog();
        }

        private static ICrawler Crawl(IRuntime runtime)
        {
            ICrawler crawler = null;
            // LoadSiteConfig raises CrawlerCreated, as the third test shows, so this handler must
            // be attached first or crawler stays null.
            runtime.CrawlerManager.CrawlerCreated += (s, e) => crawler = e.Crawler;
            runtime.LoadSiteConfig("", "Site");
            runtime.Start();
            // Waiting for Failed as well lets a failed crawl return for its assertions instead of
            // blocking.
            RunningProgram.WaitFor(() => crawler.State == State.Finished || crawler.State == State.Failed);
            return crawler;
        }

        [Fact]
        public void Crawl_LoadsEachSameHostLinkOnce()
        {
            using (var site = new SiteServer())
            {
                SiteConfigs.Clear();
                SiteConfigs.Write("Site", site.Url);
                var crawler = Crawl(Runtime.Create());

                Assert.Equal(State.Finished, crawler.State);
                // Four paths are requested but only three count as pages: the broken /missing link
                // is fetched without being counted.
                Assert.Equal(3, crawler.PageCount);
                Assert.Equal(new[] { "/", "/a", "/b", "/missing" }, new SortedSet<string>(site.Requests.Keys));
                Assert.All(site.Requests.Values, n => Assert.Equal(1, n));
                // The broken link warns, and the other host's link is not followed.
                Assert.StartsWith(site.Url + "missing: ", crawler.Warning);
                Assert.Null(crawler.Exception);
            }
        }

        [Fact]
        public void Crawl_StopsAtTheCrawlerConfigsPageLimit()
        {
            using (var site = new SiteServer())
            {
                SiteConfigs.Clear();
                SiteConfigs.Write("Site", site.Url);
                // The file name matches the id that LoadCrawlerConfig is given below.
                File.WriteAllText(Utils.GetFolder() + "Two.CrawlerConfig", "<CrawlerConfig><MaxPages>2</MaxPages></CrawlerConfig>");
                var runtime = Runtime.Create();
                runtime.LoadCrawlerConfig("Two");
                var crawler = Crawl(runtime);

                Assert.Equal(State.Finished, crawler.State);
                Assert.Equal(2, crawler.PageCount);
                // With the limit at two pages, /b is never requested.
                Assert.False(site.Requests.ContainsKey("/b"));
            }
        }

        [Fact]
        public void LoadSiteConfig_LoadsOnlyTheNamedOneAndNothingForAnUnknownId()
        {
            SiteConfigs.Clear();
            // Start is never called, so nothing contacts these addresses.
            SiteConfigs.Write("One", "http://127.0.0.1:1/one");
            SiteConfigs.Write("Other", "http://127.0.0.1:1/other");
            var runtime = Runtime.Create();
            var urls = new List<string>();
            var loaded = 0;
            runtime.CrawlerManager.CrawlerCreated += (s, e) => urls.Add(e.Crawler.Url);
            runtime.SiteConfigLoaded += (s, e) => loaded++;

            runtime.LoadSiteConfig("", "One");
            runtime.LoadSiteConfig("", "Unknown");

            Assert.Equal(new[] { "http://127.0.0.1:1/one" }, urls);
            // The unknown id raises neither CrawlerCreated nor SiteConfigLoaded.
            Assert.Equal(1, loaded);
        }

        [Fact]
        public void Stop_AbandonsASlowPageAndReleasesCrawlerAndContext()
        {
            using (var site = new SiteServer { Delay = 10000 })
            {
                SiteConfigs.Clear();
                SiteConfigs.Write("Site", site.Url);
                var runtime = Runtime.Create();
                var released = 0;
                runtime.CrawlerManager.CrawlerReleased += (s, e) => released++;
                runtime.ContextManager.ContextReleased += (s, e) => released++;
                runtime.LoadSiteConfig("", "");
                runtime.Start();
                // Waiting for the root request means Stop arrives while that page is still in
                // flight.
                RunningProgram.WaitFor(() => site.Requests.ContainsKey("/"));

                var watch = Stopwatch.StartNew();
                runtime.Stop();

                Assert.True(watch.ElapsedMilliseconds < 3000, "Stop waited for the page");
                // Two releases are expected: one from the crawler and one from the context.
                Assert.Equal(2, released);
            }
        }
    }
}
