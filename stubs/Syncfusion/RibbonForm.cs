// Stand-in for Syncfusion's RibbonForm (Syncfusion.Windows.Forms.Tools), which no registry serves:
// a plain Form, since nothing more of it is called.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class RibbonForm : Form
    {
    }
}
