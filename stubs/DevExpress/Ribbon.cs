// Stand-in for DevExpress XtraBars.Ribbon (ribbon form, tabs, groups, status bar), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonStatusBar : StatusStrip
    {
        // Mono sizes a StatusStrip without items to zero height.
        public RibbonStatusBar()
        {
            MinimumSize = new Size(0, 22);
        }

        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonControl : TabControl
    {
        private RibbonPage _selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public Image ApplicationIcon { get; set; }
        public BarAndDockingController Controller { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonPage SelectedPage
        {
            get => SelectedTab?.Tag as RibbonPage ?? _selectedPage;
            set
            {
                _selectedPage = value;
                if (TabPages.Count > 0)
                    SelectedIndex = Pages.IndexOf(value);
            }
        }

        // Pages are built once, when the control is first shown and fully configured.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (TabPages.Count > 0)
                return;
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text) { Tag = page };
                // Left-docked controls are laid out from the last added, so groups are added in reverse.
                foreach (var group in Enumerable.Reverse(page.Groups))
                {
                    // A group's items stand one above the other, as a ribbon's small buttons do.
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow };
                    foreach (var item in group.ItemLinks)
                        strip.Items.Add(item.CreateLink(false));
                    var width = Math.Max(strip.PreferredSize.Width, TextRenderer.MeasureText(group.Text, Font).Width);
                    var box = new GroupBox { Text = group.Text, Dock = DockStyle.Left, Width = width + 24 };
                    box.Controls.Add(strip);
                    tab.Controls.Add(box);
                }
                TabPages.Add(tab);
            }
            if (_selectedPage != null)
                SelectedPage = _selectedPage;
        }
    }
}
