// Stand-in for DevExpress XtraBars.Docking (dock manager and panels), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    // Values line up with DockStyle; Float maps to DockStyle.None.
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; set; }
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<DockPanel> HiddenPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        #region Layout

        // Parents precede their children, so a restored child overrides its container.
        private IEnumerable<DockPanel> AllPanels => RootPanels.Concat(HiddenPanels).SelectMany(p => p.SelfAndDescendants());

        public void SaveLayoutToXml(string file)
        {
            using (var stream = File.Create(file))
                SaveLayoutToStream(stream);
        }

        public void RestoreLayoutFromXml(string file)
        {
            using (var stream = File.OpenRead(file))
                RestoreLayoutFromStream(stream);
        }

        /// <summary>
        /// Writes only each panel's ID and visibility, unlike DevExpress, whose saved layout also
        /// holds docking, sizes and positions.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            new XElement("Layout", AllPanels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Visibility", p.Visibility)))).Save(stream);
        }

        /// <summary>
        /// Restores only visibility, leaving dock and size as they are, unlike DevExpress.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var saved = XElement.Load(stream).Elements("Panel")
                .ToDictionary(e => (Guid)e.Attribute("ID"), e => (string)e.Attribute("Visibility"));
            foreach (var panel in AllPanels)
            {
                if (saved.TryGetValue(panel.ID, out var visibility))
                    panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), visibility);
            }
        }

        #endregion
    }

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        private DockVisibility _visibility;

        public DockPanel()
        {
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.Click += (s, e) => Close();
            _caption.Controls.Add(close);
            Controls.Add(_caption);
        }

        #region Properties

        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Size FloatSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        /// <summary>
        /// Only stored here: child panels always fill their container and are never shown as tabs,
        /// unlike DevExpress when Tabbed is set.
        /// </summary>
        public bool Tabbed { get; set; }
        public DockPanel ActiveChild { get; set; }

        public new DockingStyle Dock
        {
            get => (DockingStyle)base.Dock;
            set => base.Dock = (DockStyle)value;
        }

        // A panel holding other panels is shown while any of them is.
        public DockVisibility Visibility
        {
            get => !ChildPanels.Any() ? _visibility
                : ChildPanels.All(p => p.Visibility == DockVisibility.Hidden) ? DockVisibility.Hidden : DockVisibility.Visible;
            set
            {
                _visibility = value;
                foreach (var panel in ChildPanels)
                    panel.Visibility = value;
                UpdateVisible();
            }
        }

        private IEnumerable<DockPanel> ChildPanels => Controls.OfType<DockPanel>();

        #endregion

        #region Behaviour

        public new void Show() => Visibility = DockVisibility.Visible;

        // What the caption's close button does.
        public void Close() => Visibility = DockVisibility.Hidden;

        internal IEnumerable<DockPanel> SelfAndDescendants() => new[] { this }.Concat(ChildPanels.SelectMany(p => p.SelfAndDescendants()));

        private void UpdateVisible()
        {
            // AutoHide counts as shown here, whereas DevExpress collapses such a panel to a tab at
            // the form's edge.
            Visible = Visibility != DockVisibility.Hidden;
            (Parent as DockPanel)?.UpdateVisible();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _caption.Text = Text;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == _caption)
                return;
            // Docking lays out the last child first, so the filling control goes to index 0, below the caption.
            e.Control.Dock = DockStyle.Fill;
            Controls.SetChildIndex(e.Control, 0);
            _caption.Visible = !ChildPanels.Any();
        }

        #endregion
    }
}
