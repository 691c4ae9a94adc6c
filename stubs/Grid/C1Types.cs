// Stand-in for the vendor grid's data and event types (rows, columns, ranges, edit and draw events).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Row, column, cell-range and event-argument types for the grid. The row count comes from the
    /// grid's bound table plus the fixed rows, while columns sit in a list on the grid. A column's
    /// data map is looked up in the grid's map dictionary by the column's name. Owner-draw
    /// arguments hand the drawing back to the grid's own cell painter.
    /// </summary>
    public enum TextAlignEnum
    {
        /// <summary>
        /// This stub has only two alignments. C1FlexGrid's TextAlignEnum also has the Left,
        /// General, Top and Bottom combinations.
        /// </summary>
        CenterCenter,
        RightCenter
    }

    public class RowColCollection
    {
        internal readonly C1FlexGrid grid;

        internal RowColCollection(C1FlexGrid grid)
        {
            this.grid = grid;
            Fixed = 1;
        }

        public virtual int Count { get { return 0; } }
        public int Fixed { get; internal set; }
    }

    public class RowCollection : RowColCollection
    {
        internal RowCollection(C1FlexGrid grid) : base(grid) { }

        public override int Count { get { return Fixed + grid.table.Rows.Count; } }
        public Row this[int index] { get { return new Row(grid, index); } }
    }

    public class Row
    {
        private readonly C1FlexGrid grid;

        internal Row(C1FlexGrid grid, int index)
        {
            this.grid = grid;
            Index = index;
        }

        public int Index { get; private set; }
        public object this[string colName] { get { return grid[Index, colName]; } set { grid[Index, colName] = value; } }
    }

    public class ColumnCollection : RowColCollection
    {
        internal readonly List<Column> list = new List<Column>();

        internal ColumnCollection(C1FlexGrid grid) : base(grid) { }

        public override int Count { get { return list.Count; } }
        public Column this[int index] { get { return list[index]; } }
        public Column this[string name] { get { return string.IsNullOrEmpty(name) ? null : list.Find(k => k.Name == name); } }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void Remove(string name)
        {
            Column k = this[name];
            if (k != null)
            {
                grid.RemoveColumn(k);
            }
        }
    }

    public class Column
    {
        private readonly C1FlexGrid grid;
        private bool visible = true;
        internal bool AllowEditing = true, IsCheck;
        internal string Format;
        internal int MaxLength;
        internal TextAlignEnum? Align;
        internal Type DataType = typeof(string);

        internal Column(C1FlexGrid grid)
        {
            this.grid = grid;
            Name = Caption = "";
            Width = 80;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int Index { get { return grid.Cols.list.IndexOf(this); } }
        public bool Visible { get { return visible; } set { visible = value; grid.Invalidate(); } }

        internal List<C1FlexGrid.MapItem> Map
        {
            get
            {
                List<C1FlexGrid.MapItem> m;
                return grid.dataMaps.TryGetValue(Name, out m) ? m : null;
            }
        }
    }

    public struct CellRange
    {
        public int r1, c1, r2, c2;

        public CellRange(int row, int col)
        {
            r1 = r2 = row;
            c1 = c2 = col;
        }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            OldRange = oldRange;
            NewRange = newRange;
        }

        public CellRange OldRange { get; private set; }
        public CellRange NewRange { get; private set; }
        public bool Cancel { get; set; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGrid grid;

        public OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics graphics, int row, int col, Rectangle bounds, string text)
        {
            this.grid = grid;
            Graphics = graphics;
            Row = row;
            Col = col;
            Bounds = bounds;
            Text = text;
            BackColor = grid.BackColor;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public string Text { get; set; }
        public Color BackColor { get; set; }
        public bool Handled { get; set; }

        public void DrawCell()
        {
            grid.DrawCellCore(Graphics, Bounds, Row, Col, Text, BackColor);
        }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
}
