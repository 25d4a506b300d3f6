using System.Windows.Forms;

namespace BelneVo.Controls
{
    /// <summary>
    /// The control on a crawler's tab page.
    /// </summary>
    public class CrawlerItemControl : UserControl
    {
    }
}
