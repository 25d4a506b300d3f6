/*
 * Tests each feature of the crawler end to end through the real window, with local servers in
 * place of real sites and mail. A test writes the site config files, starts Program.Main through
 * RunningProgram, clicks ribbon items or context menu entries on the window's thread, then polls
 * grid cells, tooltips, panels, the log file or the servers until the expected state shows.
 * StartCrawl, WaitForState, OpenWindowsMenu and ClickMenuItem hold the steps several tests share.
 * Tests close the window at the end, by disposing RunningProgram or by closing the fatal error
 * dialog, and wait for Main's thread, so no window outlives its test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Crawler.Gui;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BelneVo.Crawler.Tests
{
    /// <summary>
    /// The program's features, each tested through the program as Program.Main starts it.
    /// </summary>
    public class ProgramTests
    {
        public ProgramTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test; only the
            // first call configures anything.
            RunningProgram.ConfigureLog();
        }

        private static RunningProgram StartCrawl(SiteServer site)
        {
            SiteConfigs.Clear();
            // Leaves exactly one site config, pointing at the server, which the first click loads
            // as row 0 and the second starts.
            SiteConfigs.Write("Site", site.Url);
            var program = new RunningProgram();
            program.Click("addConfigButton");
            program.Click("startButton");
            return program;
        }

        private static void WaitForState(RunningProgram program, string state)
        {
            // Cell gives null while the grid has no row 0, so the comparison simply stays false.
            RunningProgram.WaitFor(() => program.Cell(0, "State") == state);
        }

        private static ToolStripItemCollection OpenWindowsMenu(RunningProgram program)
        {
            return program.Ui(f =>
            {
                var ribbon = program.Field<RibbonControl>("ribbon");
                // Searches the tool strips inside each group of the selected ribbon tab for the
                // item captioned Windows; First throws if there is none.
                var windows = (ToolStripDropDownButton)ribbon.SelectedTab.Controls.Cast<Control>()
                    .SelectMany(g => g.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "Windows");
                // Opening the drop-down raises DropDownOpening, which a BarSubItem's link passes
                // on as its Popup event, before the items are returned.
                windows.ShowDropDown();
                return windows.DropDownItems;
            });
        }

        /// <summary>
        /// Clicks the item of the open context menu as the mouse does (Mono's PerformClick raises
        /// no ItemClicked).
        /// </summary>
        private static void ClickMenuItem(RunningProgram program, string item)
        {
            program.Ui(f =>
            {
                var menu = program.Field<ContextMenuStrip>("contextMenuStrip_Crawler");
                // Shown over the grid first, so the menu has the grid as its source control when
                // the item is clicked; it is closed afterwards.
                menu.Show(program.Grid, 10, 10);
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(program.Field<ToolStripMenuItem>(item)) });
                menu.Close();
            });
        }

        [Fact]
        public void Start_ShowsRibbonPanelsAndRuntime()
        {
            using (var program = new RunningProgram())
            {
                Assert.Equal("BelneVo Crawler", program.Ui(f => f.Text));
                var ribbon = program.Field<RibbonControl>("ribbon");
                Assert.Equal("Crawlers", program.Ui(f => ribbon.SelectedTab.Text));
                // Groups are sorted by their left edge, so the names come in the order they appear
                // from left to right.
                Assert.Equal(new[] { "Configuration", "Runtime", "Settings", "View", "Statistics" },
                    program.Ui(f => ribbon.SelectedTab.Controls.Cast<Control>().OrderBy(g => g.Left).Select(g => g.Text).ToArray()));
                Assert.True(program.Ui(f => program.Field<DockPanel>("dockPanel_Crawlers").Visible && program.Field<DockPanel>("dockPanel_Log").Visible));
                Assert.NotNull(program.Ui(f => f.GetRuntime()));
            }
        }

        [Fact]
        public void Load_ListsOneStoppedRowPerSiteConfig()
        {
            SiteConfigs.Clear();
            SiteConfigs.Write("SiteA", "http://127.0.0.1:1/a");
            SiteConfigs.Write("SiteB", "http://127.0.0.1:1/b");
            using (var program = new RunningProgram())
            {
                program.Click("addConfigButton");

                // The rows can appear after the click returns, so the count is polled.
                RunningProgram.WaitFor(() => program.Ui(f => program.Grid.RowCount) == 2);
                Assert.Equal("Crawler1", program.Cell(0, "Name"));
                Assert.Equal("http://127.0.0.1:1/a", program.Cell(0, "Url"));
                Assert.Equal("Stopped", program.Cell(0, "State"));
                Assert.Equal("Crawler2", program.Cell(1, "Name"));
            }
        }

        [Fact]
        public void Load_WithNoSiteConfig_WarnsAndListsNothing()
        {
            SiteConfigs.Clear();
            using (var program = new RunningProgram())
            {
                program.Click("addConfigButton");

                RunningProgram.WaitFor(() => RunningProgram.ReadLog().Contains("WARN  BelneVo.Core.Runtime.Runtime - No site config"));
                Assert.Equal(0, program.Ui(f => program.Grid.RowCount));
            }
        }

        [Fact]
        public void Start_CrawlsTheSiteUntilFinishedAndShowsTheBrokenLinksWarning()
        {
            using (var site = new SiteServer())
            using (var program = StartCrawl(site))
            {
                WaitForState(program, "Finished");

                Assert.Equal(site.Url + "b", program.Cell(0, "Url"));
                Assert.Equal("Page B", program.Cell(0, "Title"));
                // Three pages, /, /a and /b; the broken link and the link to another host are not
                // counted.
                Assert.Equal("3", program.Cell(0, "PageCount"));
                // The sum of the three page bodies in UTF-8 bytes; the cell text is parsed with
                // the current culture.
                Assert.Equal(site.Length("/") + site.Length("/a") + site.Length("/b"), double.Parse(program.Cell(0, "DownloadedBytes")));
                // Cell turns a null value into an empty string, so an empty Action means the row
                // shows no action.
                Assert.Equal("", program.Cell(0, "Action"));
                Assert.StartsWith(site.Url + "missing: ", program.ToolTip(0));
            }
        }

        [Fact]
        public void Pause_HoldsTheCountAndStartGoesOn()
        {
            // With 300 ms per answer the crawl is slow enough to be paused before it finishes.
            using (var site = new SiteServer { Delay = 300 })
            using (var program = StartCrawl(site))
            {
                // Prefixing an empty string turns a null cell into "", so StartsWith does not
                // throw before row 0 exists.
                RunningProgram.WaitFor(() => ("" + program.Cell(0, "Action")).StartsWith("Name=Load page Type=BelneVo.Core.Runtime.CrawlerAction Id="));
                program.Click("PauseButton");
                WaitForState(program, "Paused");
                // The first second lets requests already under way settle; the count must then
                // hold for another second.
                System.Threading.Thread.Sleep(1000);
                var count = program.Cell(0, "PageCount");
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(count, program.Cell(0, "PageCount"));
                Assert.Equal("Paused", program.Cell(0, "State"));

                program.Click("startButton");
                WaitForState(program, "Finished");
                Assert.Equal("3", program.Cell(0, "PageCount"));
            }
        }

        [Fact]
        public void Stop_ReleasesTheCrawlersAndLoadStartsAgain()
        {
            // A 10 s delay keeps the first request open, so Stop hits a crawler in the middle of a
            // page.
            using (var site = new SiteServer { Delay = 10000 })
            using (var program = StartCrawl(site))
            {
                RunningProgram.WaitFor(() => site.Requests.ContainsKey("/"));
                program.Click("stopButton");
                RunningProgram.WaitFor(() => program.Ui(f => program.Grid.RowCount) == 0);

                program.Click("addConfigButton");
                RunningProgram.WaitFor(() => program.Ui(f => program.Grid.RowCount) == 1);
                // Names keep counting after a stop: the reloaded crawler is the second one this
                // run made.
                Assert.Equal("Crawler2", program.Cell(0, "Name"));
                Assert.Equal("Stopped", program.Cell(0, "State"));
            }
        }

        [Fact]
        public void FailingStartPage_FailsWithTheExceptionInTheTooltip()
        {
            SiteConfigs.Clear();
            // FreePort's listener is already stopped, so nothing listens on this port and the
            // start page cannot be fetched.
            SiteConfigs.Write("Down", "http://127.0.0.1:" + SiteServer.FreePort() + "/");
            using (var program = new RunningProgram())
            {
                program.Click("addConfigButton");
                program.Click("startButton");

                WaitForState(program, "Failed");
                Assert.StartsWith("System.Net.WebException", program.ToolTip(0));
            }
        }

        [Fact]
        public void ContextMenu_ShowsTheCrawlersBrowserAndReloadsItsPage()
        {
            using (var site = new SiteServer())
            using (var program = StartCrawl(site))
            {
                WaitForState(program, "Finished");
                // The crawler's browser window is taken from the row's item before the menu is
                // used, so the test can watch it.
                var browser = program.Ui(f => ((CrawlerItem)program.Field<GridView>("gridView_Crawlers").GetRow(0)).Crawler.Browser);
                program.Ui(f => program.Grid.Rows[0].Selected = true);

                ClickMenuItem(program, "toolStripMenuItem_ShowCrawler");
                RunningProgram.WaitFor(() => program.Ui(f => browser.Visible && browser.Text == "Page B"));
                Assert.Equal(FormWindowState.Normal, program.Ui(f => browser.WindowState));

                ClickMenuItem(program, "toolStripMenuItem_Reload");
                // The crawl fetched /b once, so a count of 2 means the reload fetched it again.
                RunningProgram.WaitFor(() => site.Requests["/b"] == 2);
            }
        }

        [Fact]
        public void ShowMainLog_ShowsLogLinesInThePanelAndTheFile()
        {
            SiteConfigs.Clear();
            using (var program = new RunningProgram())
            {
                program.Click("barCheckItem_MainLog");
                program.Click("addConfigButton");

                RunningProgram.WaitFor(() => program.Ui(f => program.Field<TextBox>("memoEdit_Log").Text).Contains("No site config"));
                Assert.Contains("Initializing user interface", RunningProgram.ReadLog());
            }
        }

        [Fact]
        public void WindowsMenu_ShowsAndHidesPanelsAndChecksFollowThem()
        {
            using (var program = new RunningProgram())
            {
                var log = program.Field<DockPanel>("dockPanel_Log");
                // The second item of the Windows menu is the main log; it is checked at start, as
                // the log panel shows.
                var mainLog = (ToolStripMenuItem)OpenWindowsMenu(program)[1];
                Assert.True(program.Ui(f => mainLog.Checked));

                program.Ui(f => mainLog.PerformClick());
                Assert.False(program.Ui(f => log.Visible));
                program.Ui(f => mainLog.PerformClick());
                Assert.True(program.Ui(f => log.Visible));

                // The panel is closed directly, not through the menu; the menu is opened again so
                // its checks are read afresh, and only the middle one, the log, is cleared.
                program.Ui(f => log.Close());
                var items = OpenWindowsMenu(program);
                Assert.Equal(new[] { true, false, true }, program.Ui(f => items.Cast<ToolStripMenuItem>().Select(i => i.Checked).ToArray()));
            }
        }

        [Fact]
        public void ResetView_BringsHiddenPanelsBack()
        {
            using (var program = new RunningProgram())
            {
                program.Ui(f =>
                {
                    program.Field<DockPanel>("dockPanel_Log").Close();
                    program.Field<DockPanel>("dockPanel_Crawlers").Close();
                });
                program.Click("barButtonItem_ResetView");

                Assert.True(program.Ui(f => program.Field<DockPanel>("dockPanel_Crawlers").Visible && program.Field<DockPanel>("dockPanel_Log").Visible));
            }
        }

        [Fact]
        public void ViewPerformanceCounters_StartsPerfmon()
        {
            // A unique temp folder holds a shell script named perfmon.exe that only creates the
            // marker file; it is made executable and put first on PATH, so starting perfmon.exe by
            // name runs it.
            var folder = Path.Combine(Path.GetTempPath(), "perfmon" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            var marker = Path.Combine(folder, "started");
            File.WriteAllText(Path.Combine(folder, "perfmon.exe"), "#!/bin/sh\ntouch " + marker + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "perfmon.exe")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                using (var program = new RunningProgram())
                {
                    program.Click("barButtonItem_PerfMon");
                    RunningProgram.WaitFor(() => File.Exists(marker));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void Close_SavesTheLayoutAndTheNextStartRestoresIt()
        {
            using (var program = new RunningProgram())
            {
                var mainLog = OpenWindowsMenu(program)[1];
                // Hides the log panel; disposing the program then closes the window, which writes
                // the layout file checked below.
                program.Ui(f => mainLog.PerformClick());
            }

            Assert.True(File.Exists(RunningProgram.LayoutFile));
            // keepLayout stops the constructor from deleting the file, so this start finds the
            // layout the previous one saved.
            using (var program = new RunningProgram(keepLayout: true))
            {
                Assert.False(program.Ui(f => program.Field<DockPanel>("dockPanel_Log").Visible));
                Assert.True(program.Ui(f => program.Field<DockPanel>("dockPanel_Crawlers").Visible));
            }
        }

        [Fact]
        public void RemoteCaller_LoadsStartsPausesAndStopsCrawlers()
        {
            using (var site = new SiteServer { Delay = 300 })
            {
                SiteConfigs.Clear();
                SiteConfigs.Write("Site", site.Url);
                // A crawler config named Two with MaxPages 2, which the remote caller loads below;
                // the crawl is then expected to end at 2 pages.
                File.WriteAllText(Utils.GetFolder() + "Two.CrawlerConfig", "<CrawlerConfig><MaxPages>2</MaxPages></CrawlerConfig>");
                using (var program = new RunningProgram())
                {
                    // The program runs in this process, so its IPC URL is built from the test's
                    // own process id; GetObject only makes a proxy, and the first call connects.
                    var remote = (IRemoteCrawlerProcess)Activator.GetObject(typeof(IRemoteCrawlerProcess),
                        "ipc://BelneVo.Crawler" + Process.GetCurrentProcess().Id + "/RemoteCrawlerProcess");

                    remote.LoadSiteConfig("Site");
                    remote.LoadCrawlerConfig("Two");
                    remote.Start();
                    RunningProgram.WaitFor(() => program.Cell(0, "PageCount") == "1");
                    remote.Pause();
                    WaitForState(program, "Paused");
                    remote.Start();
                    WaitForState(program, "Finished");
                    Assert.Equal("2", program.Cell(0, "PageCount"));
                    remote.Stop();
                    RunningProgram.WaitFor(() => program.Ui(f => program.Grid.RowCount) == 0);
                }
            }
        }

        [Fact]
        public void Exit_MailsTheLogFile()
        {
            // The server has to be listening before the program starts; Dispose closes the window
            // and waits for Main to end.
            var mail = new MailServer();
            new RunningProgram().Dispose();

            mail.Wait();
            Assert.Contains("Subject: Log file BelneVo.Crawler.Gui.log", mail.Data);
            Assert.Contains("name=BelneVo.Crawler.Gui.log", mail.Data);
        }

        [Fact]
        public void FatalError_IsLoggedBeforeTheDialogShows()
        {
            // The test expects start-up to fail on this file, so Main is started directly and not
            // through RunningProgram, whose constructor waits for a form.
            File.WriteAllText(RunningProgram.LayoutFile, "not a layout");
            try
            {
                var program = RunningProgram.StartMain();
                Form dialog = null;
                RunningProgram.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Fatal exception occured, see log for details!")) != null);

                Assert.Contains("FATAL", RunningProgram.ReadLog());
                // Closed on its own thread through Invoke; Main's thread must then end within 15
                // s.
                dialog.Invoke((MethodInvoker)dialog.Close);
                Assert.True(program.Join(15000));
            }
            finally
            {
                // Removed even when the test fails, so a later start that keeps the layout does
                // not load it.
                File.Delete(RunningProgram.LayoutFile);
            }
        }
    }
}
