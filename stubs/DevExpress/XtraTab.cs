// Stand-in for DevExpress XtraTab (tab control and pages), built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        /// <summary>
        /// Ignored here: headers always show, unlike DevExpress, which hides them when this is
        /// False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}
