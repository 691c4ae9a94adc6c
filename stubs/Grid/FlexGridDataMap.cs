// Stand-in for the framework grid's drop-down (data map) events.
using System;

namespace Selneza.Asp.Windows.OneControls.FlexGrids.DataMap
{
    public enum DropDownMode
    {
        Changing,
        Changed
    }

    public class CustomDropDownControl
    {
        public string[] DisplayCodes { get; private set; }
        public string DefaultValue { get; private set; }

        public void SetDiplayCode(string[] codes)
        {
            DisplayCodes = codes;
        }

        public void SetDefaultValue(string code)
        {
            DefaultValue = code;
        }
    }

    public class CustomDropDownEventArgs : EventArgs
    {
        public CustomDropDownEventArgs(DropDownMode mode, int row, string columnName, CustomDropDownControl customDropDown, string[] newData, object oldData)
        {
            Mode = mode;
            Row = row;
            ColumnName = columnName;
            CustomDropDown = customDropDown;
            NewData = newData;
            OldData = oldData;
        }

        public DropDownMode Mode { get; private set; }
        public int Row { get; private set; }
        public string ColumnName { get; private set; }
        public CustomDropDownControl CustomDropDown { get; private set; }
        public string[] NewData { get; private set; }
        public object OldData { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void CustomDropDownEventHandler(object sender, CustomDropDownEventArgs e);
}
