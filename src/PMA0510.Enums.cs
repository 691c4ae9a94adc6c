/*
 * Declares two enums nested in the partial PMA0510 page: a three-way save outcome and the index of
 * the page's domestic and overseas tabs.
 */
using System.Windows.Forms;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.Print;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : PageBase
    {
        public enum IsSaveType
        {
            YES_SAVE,

            NOT_SAVE,

            NOT_ACCEPT
        }

        public enum tabIndex
        {
            TAB_NATIONAL, // 국내

            TAB_GLOBAL  // 해외
        }
    }
}
