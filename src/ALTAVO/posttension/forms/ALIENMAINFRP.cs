/*
 * Nests in the ribbon form a plain record holding two moment values and an axial force.
 */
using Syncfusion.Windows.Forms.Tools;

namespace ALTAVO.posttension.forms
{
    public partial class ALIENMAINFRP : RibbonForm
    {
        public class CListMxMyNd
        {
            /// <summary>
            /// Plain public doubles with no validation, and no units or sign convention are fixed
            /// here.
            /// </summary>
            public double MomentX;
            public double MomentY;
            public double AxialForce;
        }
    }
}
