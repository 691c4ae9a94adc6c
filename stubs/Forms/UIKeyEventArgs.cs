// Stand-in for the framework's key event of a page or dialog (UIKeyEventArgs).
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Base.Events
{
    public class UIKeyEventArgs : EventArgs
    {
        public UIKeyEventArgs(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}
