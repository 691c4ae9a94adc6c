// Stand-in for the framework's search-panel focus event (Selneza.Asp.Windows.OneControls.OneGrids.Events).
using System;
using System.Windows.Forms;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.OneControls.OneGrids.Events
{
    public delegate void ItemFocusEventHandler(object sender, ItemFocusEventArgs e);

    public class ItemFocusEventArgs : EventArgs
    {
        public ItemFocusEventArgs(Control control, KeyDirectionEnums keyDirection)
        {
            Control = control;
            KeyDirection = keyDirection;
        }

        public Control Control { get; private set; }
        public KeyDirectionEnums KeyDirection { get; private set; }
        public bool Cancel { get; set; }
    }
}
