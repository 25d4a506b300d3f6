// Stand-in for DevExpress XtraBars (bar items and their controller), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// Setting a skin changes nothing drawn in this stub, unlike DevExpress, where the look and
        /// feel paints its controls with the named skin.
        /// </summary>
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public BarItem Item { get; internal set; }
    }

    public class BarProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarProperties PropertiesBar { get; } = new BarProperties();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> _links = new List<ToolStripItem>();

        /// <summary>
        /// Links copy Caption and Glyph only when CreateLink makes them, so later changes are not
        /// shown, unlike DevExpress, where an item's links follow its caption and glyph.
        /// </summary>
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick();

        internal virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs { Item = this });

        internal IEnumerable<ToolStripItem> Links => _links;

        // A link is the Windows Forms item showing this item: a ribbon group's button or a drop-down's menu item.
        internal ToolStripItem CreateLink(bool inMenu)
        {
            var link = NewLink(inMenu);
            link.Text = Caption;
            link.Image = Glyph;
            link.Click += (s, e) => OnClick();
            _links.Add(link);
            return link;
        }

        internal virtual ToolStripItem NewLink(bool inMenu) => inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                foreach (var link in Links)
                    SetChecked(link);
                CheckedChanged?.Invoke(this, new ItemClickEventArgs { Item = this });
            }
        }

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        internal override ToolStripItem NewLink(bool inMenu) => SetChecked(base.NewLink(inMenu));

        private ToolStripItem SetChecked(ToolStripItem link)
        {
            if (link is ToolStripButton button)
                button.Checked = _checked;
            else
                ((ToolStripMenuItem)link).Checked = _checked;
            return link;
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public event EventHandler Popup;

        internal override ToolStripItem NewLink(bool inMenu)
        {
            var link = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            foreach (var info in LinksPersistInfo)
                link.DropDownItems.Add(info.Item.CreateLink(true));
            link.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return link;
        }
    }
}
