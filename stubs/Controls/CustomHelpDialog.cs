// Stand-in for the framework's pick-list dialog (CustomHelpDialog): a filter box and a list over the DataTable it is given.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Selneza.Asp.Windows.BpControls
{
    /// <summary>
    /// The column settings (mapping names, captions, widths, formats, alignments) must be set
    /// before the dialog loads, because OnLoad builds the columns once. Without mapping names it
    /// shows every table column, each 100 pixels wide unless a width is given. Each change to the
    /// filter box refills the list with the rows that are not deleted and that have a cell
    /// containing the text, ignoring case; each list row keeps its source DataRow in its Tag. OK,
    /// Enter or a double click takes the selected rows in grid order, or else the current row, and
    /// closes with OK; with neither, the dialog stays open. A format applies to DateTime values, to
    /// yyyyMMdd text when the format looks like a date, and to numbers otherwise. VisibleNumber is
    /// only stored.
    /// </summary>
    public class CustomHelpDialog : Form
    {
        private readonly DataTable table;
        private readonly TextBox filterBox = new TextBox();
        private readonly DataGridView list = new DataGridView();
        private readonly Dictionary<string, string> formats = new Dictionary<string, string>();
        private readonly Dictionary<string, TextAlignEnum> aligns = new Dictionary<string, TextAlignEnum>();
        private string[] mappingNames;
        private string[] colNames;
        private int[] colSizes;

        public CustomHelpDialog(DataTable dt)
        {
            table = dt;
            Text = "도움";
            Size = new Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            SelectedRows = new DataRow[0];

            filterBox.Dock = DockStyle.Top;
            filterBox.TextChanged += delegate { FillRows(); };
            list.Dock = DockStyle.Fill;
            list.ReadOnly = true;
            list.AllowUserToAddRows = false;
            list.AllowUserToDeleteRows = false;
            list.RowHeadersVisible = false;
            list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            list.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Accept(); };

            System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Name = "btnOK", Text = "확인", Width = 80 };
            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Name = "btnCancel", Text = "취소", Width = 80, DialogResult = DialogResult.Cancel };
            ok.Click += delegate { Accept(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);

            Controls.Add(list);
            Controls.Add(filterBox);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool CanMultiSelect { get; set; }
        public bool VisibleNumber { get; set; }

        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        public DataRow DataRow
        {
            get { return SelectedRows.Length > 0 ? SelectedRows[0] : null; }
        }

        internal DataRow[] SelectedRows { get; private set; }

        internal string FilterText
        {
            get { return filterBox.Text; }
            set { filterBox.Text = value ?? ""; }
        }

        public void SetColMappingName(string[] names) { mappingNames = names; }

        public void SetColName(string[] names) { colNames = names; }

        public void SetColSize(int[] sizes) { colSizes = sizes; }

        public void SetColFormat(string col, string format) { formats[col] = format; }

        public void SetColTextAlign(string col, TextAlignEnum align) { aligns[col] = align; }

        protected override void OnLoad(EventArgs e)
        {
            string[] cols = mappingNames ?? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            list.Columns.Clear();
            for (int i = 0; i < cols.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = cols[i];
                column.HeaderText = colNames != null && i < colNames.Length ? colNames[i] : cols[i];
                column.Width = colSizes != null && i < colSizes.Length ? colSizes[i] : 100;
                TextAlignEnum align;
                if (aligns.TryGetValue(cols[i], out align))
                {
                    string name = align.ToString();
                    column.DefaultCellStyle.Alignment = name.StartsWith("Right") ? DataGridViewContentAlignment.MiddleRight
                        : name.StartsWith("Center") ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                }
                list.Columns.Add(column);
            }
            list.MultiSelect = CanMultiSelect;
            FillRows();
            base.OnLoad(e);
            filterBox.Select();
        }

        private void FillRows()
        {
            if (list.Columns.Count == 0)
                return;
            string filter = filterBox.Text.Trim();
            list.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                string[] cells = list.Columns.Cast<DataGridViewColumn>()
                    .Select(c => table.Columns.Contains(c.Name) ? FormatCell(row[c.Name], c.Name) : "").ToArray();
                if (filter != "" && !cells.Any(c => c.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0))
                    continue;
                int index = list.Rows.Add(cells);
                list.Rows[index].Tag = row;
            }
        }

        private string FormatCell(object value, string col)
        {
            if (value == null || value == DBNull.Value)
                return "";
            string text = value.ToString();
            string format;
            if (!formats.TryGetValue(col, out format) || string.IsNullOrEmpty(format))
                return text;
            if (value is DateTime)
                return ((DateTime)value).ToString(format);
            bool dateFormat = format.Contains("yy") || format.Contains("MM") || format.Contains("dd");
            DateTime date;
            decimal number;
            if (dateFormat && DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString(format);
            if (!dateFormat && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(format);
            return text;
        }

        private void Accept()
        {
            List<DataGridViewRow> rows = list.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).ToList();
            if (rows.Count == 0 && list.CurrentRow != null)
                rows.Add(list.CurrentRow);
            if (rows.Count == 0)
                return;
            SelectedRows = rows.Select(r => (DataRow)r.Tag).ToArray();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
