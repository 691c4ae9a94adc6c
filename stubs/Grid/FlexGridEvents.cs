// Stand-in for the framework grid's navigation events (cell skip, Enter key, double click).
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.OneControls.FlexGrids.Events
{
    public class CellSkipEventArgs : EventArgs
    {
        public CellSkipEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Skip { get; set; }
    }

    public class GridKeyDownEventArgs : EventArgs
    {
        public GridKeyDownEventArgs(int row, int col, string columnName, Keys keyCode)
        {
            Row = row;
            Col = col;
            ColumnName = columnName;
            KeyCode = keyCode;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public string ColumnName { get; private set; }
        public Keys KeyCode { get; private set; }
        public bool Cancel { get; set; }
    }

    public class CellDoubleClickEventArgs : EventArgs
    {
        public CellDoubleClickEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public delegate void CellSkipEventHandler(object sender, CellSkipEventArgs e);
    public delegate void GridKeyDownEventHandler(object sender, GridKeyDownEventArgs e);
    public delegate void CellDoubleClickEventHandler(object sender, CellDoubleClickEventArgs e);
}
