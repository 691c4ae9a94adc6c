// Stand-in for the framework's split containers (Selneza.BCL.Windows.Controls.Controls.Container).
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls.Controls.Container
{
    public class SplitContainerExt : SplitContainer
    {
    }

    public class SplitContainerExt2 : SplitContainer
    {
    }
}
