// Stand-in for DevExpress XtraEditors (panel and memo editor), built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            // Read-only from the start in this stub, unlike the DevExpress MemoEdit, which is
            // editable by default.
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public object MenuManager { get; set; }
        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
    }
}
