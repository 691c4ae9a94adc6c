// Stand-in for the printer and report renderer: keeps what the page hands it and shows it in a preview window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Print
{
    /// <summary>
    /// I_PrintHelper collects a title, a report file name, strings, column captions, tables keyed
    /// by index and page options for one job. SetInit clears all of them and ignores its count
    /// argument. ShowPrintDialog raises Open first, and a handler that returns false stops the job
    /// there. It then raises Prepare and shows a modal preview of the lowest-indexed table, using
    /// the captions from SetColumnInfo, together with the strings. On OK it raises BeforePrint and
    /// AfterPrint and ignores what those handlers return; nothing is sent to a printer. Origin,
    /// UsePrintFormBank and the multi-language columns are only stored.
    /// </summary>
    public enum PrintActionEnum { Open, Prepare, BeforePrint, AfterPrint }

    public enum PrintDialogActionEnum { OK, Cancel }

    public enum PrintDialogOptionType { UseEditButton }

    public enum PrintOrientation { Portrait, Landscape }

    public class PrintArgs : EventArgs
    {
        public PrintArgs(PrintActionEnum action) { Action = action; }
        public PrintActionEnum Action { get; private set; }
    }

    public class PrintDialogArgs : EventArgs
    {
        public PrintDialogArgs(PrintDialogActionEnum action) { Action = action; }
        public PrintDialogActionEnum Action { get; private set; }
    }

    public class I_PrintHelper
    {
        public delegate void PrintDialogEventHandler(object sender, PrintDialogArgs args);

        public delegate bool PrintEventHandler(object sender, PrintArgs args);

        public event PrintDialogEventHandler OnPrintDialogEventProc;
        public event PrintEventHandler OnPrintEventProc;

        private readonly Dictionary<string, string> m_strings = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_columns = new Dictionary<string, string>();
        private readonly SortedDictionary<int, DataTable> m_tables = new SortedDictionary<int, DataTable>();
        private readonly List<string> m_multiLanguage = new List<string>();

        public string Title { get; private set; }
        public string ReportFile { get; private set; }
        public PrintDialogOptionType Option { get; private set; }
        public PrintOrientation Orientation { get; private set; }
        public bool UsePrintFormBank { get; private set; }
        public Point Origin { get; private set; }
        public IReadOnlyDictionary<string, string> StringData { get { return m_strings; } }
        public IReadOnlyDictionary<string, string> ColumnInfo { get { return m_columns; } }
        public IReadOnlyDictionary<int, DataTable> DataTables { get { return m_tables; } }
        public IReadOnlyList<string> MultiLanguageColumns { get { return m_multiLanguage; } }
        public PrintDialogActionEnum? LastResult { get; private set; }

        // Starts a new print job: forgets the previous job's data.
        public void SetInit(PrintDialogOptionType option, int n)
        {
            Option = option;
            Title = ReportFile = null;
            m_strings.Clear();
            m_columns.Clear();
            m_tables.Clear();
            m_multiLanguage.Clear();
            LastResult = null;
        }

        public void AddContentsString(string title, string rdfFile)
        {
            Title = title;
            ReportFile = rdfFile;
        }

        public void SetColumnInfo(string key, string value) { m_columns[key] = value; }
        public void SetStringData(string key, string value) { m_strings[key] = value; }
        public void SetDataTable(DataTable dt, int index) { m_tables[index] = dt; }
        public void SetMultiLanguage(params string[] cols) { m_multiLanguage.AddRange(cols.Except(m_multiLanguage)); }
        public void SetOrg(int left, int top) { Origin = new Point(left, top); }
        public void SetPrintPaperOrientation(PrintOrientation orientation) { Orientation = orientation; }
        public void SetUsePrintFormBank(bool use) { UsePrintFormBank = use; }

        private bool Raise(PrintActionEnum action)
        {
            return OnPrintEventProc == null || OnPrintEventProc(this, new PrintArgs(action));
        }

        // Open lets the page hand over its data (false stops the job); the preview's OK "prints", then the dialog event reports OK/Cancel.
        public void ShowPrintDialog()
        {
            if (!Raise(PrintActionEnum.Open)) return;
            Raise(PrintActionEnum.Prepare);
            DialogResult result;
            using (Form preview = BuildPreview()) result = preview.ShowDialog();
            if (result == DialogResult.OK)
            {
                Raise(PrintActionEnum.BeforePrint);
                Raise(PrintActionEnum.AfterPrint);
            }
            LastResult = result == DialogResult.OK ? PrintDialogActionEnum.OK : PrintDialogActionEnum.Cancel;
            if (OnPrintDialogEventProc != null) OnPrintDialogEventProc(this, new PrintDialogArgs(LastResult.Value));
        }

        private Form BuildPreview()
        {
            Form f = new Form();
            f.Name = "PrintPreview";
            f.Text = (Title ?? "") + " - " + (ReportFile ?? "") + " (" + Orientation + ")";
            f.Size = Orientation == PrintOrientation.Landscape ? new Size(900, 560) : new Size(640, 760);
            f.StartPosition = FormStartPosition.CenterParent;
            f.MinimizeBox = f.MaximizeBox = f.ShowInTaskbar = false;
            DataGridView grid = new DataGridView();
            grid.Name = "grid";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            DataTable table = m_tables.Values.FirstOrDefault();
            if (table != null)
            {
                foreach (DataColumn c in table.Columns)
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Name = col.DataPropertyName = c.ColumnName;
                    string caption;
                    col.HeaderText = m_columns.TryGetValue(c.ColumnName, out caption) ? caption : c.ColumnName;
                    grid.Columns.Add(col);
                }
                grid.DataSource = table;
            }
            TextBox strings = new TextBox();
            strings.Name = "strings";
            strings.Multiline = true;
            strings.ReadOnly = true;
            strings.ScrollBars = ScrollBars.Vertical;
            strings.Dock = DockStyle.Top;
            strings.Height = 110;
            strings.Text = (Title ?? "") + Environment.NewLine + string.Join(Environment.NewLine, m_strings.Select(kv => kv.Key + " = " + kv.Value));
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            Button ok = new Button();
            ok.Name = "OK";
            ok.Text = "인쇄";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.Name = "Cancel";
            cancel.Text = "닫기";
            cancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            f.Controls.Add(grid);
            f.Controls.Add(strings);
            f.Controls.Add(buttons);
            f.AcceptButton = ok;
            f.CancelButton = cancel;
            return f;
        }
    }
}
