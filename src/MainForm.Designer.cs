namespace BelneVo.Crawler.Gui
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.addConfigButton = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.startButton = new DevExpress.XtraBars.BarButtonItem();
			this.PauseButton = new DevExpress.XtraBars.BarButtonItem();
			this.stopButton = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckItem_CloseCrawlerTab = new DevExpress.XtraBars.BarCheckItem();
			this.checkBox_CrawlerLog = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem_ShowCrawlers = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem_MainLog = new DevExpress.XtraBars.BarCheckItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barCheckItem_Window_CrawlerList = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem_Window_MainLog = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem_Window_Crawlers = new DevExpress.XtraBars.BarCheckItem();
			this.barButtonItem_PerfMon = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem_ResetView = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup_File = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup_Runtime = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup_Settings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup_View = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup_Stat = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.crawlerItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel_Statistics = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dockPanel_Configuration = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel_Crawlers = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.gridControl_Crawlers = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip_Crawler = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem_ShowCrawler = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Reload = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_ForceDocumentComplete = new System.Windows.Forms.ToolStripMenuItem();
			this.gridView_Crawlers = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn_CrawlerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_Url = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_State = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_PageCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_DownloadedBytes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_Title = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_Action = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dockPanel_Log = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.memoEdit_Log = new DevExpress.XtraEditors.MemoEdit();
			this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crawlerItemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel_Statistics.SuspendLayout();
			this.dockPanel_Configuration.SuspendLayout();
			this.panelContainer1.SuspendLayout();
			this.dockPanel_Crawlers.SuspendLayout();
			this.controlContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Crawlers)).BeginInit();
			this.contextMenuStrip_Crawler.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Crawlers)).BeginInit();
			this.dockPanel_Log.SuspendLayout();
			this.controlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).BeginInit();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
			this.ribbon.Controller = this.barAndDockingController1;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.addConfigButton,
            this.barButtonItem2,
            this.barButtonItem3,
            this.startButton,
            this.PauseButton,
            this.stopButton,
            this.barCheckItem_CloseCrawlerTab,
            this.checkBox_CrawlerLog,
            this.barCheckItem_ShowCrawlers,
            this.barCheckItem_MainLog,
            this.barSubItem1,
            this.barCheckItem_Window_CrawlerList,
            this.barCheckItem_Window_MainLog,
            this.barCheckItem_Window_Crawlers,
            this.barButtonItem_PerfMon,
            this.barButtonItem_ResetView});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 29;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbon.SelectedPage = this.ribbonPage1;
			this.ribbon.Size = new System.Drawing.Size(1008, 148);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.LookAndFeel.SkinName = "Black";
			this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.Id = 5;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// addConfigButton
			// 
			this.addConfigButton.Caption = "Load...";
			this.addConfigButton.Glyph = ((System.Drawing.Image)(resources.GetObject("addConfigButton.Glyph")));
			this.addConfigButton.Id = 7;
			this.addConfigButton.Name = "addConfigButton";
			this.addConfigButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddConfigButton_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "barButtonItem2";
			this.barButtonItem2.Id = 8;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "barButtonItem3";
			this.barButtonItem3.Id = 9;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// startButton
			// 
			this.startButton.Caption = "Start";
			this.startButton.Glyph = ((System.Drawing.Image)(resources.GetObject("startButton.Glyph")));
			this.startButton.Id = 10;
			this.startButton.Name = "startButton";
			this.startButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartButton_ItemClick);
			// 
			// PauseButton
			// 
			this.PauseButton.Caption = "Pause";
			this.PauseButton.Glyph = ((System.Drawing.Image)(resources.GetObject("PauseButton.Glyph")));
			this.PauseButton.Id = 11;
			this.PauseButton.Name = "PauseButton";
			this.PauseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PauseButton_ItemClick);
			// 
			// stopButton
			// 
			this.stopButton.Caption = "Stop";
			this.stopButton.Glyph = ((System.Drawing.Image)(resources.GetObject("stopButton.Glyph")));
			this.stopButton.Id = 12;
			this.stopButton.Name = "stopButton";
			this.stopButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopButton_ItemClick);
			// 
			// barCheckItem_CloseCrawlerTab
			// 
			this.barCheckItem_CloseCrawlerTab.Caption = "Close crawler tab automatically";
			this.barCheckItem_CloseCrawlerTab.Checked = global::BelneVo.Crawler.Gui.Properties.Settings.Default.CloseCrawlerTabAutomatically;
			this.barCheckItem_CloseCrawlerTab.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItem_CloseCrawlerTab.Glyph")));
			this.barCheckItem_CloseCrawlerTab.Id = 13;
			this.barCheckItem_CloseCrawlerTab.Name = "barCheckItem_CloseCrawlerTab";
			// 
			// checkBox_CrawlerLog
			// 
			this.checkBox_CrawlerLog.Caption = "Use crawler logs";
			this.checkBox_CrawlerLog.Checked = global::BelneVo.Crawler.Gui.Properties.Settings.Default.UseCrawlerLogs;
			this.checkBox_CrawlerLog.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.LegendHS;
			this.checkBox_CrawlerLog.Id = 17;
			this.checkBox_CrawlerLog.Name = "checkBox_CrawlerLog";
			// 
			// barCheckItem_ShowCrawlers
			// 
			this.barCheckItem_ShowCrawlers.Caption = "Show Crawlers";
			this.barCheckItem_ShowCrawlers.Checked = global::BelneVo.Crawler.Gui.Properties.Settings.Default.ShowCrawlers;
			this.barCheckItem_ShowCrawlers.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.PublishPlanHS;
			this.barCheckItem_ShowCrawlers.Id = 19;
			this.barCheckItem_ShowCrawlers.Name = "barCheckItem_ShowCrawlers";
			// 
			// barCheckItem_MainLog
			// 
			this.barCheckItem_MainLog.Caption = "Show main log";
			this.barCheckItem_MainLog.Checked = global::BelneVo.Crawler.Gui.Properties.Settings.Default.ShowMainLog;
			this.barCheckItem_MainLog.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.EditCodeHS;
			this.barCheckItem_MainLog.Id = 21;
			this.barCheckItem_MainLog.Name = "barCheckItem_MainLog";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Windows";
			this.barSubItem1.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.ArrangeWindowsHS;
			this.barSubItem1.Id = 22;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Window_CrawlerList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Window_MainLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Window_Crawlers)});
			this.barSubItem1.Name = "barSubItem1";
			this.barSubItem1.Popup += new System.EventHandler(this.BarSubItem1_Popup);
			// 
			// barCheckItem_Window_CrawlerList
			// 
			this.barCheckItem_Window_CrawlerList.Caption = "Crawler List";
			this.barCheckItem_Window_CrawlerList.Id = 23;
			this.barCheckItem_Window_CrawlerList.Name = "barCheckItem_Window_CrawlerList";
			this.barCheckItem_Window_CrawlerList.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItem_CrawlerList_CheckedChanged);
			// 
			// barCheckItem_Window_MainLog
			// 
			this.barCheckItem_Window_MainLog.Caption = "Main Log";
			this.barCheckItem_Window_MainLog.Id = 25;
			this.barCheckItem_Window_MainLog.Name = "barCheckItem_Window_MainLog";
			this.barCheckItem_Window_MainLog.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItem_MainLogWindow_CheckedChanged);
			// 
			// barCheckItem_Window_Crawlers
			// 
			this.barCheckItem_Window_Crawlers.Caption = "Crawlers";
			this.barCheckItem_Window_Crawlers.Id = 26;
			this.barCheckItem_Window_Crawlers.Name = "barCheckItem_Window_Crawlers";
			this.barCheckItem_Window_Crawlers.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItem_Window_Crawlers_CheckedChanged);
			// 
			// barButtonItem_PerfMon
			// 
			this.barButtonItem_PerfMon.Caption = "View Performance Counters";
			this.barButtonItem_PerfMon.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.PieChartHS;
			this.barButtonItem_PerfMon.Id = 27;
			this.barButtonItem_PerfMon.Name = "barButtonItem_PerfMon";
			this.barButtonItem_PerfMon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_PerfMon_ItemClick);
			// 
			// barButtonItem_ResetView
			// 
			this.barButtonItem_ResetView.Caption = "Reset view";
			this.barButtonItem_ResetView.Glyph = global::BelneVo.Crawler.Gui.Properties.Resources.InsertTabControlHS;
			this.barButtonItem_ResetView.Id = 28;
			this.barButtonItem_ResetView.Name = "barButtonItem_ResetView";
			this.barButtonItem_ResetView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ResetView_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_File,
            this.ribbonPageGroup_Runtime,
            this.ribbonPageGroup_Settings,
            this.ribbonPageGroup_View,
            this.ribbonPageGroup_Stat});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Crawlers";
			// 
			// ribbonPageGroup_File
			// 
			this.ribbonPageGroup_File.ItemLinks.Add(this.addConfigButton);
			this.ribbonPageGroup_File.Name = "ribbonPageGroup_File";
			this.ribbonPageGroup_File.Text = "Configuration";
			// 
			// ribbonPageGroup_Runtime
			// 
			this.ribbonPageGroup_Runtime.ItemLinks.Add(this.startButton);
			this.ribbonPageGroup_Runtime.ItemLinks.Add(this.PauseButton);
			this.ribbonPageGroup_Runtime.ItemLinks.Add(this.stopButton);
			this.ribbonPageGroup_Runtime.Name = "ribbonPageGroup_Runtime";
			this.ribbonPageGroup_Runtime.Text = "Runtime";
			// 
			// ribbonPageGroup_Settings
			// 
			this.ribbonPageGroup_Settings.ItemLinks.Add(this.barCheckItem_CloseCrawlerTab);
			this.ribbonPageGroup_Settings.ItemLinks.Add(this.checkBox_CrawlerLog);
			this.ribbonPageGroup_Settings.Name = "ribbonPageGroup_Settings";
			this.ribbonPageGroup_Settings.Text = "Settings";
			// 
			// ribbonPageGroup_View
			// 
			this.ribbonPageGroup_View.ItemLinks.Add(this.barCheckItem_MainLog);
			this.ribbonPageGroup_View.ItemLinks.Add(this.barCheckItem_ShowCrawlers);
			this.ribbonPageGroup_View.ItemLinks.Add(this.barSubItem1);
			this.ribbonPageGroup_View.ItemLinks.Add(this.barButtonItem_ResetView);
			this.ribbonPageGroup_View.Name = "ribbonPageGroup_View";
			this.ribbonPageGroup_View.Text = "View";
			// 
			// ribbonPageGroup_Stat
			// 
			this.ribbonPageGroup_Stat.ItemLinks.Add(this.barButtonItem_PerfMon);
			this.ribbonPageGroup_Stat.Name = "ribbonPageGroup_Stat";
			this.ribbonPageGroup_Stat.Text = "Statistics";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 531);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1008, 23);
			// 
			// clientPanel
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.clientPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(1008, 148);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(0, 241);
			this.clientPanel.TabIndex = 2;
			// 
			// crawlerItemBindingSource
			// 
			this.crawlerItemBindingSource.DataSource = typeof(CrawlerItem);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Stop.bmp");
			this.imageList1.Images.SetKeyName(1, "Run.bmp");
			this.imageList1.Images.SetKeyName(2, "Pause.bmp");
			this.imageList1.Images.SetKeyName(3, "Warning.bmp");
			// 
			// dockManager1
			// 
			this.dockManager1.Controller = this.barAndDockingController1;
			this.dockManager1.Form = this;
			this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Statistics,
            this.dockPanel_Configuration});
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanel_Crawlers});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// dockPanel_Statistics
			// 
			this.dockPanel_Statistics.Controls.Add(this.controlContainer2);
			this.dockPanel_Statistics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanel_Statistics.ID = new System.Guid("e6804f9a-f576-410e-a252-b687f08e073e");
			this.dockPanel_Statistics.Location = new System.Drawing.Point(808, 148);
			this.dockPanel_Statistics.Name = "dockPanel_Statistics";
			this.dockPanel_Statistics.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanel_Statistics.SavedIndex = 0;
			this.dockPanel_Statistics.Size = new System.Drawing.Size(200, 383);
			this.dockPanel_Statistics.Text = "Statistics";
			this.dockPanel_Statistics.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			// 
			// controlContainer2
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.controlContainer2, DevExpress.Utils.DefaultBoolean.Default);
			this.controlContainer2.Location = new System.Drawing.Point(3, 29);
			this.controlContainer2.Name = "controlContainer2";
			this.controlContainer2.Size = new System.Drawing.Size(194, 351);
			this.controlContainer2.TabIndex = 0;
			// 
			// dockPanel_Configuration
			// 
			this.dockPanel_Configuration.Controls.Add(this.dockPanel1_Container);
			this.dockPanel_Configuration.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel_Configuration.FloatSize = new System.Drawing.Size(485, 200);
			this.dockPanel_Configuration.FloatVertical = true;
			this.dockPanel_Configuration.ID = new System.Guid("a9b281a4-a70f-47f0-85c2-aa9192eddb7e");
			this.dockPanel_Configuration.Location = new System.Drawing.Point(0, 148);
			this.dockPanel_Configuration.Name = "dockPanel_Configuration";
			this.dockPanel_Configuration.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel_Configuration.SavedIndex = 0;
			this.dockPanel_Configuration.Size = new System.Drawing.Size(175, 383);
			this.dockPanel_Configuration.Text = "Configuration";
			this.dockPanel_Configuration.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			// 
			// dockPanel1_Container
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.dockPanel1_Container, DevExpress.Utils.DefaultBoolean.Default);
			this.dockPanel1_Container.Location = new System.Drawing.Point(3, 29);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(169, 351);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// panelContainer1
			// 
			this.panelContainer1.ActiveChild = this.dockPanel_Crawlers;
			this.panelContainer1.Controls.Add(this.dockPanel_Log);
			this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.panelContainer1.FloatVertical = true;
			this.panelContainer1.ID = new System.Guid("c0aa9192-594c-428d-8dc8-624ee3612c81");
			this.panelContainer1.Location = new System.Drawing.Point(0, 389);
			this.panelContainer1.Name = "panelContainer1";
			this.panelContainer1.Size = new System.Drawing.Size(1008, 142);
			this.panelContainer1.Tabbed = true;
			this.panelContainer1.Text = "panelContainer1";
			// 
			// dockPanel_Crawlers
			// 
			this.dockPanel_Crawlers.Controls.Add(this.controlContainer3);
			this.dockPanel_Crawlers.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel_Crawlers.FloatSize = new System.Drawing.Size(395, 288);
			this.dockPanel_Crawlers.FloatVertical = true;
			this.dockPanel_Crawlers.ID = new System.Guid("5d126e30-feff-4cca-8940-bd4b3f4e2af1");
			this.dockPanel_Crawlers.Location = new System.Drawing.Point(0, 148);
			this.dockPanel_Crawlers.Name = "dockPanel_Crawlers";
			this.dockPanel_Crawlers.Size = new System.Drawing.Size(1008, 241);
			this.dockPanel_Crawlers.Text = "Crawlers";
			// 
			// controlContainer3
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.controlContainer3, DevExpress.Utils.DefaultBoolean.Default);
			this.controlContainer3.Controls.Add(this.gridControl_Crawlers);
			this.controlContainer3.Location = new System.Drawing.Point(3, 29);
			this.controlContainer3.Name = "controlContainer3";
			this.controlContainer3.Size = new System.Drawing.Size(1002, 209);
			this.controlContainer3.TabIndex = 0;
			// 
			// gridControl_Crawlers
			// 
			this.gridControl_Crawlers.ContextMenuStrip = this.contextMenuStrip_Crawler;
			this.gridControl_Crawlers.DataSource = this.crawlerItemBindingSource;
			this.gridControl_Crawlers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_Crawlers.Location = new System.Drawing.Point(0, 0);
			this.gridControl_Crawlers.LookAndFeel.SkinName = "Black";
			this.gridControl_Crawlers.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl_Crawlers.MainView = this.gridView_Crawlers;
			this.gridControl_Crawlers.MenuManager = this.ribbon;
			this.gridControl_Crawlers.Name = "gridControl_Crawlers";
			this.gridControl_Crawlers.Size = new System.Drawing.Size(1002, 209);
			this.gridControl_Crawlers.TabIndex = 0;
			this.gridControl_Crawlers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Crawlers});
			// 
			// contextMenuStrip_Crawler
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.contextMenuStrip_Crawler, DevExpress.Utils.DefaultBoolean.Default);
			this.contextMenuStrip_Crawler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ShowCrawler,
            this.toolStripMenuItem_Reload,
            this.toolStripMenuItem_ForceDocumentComplete});
			this.contextMenuStrip_Crawler.Name = "contextMenuStrip_Crawler";
			this.contextMenuStrip_Crawler.Size = new System.Drawing.Size(181, 70);
			this.contextMenuStrip_Crawler.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuStrip_Crawler_ItemClicked);
			// 
			// toolStripMenuItem_ShowCrawler
			// 
			this.toolStripMenuItem_ShowCrawler.Name = "toolStripMenuItem_ShowCrawler";
			this.toolStripMenuItem_ShowCrawler.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem_ShowCrawler.Text = "Show crawler";
			// 
			// toolStripMenuItem_Reload
			// 
			this.toolStripMenuItem_Reload.Name = "toolStripMenuItem_Reload";
			this.toolStripMenuItem_Reload.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem_Reload.Text = "Reload";
			// 
			// toolStripMenuItem_ForceDocumentComplete
			// 
			this.toolStripMenuItem_ForceDocumentComplete.Name = "toolStripMenuItem_ForceDocumentComplete";
			this.toolStripMenuItem_ForceDocumentComplete.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem_ForceDocumentComplete.Text = "toolStripMenuItem1";
			// 
			// gridView_Crawlers
			// 
			this.gridView_Crawlers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CrawlerName,
            this.gridColumn_Url,
            this.gridColumn_State,
            this.gridColumn_PageCount,
            this.gridColumn_DownloadedBytes,
            this.gridColumn_Title,
            this.gridColumn_Action});
			this.gridView_Crawlers.GridControl = this.gridControl_Crawlers;
			this.gridView_Crawlers.Name = "gridView_Crawlers";
			this.gridView_Crawlers.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn_CrawlerName
			// 
			this.gridColumn_CrawlerName.Caption = "Crawler Name";
			this.gridColumn_CrawlerName.FieldName = "Name";
			this.gridColumn_CrawlerName.Name = "gridColumn_CrawlerName";
			this.gridColumn_CrawlerName.Visible = true;
			this.gridColumn_CrawlerName.VisibleIndex = 0;
			this.gridColumn_CrawlerName.Width = 113;
			// 
			// gridColumn_Url
			// 
			this.gridColumn_Url.Caption = "Url";
			this.gridColumn_Url.FieldName = "Url";
			this.gridColumn_Url.Name = "gridColumn_Url";
			this.gridColumn_Url.Visible = true;
			this.gridColumn_Url.VisibleIndex = 1;
			this.gridColumn_Url.Width = 250;
			// 
			// gridColumn_State
			// 
			this.gridColumn_State.Caption = "State";
			this.gridColumn_State.FieldName = "State";
			this.gridColumn_State.Name = "gridColumn_State";
			this.gridColumn_State.Visible = true;
			this.gridColumn_State.VisibleIndex = 4;
			this.gridColumn_State.Width = 138;
			// 
			// gridColumn_PageCount
			// 
			this.gridColumn_PageCount.Caption = "Page Count";
			this.gridColumn_PageCount.FieldName = "PageCount";
			this.gridColumn_PageCount.Name = "gridColumn_PageCount";
			this.gridColumn_PageCount.Visible = true;
			this.gridColumn_PageCount.VisibleIndex = 5;
			this.gridColumn_PageCount.Width = 35;
			// 
			// gridColumn_DownloadedBytes
			// 
			this.gridColumn_DownloadedBytes.Caption = "Downloaded Bytes";
			this.gridColumn_DownloadedBytes.FieldName = "DownloadedBytes";
			this.gridColumn_DownloadedBytes.Name = "gridColumn_DownloadedBytes";
			this.gridColumn_DownloadedBytes.Visible = true;
			this.gridColumn_DownloadedBytes.VisibleIndex = 6;
			this.gridColumn_DownloadedBytes.Width = 134;
			// 
			// gridColumn_Title
			// 
			this.gridColumn_Title.Caption = "Title";
			this.gridColumn_Title.FieldName = "Title";
			this.gridColumn_Title.Name = "gridColumn_Title";
			this.gridColumn_Title.Visible = true;
			this.gridColumn_Title.VisibleIndex = 2;
			this.gridColumn_Title.Width = 168;
			// 
			// gridColumn_Action
			// 
			this.gridColumn_Action.Caption = "Current Action";
			this.gridColumn_Action.FieldName = "Action";
			this.gridColumn_Action.Name = "gridColumn_Action";
			this.gridColumn_Action.Visible = true;
			this.gridColumn_Action.VisibleIndex = 3;
			this.gridColumn_Action.Width = 143;
			// 
			// dockPanel_Log
			// 
			this.dockPanel_Log.Controls.Add(this.controlContainer1);
			this.dockPanel_Log.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanel_Log.FloatVertical = true;
			this.dockPanel_Log.ID = new System.Guid("1bbe1f87-bb02-4ac6-b10c-dff26bb1505d");
			this.dockPanel_Log.Location = new System.Drawing.Point(3, 29);
			this.dockPanel_Log.Name = "dockPanel_Log";
			this.dockPanel_Log.Size = new System.Drawing.Size(1002, 45);
			this.dockPanel_Log.Text = "Log";
			// 
			// controlContainer1
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.controlContainer1, DevExpress.Utils.DefaultBoolean.Default);
			this.controlContainer1.Controls.Add(this.memoEdit_Log);
			this.controlContainer1.Location = new System.Drawing.Point(0, 0);
			this.controlContainer1.Name = "controlContainer1";
			this.controlContainer1.Size = new System.Drawing.Size(1002, 45);
			this.controlContainer1.TabIndex = 0;
			// 
			// memoEdit_Log
			// 
			this.memoEdit_Log.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEdit_Log.Location = new System.Drawing.Point(0, 0);
			this.memoEdit_Log.MenuManager = this.ribbon;
			this.memoEdit_Log.Name = "memoEdit_Log";
			this.memoEdit_Log.Size = new System.Drawing.Size(1002, 45);
			this.memoEdit_Log.TabIndex = 0;
			// 
			// controlContainer4
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.controlContainer4, DevExpress.Utils.DefaultBoolean.Default);
			this.controlContainer4.Location = new System.Drawing.Point(0, 0);
			this.controlContainer4.Name = "controlContainer4";
			this.controlContainer4.Size = new System.Drawing.Size(200, 100);
			this.controlContainer4.TabIndex = 0;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "State";
			this.gridColumn1.FieldName = "State";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.AllowFocus = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 80;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Site";
			this.gridColumn2.FieldName = "Name";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.AllowFocus = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 98;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Priority";
			this.gridColumn3.FieldName = "Priority";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowFocus = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			this.gridColumn3.Width = 46;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Page Count";
			this.gridColumn4.FieldName = "PageCount";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowFocus = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			this.gridColumn4.Width = 53;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Downloaded Bytes";
			this.gridColumn5.DisplayFormat.FormatString = "0.0 kB";
			this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn5.FieldName = "DownloadedBytes";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.AllowFocus = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			this.gridColumn5.Width = 285;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Action";
			this.gridColumn6.FieldName = "Action";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.AllowFocus = false;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 2;
			this.gridColumn6.Width = 250;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Crawler Count";
			this.gridColumn7.FieldName = "CrawlerCount";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.AllowFocus = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			// 
			// dockPanel2_Container
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this.dockPanel2_Container, DevExpress.Utils.DefaultBoolean.Default);
			this.dockPanel2_Container.Controls.Add(this.xtraTabControl1);
			this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(1002, 45);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabControl1.Size = new System.Drawing.Size(1002, 45);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(993, 36);
			this.xtraTabPage1.Text = "Crawlers";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(993, 36);
			this.xtraTabPage2.Text = "Statistics";
			// 
			// refreshTimer
			// 
			this.refreshTimer.Interval = 500;
			this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
			// 
			// defaultToolTipController1
			// 
			this.defaultToolTipController1.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.DefaultToolTipController1DefaultControllerGetActiveObjectInfo);
			// 
			// MainForm
			// 
			this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
			this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 554);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.dockPanel_Crawlers);
			this.Controls.Add(this.panelContainer1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "BelneVo Crawler";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crawlerItemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel_Statistics.ResumeLayout(false);
			this.dockPanel_Configuration.ResumeLayout(false);
			this.panelContainer1.ResumeLayout(false);
			this.dockPanel_Crawlers.ResumeLayout(false);
			this.controlContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Crawlers)).EndInit();
			this.contextMenuStrip_Crawler.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView_Crawlers)).EndInit();
			this.dockPanel_Log.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).EndInit();
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_File;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem addConfigButton;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel_Configuration;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel_Crawlers;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		public DevExpress.XtraBars.BarButtonItem startButton;
		public DevExpress.XtraBars.BarButtonItem PauseButton;
		public DevExpress.XtraBars.BarButtonItem stopButton;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Runtime;
		private System.Windows.Forms.BindingSource crawlerItemBindingSource;
		private System.Windows.Forms.Timer refreshTimer;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_CloseCrawlerTab;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Settings;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Stat;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel_Log;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel_Statistics;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
		public DevExpress.XtraBars.BarCheckItem checkBox_CrawlerLog;
		private DevExpress.XtraEditors.MemoEdit memoEdit_Log;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_ShowCrawlers;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_MainLog;
		private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
		private DevExpress.XtraGrid.GridControl gridControl_Crawlers;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView_Crawlers;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CrawlerName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Url;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_State;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PageCount;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DownloadedBytes;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_View;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_Window_CrawlerList;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_Window_MainLog;
		private DevExpress.XtraBars.BarCheckItem barCheckItem_Window_Crawlers;
		private DevExpress.XtraBars.BarButtonItem barButtonItem_PerfMon;
		private DevExpress.XtraBars.BarButtonItem barButtonItem_ResetView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Title;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Action;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Crawler;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ShowCrawler;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Reload;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ForceDocumentComplete;
	}
}
