/*
 * Connects a crawler runtime to a ribbon and docking window. The constructor builds the designer
 * controls and the collections, then InitRuntime subscribes to the runtime's crawler, context and
 * site-config events before calling Init. InitUi then restores the dock layout and starts a 500 ms
 * timer. Crawler created and released events add and remove CrawlerItem entries in
 * _crawlerItemList. When a site config loads, that list becomes the grid's binding source, and the
 * timer re-reads it on every tick. Closing the form stops the runtime and the remote crawler
 * server, then saves settings and the dock layout.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using log4net;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using BelneVo.Controls;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Crawler.Gui.Properties;
using System.IO;
using Context = BelneVo.Core.Runtime.Context;

namespace BelneVo.Crawler.Gui
{
	public partial class MainForm : RibbonForm
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(MainForm));

		/// <summary>
		/// InitializeComponent must run first because InitUi uses dockManager1, memoEdit_Log and
		/// refreshTimer. The collections must exist before InitRuntime, because the handlers it
		/// subscribes write to them.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			_crawlerItemList = new List<CrawlerItem>();
			_siteTabControls = new Dictionary<string, XtraTabControl>();
			_crawlerTabPages = new Dictionary<ICrawler, XtraTabPage>();

			// Runtime
			InitRuntime();

			// GUI
			InitUi();
		}

		#region -- Private Methods --

		/// <summary>
		/// Lives as long as the form. After RestoreLayout saves into it, its position is left at
		/// the end, so every reader must rewind it first.
		/// </summary>
		private readonly MemoryStream _designerLayout = new MemoryStream();

		private void RestoreLayout()
		{
			// The designer's layout is kept before the saved one is applied, for Reset view.
			dockManager1.SaveLayoutToStream(_designerLayout);

			// The file name is appended with no separator between it and the folder. SaveLayout
			// builds the same string, so the two must change together.
			string layoutFile = Utils.GetFolder() + "BelneVo.Crawler.Layout.xml";

			// On a first run there is no file, so the designer layout stays in effect.
			if (File.Exists(layoutFile))
			{
				dockManager1.RestoreLayoutFromXml(layoutFile);
			}
		}

		private void SaveLayout()
		{
			dockManager1.SaveLayoutToXml(Utils.GetFolder() + "BelneVo.Crawler.Layout.xml");
		}

		#endregion

		#region Internal Methods

		public IRuntime GetRuntime()
		{
			return _runtime;
		}

		/// <summary>
		/// Returns null when the crawler has no tab page. It also returns null when the page's
		/// first control is not a CrawlerItemControl, because of the as cast.
		/// </summary>
		public CrawlerItemControl GetCrawlerItemUserControl(Context context)
		{
			if (!_crawlerTabPages.ContainsKey(context.Crawler))
				return null;

			return _crawlerTabPages[context.Crawler].Controls[0] as CrawlerItemControl;
		}

		/// <summary>
		/// Messages are dropped while the main log toggle is off or before the memo has a handle.
		/// Invoke runs the append on the UI thread and blocks the caller until it finishes.
		/// </summary>
		public void Logger(string s)
		{
			if (!barCheckItem_MainLog.Checked || !memoEdit_Log.IsHandleCreated)
				return;

			memoEdit_Log.Invoke(new ThreadStart(() => memoEdit_Log.AppendLine(s)));
		}

		#endregion

		#region -- Runtime Initialization --

		private readonly List<CrawlerItem> _crawlerItemList;
		private readonly Dictionary<string, XtraTabControl> _siteTabControls;
		private readonly Dictionary<ICrawler, XtraTabPage> _crawlerTabPages;
		private IRuntime _runtime;

		/// <summary>
		/// Handlers are attached before Init so that any events Init raises reach them.
		/// </summary>
		private void InitRuntime()
		{
			Log.Info(@"Initializing runtime");
			_runtime = BelneVo.Core.Runtime.Runtime.Create();

			_runtime.CrawlerManager.CrawlerCreated += Runtime_CrawlerCreated;
			_runtime.CrawlerManager.CrawlerReleased += Runtime_CrawlerReleased;

			_runtime.ContextManager.ContextCreated += Runtime_ContextCreated;
			_runtime.ContextManager.ContextReleased += Runtime_ContextReleased;

			_runtime.SiteConfigLoaded += Runtime_SiteConfigLoaded;

			_runtime.Init();
		}

		void Runtime_ContextReleased(object sender, ContextEventArgs e)
		{
			Log.Debug(@"Context released");
		}

		void Runtime_ContextCreated(object sender, ContextEventArgs e)
		{
			Log.Debug(@"Context created");
		}

		private void Runtime_CrawlerReleased(object sender, CrawlerReleasedEventArgs e)
		{
			Log.Debug(@"Crawler released");
			// Only the first item that wraps this crawler is removed.
			var item = _crawlerItemList.Find(p => p.Crawler == e.Crawler);
			_crawlerItemList.Remove(item);
		}

		private void Runtime_SiteConfigLoaded(object sender, SiteConfigLoadedEventArgs e)
		{
			// List<T> raises no change notifications. Adds and removes made later reach the grid
			// only through the timer's RefreshData calls.
			crawlerItemBindingSource.DataSource = _crawlerItemList;
		}

		private void Runtime_CrawlerCreated(object sender, CrawlerCreatedEventArgs e)
		{
			CrawlerItem item = new CrawlerItem(e.Crawler);
			_crawlerItemList.Add(item);
		}

		#endregion

		#region -- UI Creation --

		private void InitUi()
		{
			Log.Info(@"Initializing user interface");
			RestoreLayout();

			// Create control handle
			memoEdit_Log.CreateControl();

			// Turn on timer
			refreshTimer.Enabled = true;
		}

		#endregion

		#region -- Event Handlers --

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The runtime is stopped before the remote server, and settings and layout are saved
			// last.
			_runtime.Stop();
			RemoteCrawlerProcess.StopServer();
			SaveSettings();
		}

		#endregion

		#region -- Save/Restore Settings --

		private void SaveSettings()
		{
			Settings.Default.Save();

			SaveLayout();
		}

		#endregion

		#region GUI Event Handlers

		#region -- Main Menu Event Handlers --

		private void FocusCrawler(Context context)
		{
			// Brings the crawler process's main window back to its normal size and position.
			Utils.ShowWindow(context.Crawler.Process.MainWindowHandle, Utils.ShowWindowCommand.ShowNormal);
		}

		private void AddConfigButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			_runtime.LoadSiteConfig("", "");
		}

		private void StartButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			_runtime.Start();
		}

		private void PauseButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			_runtime.Pause();
		}

		private void StopButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			_runtime.Stop();
		}

		/// <summary>
		/// Refresh the table
		/// </summary>
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			// Every 500 ms this re-reads _crawlerItemList, so crawlers added or removed by runtime
			// events show up in the grid.
			gridView_Crawlers.RefreshData();
		}

		/// <summary>
		/// Get the list of crawler item that are currently selected
		/// </summary>
		private List<CrawlerItem> SelectedCrawlerItems
		{
			get
			{
				// A new list is built on each read, in the order GetSelectedRows returns. It is
				// empty when nothing is selected.
				List<CrawlerItem> result = new List<CrawlerItem>();

				foreach (int i in gridView_Crawlers.GetSelectedRows())
				{
					var crawlerItem = (CrawlerItem)gridView_Crawlers.GetRow(i);
					result.Add(crawlerItem);
				}

				return result;
			}
		}

		private void DefaultToolTipController1DefaultControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl != gridControl_Crawlers)
				return;

			ToolTipControlInfo info = null;
			// Supplies tooltips only over crawler grid cells. For example, a row with an exception
			// shows the exception text, and a row without one shows its Warning. Anywhere else
			// Info stays null, so no tooltip appears.
			GridView view = ((GridControl)e.SelectedControl).GetViewAt(e.ControlMousePosition) as GridView;

			if (view == null) return;

			GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
			if (hi.HitTest == GridHitTest.RowCell && e.SelectedControl == gridControl_Crawlers)
			{
				var item = (CrawlerItem)gridView_Crawlers.GetRow(hi.RowHandle);
				info = new ToolTipControlInfo(item, item.Exception != null ? item.Exception.ToString() : item.Warning);
			}

			e.Info = info;
		}
		#endregion

		#region Show Window Menu

		private void MainForm_Load(object sender, EventArgs e)
		{
			dockPanel_Crawlers.Show();
		}

		private void BarCheckItem_CrawlerList_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// Both this toggle and the Crawlers toggle drive dockPanel_Crawlers.
			dockPanel_Crawlers.Visibility = barCheckItem_Window_CrawlerList.Checked ? DockVisibility.Visible : DockVisibility.Hidden;
		}

		private void BarCheckItem_MainLogWindow_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			dockPanel_Log.Visibility = barCheckItem_Window_MainLog.Checked ? DockVisibility.Visible : DockVisibility.Hidden;
		}

		private void BarCheckItem_Window_Crawlers_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			dockPanel_Crawlers.Visibility = barCheckItem_Window_Crawlers.Checked ? DockVisibility.Visible : DockVisibility.Hidden;
		}

		private void BarSubItem1_Popup(object sender, EventArgs e)
		{
			// Syncs the check marks with the panels' real visibility before the menu opens, since
			// panels can also be closed from the docking UI. Setting Checked here may fire the
			// CheckedChanged handlers, which then apply the same visibility again.
			barCheckItem_Window_CrawlerList.Checked = dockPanel_Crawlers.Visibility == DockVisibility.Visible;
			barCheckItem_Window_MainLog.Checked = dockPanel_Log.Visibility == DockVisibility.Visible;
			barCheckItem_Window_Crawlers.Checked = dockPanel_Crawlers.Visibility == DockVisibility.Visible;
		}

		#endregion

		#region View Menu

		private void BarButtonItem_PerfMon_ItemClick(object sender, ItemClickEventArgs e)
		{
			System.Diagnostics.Process.Start(@"perfmon.exe");
		}

		#endregion

		private void BarButtonItem_ResetView_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Rewinding lets the designer layout be restored on every click, not only the first.
			_designerLayout.Position = 0;
			dockManager1.RestoreLayoutFromStream(_designerLayout);
		}

		private void ContextMenuStrip_Crawler_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The chosen action is applied to each selected row in turn.
			foreach (var row in gridView_Crawlers.GetSelectedRows())
			{
				var crawlerItem = (CrawlerItem)gridView_Crawlers.GetRow(row);

				if (e.ClickedItem == toolStripMenuItem_ShowCrawler)
				{
					FocusCrawler(crawlerItem.Crawler.Context);
				}
				else if (e.ClickedItem == toolStripMenuItem_Reload)
				{
					crawlerItem.Crawler.Browser.Reload();
				}
			}
		}

		#endregion GUI Event Handlers
    }
}
