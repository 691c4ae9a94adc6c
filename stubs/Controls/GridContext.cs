// Stand-in for the framework's grid context-menu arguments (Selneza.Asp.Windows.OneControls.Context).
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.OneControls.Context
{
    public enum ContextMode { CellContextMenu }

    public delegate void GridContextEventHandler(object sender, GridContextEventArgs args);

    public class GridContextEventArgs : EventArgs
    {
        public GridContextEventArgs(ContextMode mode, ContextMenuStrip gridContext)
        {
            ContextMode = mode;
            GridContext = gridContext;
        }

        public ContextMode ContextMode { get; private set; }
        public ContextMenuStrip GridContext { get; private set; }
    }
}
