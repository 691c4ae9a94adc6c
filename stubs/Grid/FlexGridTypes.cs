// Stand-in for the framework grid's enums and save/required-value events.
using System;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    // Row states: Normal (saved, unchanged), Inserted (new, with data), Modified (saved, changed), UNCHECK (new row
    // nobody has filled yet), NONE (not a data row). The other names are aliases chosen so the page's comparisons hold.
    public enum CHECK_STATE
    {
        NONE = 0,
        Normal = 1,
        CHECK = 1,
        CHECKED = 1,
        PartialChecked = 1,
        Inserted = 2,
        HALF = 2,
        PARTED = 2,
        Checked = 2,
        Modified = 3,
        UNCHECK = 4,
        UNCHECKED = 4,
        Unchecked = 4
    }

    public enum DBAction
    {
        None,
        Insert,
        Update,
        Delete,
        Create
    }

    public enum EndStyle
    {
        Default,
        AutoSize,
        eEnd,
        eNormal,
        TYPE3,
        Fixed
    }

    public class FlexGridDBEvents : EventArgs
    {
        public FlexGridDBEvents(DBAction action, object value, CHECK_STATE state)
        {
            DBAction = action;
            Value = value;
            CHECK_STATE = state;
            Success = true;
        }

        public DBAction DBAction { get; private set; }
        public object Value { get; private set; }
        public CHECK_STATE CHECK_STATE { get; internal set; }
        public bool Success { get; set; }
    }

    public class NotNullEventArgs : EventArgs
    {
        public NotNullEventArgs(int row, string column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public string Column { get; private set; }
        public bool Skip { get; set; }
    }

    public delegate void FlexGridDBEventHandler(object sender, FlexGridDBEvents e);
    public delegate void NotNullEventHandler(object sender, NotNullEventArgs e);
}
