// Stand-in for the framework grid (FlexGrid): column set-up, DataTable binding, row states, code help, footers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids.DataMap;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.Asp.Windows.OneControls.OneGrids;
using CalcuEnums = Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.MergeSort.CalcuEnums;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    /// <summary>
    /// A grid bound to a DataTable of its own that tracks a save state for each row and raises page
    /// events for saving, code help, required values and navigation. Column set-up stores names,
    /// formats and editability on the columns and adds a matching table column for each named
    /// non-check column. Table change events set the row states: AddDataRow marks a new row
    /// UNCHECK, an edit to a grid column turns it Inserted, and an edit to a Normal row turns it
    /// Modified. Leaving a pending row, or leaving the control, checks its required values and
    /// raises DBHandler with Insert or Update. A successful save marks the row Normal, and a failed
    /// save on row change keeps the current row. Removed rows that may exist in the database are
    /// kept as detached copies with their old state, and footers show set values or SUM totals of a
    /// column.
    /// </summary>
    public class FlexGrid : C1FlexGrid
    {
        private sealed class HelpDef
        {
            internal string[] Linked;
            internal CODEHELP_DEF HelpId;
        }

        private sealed class FooterDef
        {
            internal int Row, From, To;
            internal string Name;
            internal CalcuEnums Calc;
            internal HorizontalAlignment Align;
        }

        private readonly Dictionary<DataRow, CHECK_STATE> states = new Dictionary<DataRow, CHECK_STATE>();
        private readonly List<DataRow> removed = new List<DataRow>();
        private readonly Dictionary<DataRow, CHECK_STATE> removedStates = new Dictionary<DataRow, CHECK_STATE>();
        private readonly List<string> notNull = new List<string>();
        private readonly HashSet<string> skip = new HashSet<string>(), notModified = new HashSet<string>();
        private readonly HashSet<string> numberInput = new HashSet<string>(), multiLanguage = new HashSet<string>();
        private readonly Dictionary<string, HelpDef> helps = new Dictionary<string, HelpDef>();
        private readonly List<FooterDef> footers = new List<FooterDef>();
        private readonly Dictionary<string, string> footerValues = new Dictionary<string, string>();
        private int footerRows;
        private DataRow adding;
        private bool cellChanged;
        private ContextMenuStrip menu;

        public FlexGrid()
        {
            EnabledCheckClick = EnabledHeaderCheck = IsRaiseDBHandlerEvent = true;
            // Before any data is bound, rows carry the company column that every record of the application has.
            table.Columns.Add("CO_CD");
            Attach(table);
        }

        public event EventHandler AddRow;
        public event EventHandler BindingRefresh;
        public event CellDoubleClickEventHandler CellDoubleClick;
        public event CellSkipEventHandler CellSkip;
        public event CodeHelpEventHandler CodeHelp;
        public event GridContextEventHandler ContextMenuCustomAdd;
        public event CustomDropDownEventHandler CustomDropDown;
        public event FlexGridDBEventHandler DBHandler;
        public event GridKeyDownEventHandler KeyEnter;
        public event NotNullEventHandler NotNullEvent;

        public DataTable DataTable { get { return table; } }
        public C1FlexGrid FlexGridV2 { get { return this; } }
        public int RowCount { get { return table.Rows.Count; } }
        public bool IsLastCol { get { return IsDataRow(Row) && NextEnterCol(Row, Col) < 0; } }
        public object this[string colName] { get { return this[Row, colName]; } }
        public bool IsRaiseDBHandlerEvent { get; set; }
        public bool EnabledCheckClick { get; set; }
        public bool EnabledHeaderCheck { get; set; }
        public bool EnabledSort { get; set; }
        public bool EnableShowScroll { get; set; }
        public string UniqueID { get; set; }
        public string[] ExceptPrintColumns { get; private set; }
        public IList<DataRow> RemovedRows { get { return removed; } }

        public IEnumerable<int> PendingRows
        {
            get
            {
                for (int r = Rows.Fixed; r < Rows.Count; r++)
                {
                    if (IsPending(r)) yield return r;
                }
            }
        }

        // Column set-up ------------------------------------------------------------------------------------

        public void SetStart(int rows, int fixedRows, int cols, int fixedCols)
        {
            SetStart(rows, fixedRows, cols, fixedCols, false);
        }

        public void SetStart(int rows, int fixedRows, int cols, int fixedCols, bool merge)
        {
            FinishEditing(true);
            Rows.Fixed = fixedRows;
            Cols.Fixed = fixedCols;
            Cols.list.Clear();
            for (int i = 0; i < cols; i++) Cols.list.Add(new Column(this) { Width = i < fixedCols ? 22 : 80 });
            ResetRow(-1, true);
        }

        public void SetColHeadName(string[] names)
        {
            for (int i = 0; i < names.Length && Cols.Fixed + i < Cols.Count; i++) Cols[Cols.Fixed + i].Caption = names[i];
        }

        public void SetColStyle(int col, string name, int width, bool editable)
        {
            Style(col, name, width, editable, null, typeof(string), 0, null);
        }

        public void SetColStyle(int col, string name, int width, bool editable, int maxLength)
        {
            Style(col, name, width, editable, null, typeof(string), maxLength, null);
        }

        public void SetColStyle(int col, string name, int width, bool editable, string format)
        {
            Style(col, name, width, editable, format, typeof(string), 0, null);
        }

        public void SetColStyle(int col, string name, int width, bool editable, TextAlignEnum align)
        {
            Style(col, name, width, editable, null, typeof(string), 0, align);
        }

        public void SetColStyle(int col, string name, int width, bool editable, string format, double length, bool flag = false)
        {
            Style(col, name, width, editable, format, typeof(decimal), 0, null);
        }

        public void SetColStyle(int col, string name, int width, bool editable, string format, double length, bool flag, TextAlignEnum align)
        {
            Style(col, name, width, editable, format, typeof(decimal), 0, align);
        }

        public void SetColNumberCurrencyStyle(int col, string name, int width, bool editable, string format, double length, bool flag = false)
        {
            Style(col, name, width, editable, format, typeof(decimal), 0, null);
        }

        public void SetColStyleCheck(int col, string name)
        {
            Style(col, name, 30, true, null, typeof(bool), 0, TextAlignEnum.CenterCenter);
            Cols[col].IsCheck = true;
        }

        private void Style(int c, string name, int width, bool editable, string format, Type type, int maxLength, TextAlignEnum? align)
        {
            Column k = Cols[c];
            k.Name = name;
            k.Caption = string.IsNullOrEmpty(k.Caption) ? name : k.Caption;
            k.Width = width;
            k.AllowEditing = editable;
            k.Format = format;
            k.DataType = type;
            k.MaxLength = maxLength;
            k.Align = align;
            k.IsCheck = false;
            EnsureTableColumn(k);
        }

        private void EnsureTableColumn(Column k)
        {
            if (!k.IsCheck && k.DataType != typeof(bool) && k.Name.Length > 0 && !table.Columns.Contains(ResolveName(k.Name)))
            {
                table.Columns.Add(k.Name, k.DataType);
            }
        }

        public void SetEnd()
        {
            SetEnd(EndStyle.Default);
        }

        public void SetEnd(EndStyle style)
        {
            foreach (Column k in Cols.list) EnsureTableColumn(k);
            RefreshLayout();
        }

        public void SetNotNullColumn(params string[] cols)
        {
            foreach (string n in cols) if (!notNull.Contains(n)) notNull.Add(n);
        }

        public void SetNotModifiedColumn(string col)
        {
            notModified.Add(col);
        }

        public void SetPKColumn(string[] cols)
        {
            notModified.UnionWith(cols);
        }

        public void SetSkipColumn(params string[] cols)
        {
            skip.UnionWith(cols);
        }

        public void SetNumberInputColumn(string[] cols)
        {
            numberInput.UnionWith(cols);
        }

        public void SetMultiLanguage(params string[] cols)
        {
            multiLanguage.UnionWith(cols);
        }

        public void SetSubInputerColumn(string[] cols)
        {
        }

        public void SetExceptPrintColumn(string[] cols)
        {
            ExceptPrintColumns = cols;
        }

        public void SetCodeHelp(string col, string codeCol, string nameCol, CODEHELP_DEF helpId, params string[] targetCols)
        {
            helps[col] = new HelpDef { HelpId = helpId, Linked = new[] { codeCol, nameCol }.Concat(targetCols ?? new string[0]).Distinct().ToArray() };
        }

        public void SetDataMap(string col, string[] codes, string[] names)
        {
            var list = new List<MapItem>();
            for (int i = 0; i < codes.Length; i++) list.Add(new MapItem { Code = codes[i], Text = i < names.Length ? names[i] : codes[i] });
            dataMaps[col] = list;
            Invalidate();
        }

        public void SetDataMap(string col, DataTable dt, string codeCol, string nameCol)
        {
            SetDataMap(col, dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[codeCol])).ToArray(),
                dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[nameCol])).ToArray());
        }

        public void SetBinding(OneGrid oneGrid)
        {
            oneGrid.BindGrid(this);
        }

        public void SetStyleColor(OwnerDrawCellEventArgs e, Color color)
        {
            e.BackColor = color;
        }

        // Footers --------------------------------------------------------------------------------------------

        public void SetFooterRowCount(int count)
        {
            footerRows = count;
            RefreshLayout();
        }

        public void SetFooter(int footerRow, string col, CalcuEnums calc, HorizontalAlignment align)
        {
            SetFooter(footerRow, -1, -1, col, calc, align);
        }

        public void SetFooter(int footerRow, int fromCol, int toCol, string col, CalcuEnums calc, HorizontalAlignment align)
        {
            footers.Add(new FooterDef { Row = footerRow, From = fromCol, To = toCol, Name = col, Calc = calc, Align = align });
            Invalidate();
        }

        public void SetFooterValue(int footerRow, string col, string value)
        {
            footerValues[footerRow + "|" + col] = value;
            Invalidate();
        }

        public string GetFooterText(int footerRow, string col)
        {
            string v;
            if (footerValues.TryGetValue(footerRow + "|" + col, out v)) return v;
            if (!footers.Exists(f => f.Row == footerRow && f.Name == col && f.Calc == CalcuEnums.SUM)) return "";
            decimal sum = 0, d;
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                if (decimal.TryParse(Convert.ToString(this[r, col], CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) sum += d;
            }
            Column k = Cols[col];
            return FormatValue(sum, k != null ? k.Format : null);
        }

        internal override int FooterRowCount { get { return footerRows; } }

        internal override void PaintFooter(Graphics g, List<ColPos> layout, int top)
        {
            for (int fr = 0; fr < footerRows; fr++)
            {
                int y = top + fr * RowHeight;
                var covered = new HashSet<int>();
                foreach (FooterDef f in footers.Where(d => d.Row == fr && d.From >= 0))
                {
                    Rectangle rc = Rectangle.Empty;
                    foreach (ColPos p in layout.Where(p => p.Col >= f.From && p.Col <= f.To))
                    {
                        covered.Add(p.Col);
                        var cell = new Rectangle(p.X, y, p.W, RowHeight);
                        rc = rc.IsEmpty ? cell : Rectangle.Union(rc, cell);
                    }
                    if (!rc.IsEmpty) DrawFixedCell(g, rc, GetFooterText(fr, f.Name), f.Align);
                }
                foreach (ColPos p in layout.Where(p => !covered.Contains(p.Col)))
                {
                    string n = Cols[p.Col].Name;
                    FooterDef f = footers.Find(d => d.Row == fr && d.From < 0 && d.Name == n);
                    DrawFixedCell(g, new Rectangle(p.X, y, p.W, RowHeight), n.Length > 0 ? GetFooterText(fr, n) : "", f != null ? f.Align : HorizontalAlignment.Left);
                }
            }
        }

        // Binding and rows -----------------------------------------------------------------------------------

        public void SetDataSource(DataTable dt)
        {
            FinishEditing(true);
            Attach(dt ?? new DataTable());
            bound = true;
            foreach (Column k in Cols.list) EnsureTableColumn(k);
            ResetRow(RowCount > 0 ? Rows.Fixed : -1, true);
        }

        private void Attach(DataTable dt)
        {
            table.ColumnChanging -= TableColumnChanging;
            table.ColumnChanged -= TableColumnChanged;
            table.RowChanged -= TableRowChanged;
            table = dt;
            states.Clear();
            checks.Clear();
            adding = null;
            if (dt.DataSet == null)
            {
                dt.PrimaryKey = null;
                dt.Constraints.Clear();
                foreach (DataColumn c in dt.Columns) c.AllowDBNull = true;
            }
            dt.ColumnChanging += TableColumnChanging;
            dt.ColumnChanged += TableColumnChanged;
            dt.RowChanged += TableRowChanged;
        }

        private void TableColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            cellChanged = e.Row.RowState != DataRowState.Detached && !SameValue(e.Row[e.Column], e.ProposedValue);
            if (!cellChanged || e.Row == adding) return;
            CHECK_STATE s = State(e.Row);
            if (s == CHECK_STATE.Normal)
            {
                states[e.Row] = CHECK_STATE.Modified;
            }
            else if (s == CHECK_STATE.UNCHECK && Cols.list.Exists(k => k.Name.Length > 0 && ResolveName(k.Name) == e.Column.ColumnName))
            {
                states[e.Row] = CHECK_STATE.Inserted;
            }
        }

        private void TableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!cellChanged) return;
            cellChanged = false;
            Invalidate();
            if (e.Row == DataRowAt(Row)) RaiseBindingRefresh();
        }

        private void TableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add && !states.ContainsKey(e.Row)) states[e.Row] = CHECK_STATE.Inserted;
            RefreshLayout();
        }

        public DataRow AddDataRow()
        {
            FinishEditing();
            DataRow dr = table.NewRow();
            states[dr] = CHECK_STATE.UNCHECK;
            adding = dr;
            table.Rows.Add(dr);
            RaiseBindingRefresh();
            return dr;
        }

        public void AddFinished(string focusColumn)
        {
            AddFinished(focusColumn, true);
        }

        public void AddFinished(string focusColumn, bool focus)
        {
            DataRow dr = adding;
            adding = null;
            if (focus) Select(dr != null && dr.Table == table ? table.Rows.IndexOf(dr) + Rows.Fixed : Rows.Count - 1, focusColumn, true);
            RaiseBindingRefresh();
        }

        public void ClearRow()
        {
            FinishEditing(true);
            table.Rows.Clear();
            states.Clear();
            checks.Clear();
            adding = null;
            ResetRow(-1, true);
        }

        public void Remove(int row)
        {
            RemoveRow(row, false);
        }

        public void RemoveForce(int row)
        {
            RemoveRow(row, true);
        }

        // Rows that may exist in the database are kept (as detached copies) for a Delete at save time;
        // RemoveForce keeps every row and leaves the decision to the DBHandler, which gets the row's state.
        private void RemoveRow(int r, bool force)
        {
            DataRow dr = DataRowAt(r);
            if (dr == null) return;
            FinishEditing(true);
            CHECK_STATE s = State(dr);
            if (force || s == CHECK_STATE.Normal || s == CHECK_STATE.Modified)
            {
                DataRow copy = table.NewRow();
                copy.ItemArray = dr.ItemArray;
                removed.Add(copy);
                removedStates[copy] = s;
            }
            int current = Row;
            states.Remove(dr);
            checks.Remove(dr);
            if (adding == dr) adding = null;
            table.Rows.Remove(dr);
            if (r < current) ShiftRow(-1);
            else if (r == current) ResetRow(Math.Min(r, Rows.Count - 1), false);
            RefreshLayout();
        }

        public DataRow GetDataRow(int row)
        {
            return DataRowAt(row);
        }

        public object GetData(string colName)
        {
            return this[Row, colName];
        }

        public void Select(int row, string colName)
        {
            Select(row, colName, false);
        }

        public void Select(int row, string colName, bool show)
        {
            Column k = Cols[colName];
            Select(row, k != null ? k.Index : Col);
            if (show && CanFocus && Editor == null) Focus();
        }

        public bool GetCellCheck(int row, string colName)
        {
            return IsTrue(this[row, colName]);
        }

        public DataTable GetCheckedRows(string colName)
        {
            DataTable t = table.Clone();
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                if (GetCellCheck(r, colName)) t.ImportRow(DataRowAt(r));
            }
            return t;
        }

        // Row states ----------------------------------------------------------------------------------------

        private CHECK_STATE State(DataRow dr)
        {
            CHECK_STATE s;
            return states.TryGetValue(dr, out s) ? s : CHECK_STATE.Normal;
        }

        public CHECK_STATE GetCheckState(int row)
        {
            DataRow dr = DataRowAt(row);
            return dr == null ? CHECK_STATE.NONE : State(dr);
        }

        public void SetCheckState(int row, CHECK_STATE state)
        {
            DataRow dr = DataRowAt(row);
            if (dr != null)
            {
                states[dr] = state;
                Invalidate();
            }
        }

        public bool EqualCheckState(int row, CHECK_STATE state)
        {
            return GetCheckState(row) == state;
        }

        // True for a row that has to be saved (new with data, or changed).
        private bool IsPending(int row)
        {
            CHECK_STATE s = GetCheckState(row);
            return s == CHECK_STATE.Inserted || s == CHECK_STATE.Modified;
        }

        public void AcceptSaved(int row)
        {
            SetCheckState(row, CHECK_STATE.Normal);
        }

        public void ForgetRemoved(DataRow row)
        {
            removed.Remove(row);
            removedStates.Remove(row);
        }

        public void RaiseDBHandler(FlexGridDBEvents e)
        {
            DataRow dr = e.Value as DataRow;
            CHECK_STATE s;
            if (dr != null && (removedStates.TryGetValue(dr, out s) || dr.Table == table && states.TryGetValue(dr, out s)))
            {
                e.CHECK_STATE = s;
            }
            if (DBHandler != null) DBHandler(this, e);
        }

        public void RaisingDataHandlerEvent()
        {
            if (IsRaiseDBHandlerEvent) SaveRow(Row);
        }

        private bool SaveRow(int r)
        {
            if (DBHandler == null || !IsPending(r)) return true;
            if (!RowNotNullOk(r)) return false;
            CHECK_STATE s = GetCheckState(r);
            var e = new FlexGridDBEvents(s == CHECK_STATE.Inserted ? DBAction.Insert : DBAction.Update, DataRowAt(r), s);
            RaiseDBHandler(e);
            if (e.Success) AcceptSaved(r);
            return e.Success;
        }

        internal override bool OnRowLeaving(int oldRow)
        {
            return !IsRaiseDBHandlerEvent || !IsDataRow(oldRow) || SaveRow(oldRow);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (IsRaiseDBHandlerEvent && Editor == null && IsDataRow(Row)) SaveRow(Row);
        }

        internal override object SnapshotRow(int r)
        {
            DataRow dr = DataRowAt(r);
            return dr == null ? null : (object)State(dr);
        }

        internal override void RestoreRow(int r, object snapshot)
        {
            DataRow dr = DataRowAt(r);
            if (dr != null && snapshot != null) states[dr] = (CHECK_STATE)snapshot;
        }

        internal override string RowHeaderText(int r)
        {
            CHECK_STATE s = GetCheckState(r);
            return s == CHECK_STATE.Inserted ? "+" : s == CHECK_STATE.Modified ? "*" : "";
        }

        // Required values -----------------------------------------------------------------------------------

        public bool IsNotNullOk()
        {
            bool ok = true;
            foreach (int r in PendingRows.ToList()) ok &= RowNotNullOk(r);
            return ok;
        }

        // A grid column is required only where it can be entered (editable, not skipped by CellSkip);
        // a table column without a grid column is always required.
        private bool RowNotNullOk(int r)
        {
            bool ok = true;
            foreach (string n in notNull)
            {
                Column k = Cols[n];
                if (k != null && !Enterable(r, k.Index)) continue;
                ok &= NotNullOk(r, n);
            }
            return ok;
        }

        private bool NotNullOk(int r, string name)
        {
            if (!IsEmpty(this[r, name])) return true;
            var e = new NotNullEventArgs(r, name);
            if (NotNullEvent != null) NotNullEvent(this, e);
            return e.Skip || !IsEmpty(this[r, name]);
        }

        // Editing and navigation ----------------------------------------------------------------------------

        internal override string ResolveName(string name)
        {
            if (name == null || table.Columns.Contains(name)) return name;
            return multiLanguage.Contains(name) && table.Columns.Contains(name + "K") ? name + "K" : name;
        }

        private bool Editable(int r, int c)
        {
            Column k = Cols[c];
            if (!k.Visible || !k.AllowEditing || skip.Contains(k.Name)) return false;
            CHECK_STATE s = GetCheckState(r);
            return !(notModified.Contains(k.Name) && (s == CHECK_STATE.Normal || s == CHECK_STATE.Modified));
        }

        private bool Skipped(int r, int c)
        {
            var e = new CellSkipEventArgs(r, c);
            if (CellSkip != null) CellSkip(this, e);
            return e.Skip;
        }

        // Editable and not skipped by the page's CellSkip: the cells a user can enter.
        private bool Enterable(int r, int c)
        {
            return Editable(r, c) && !Skipped(r, c);
        }

        internal override bool CanEdit(int r, int c)
        {
            return Cols[c].IsCheck ? EnabledCheckClick && base.CanEdit(r, c) : Enterable(r, c);
        }

        internal override bool NumericInput(int c)
        {
            return base.NumericInput(c) || numberInput.Contains(Cols[c].Name);
        }

        private int NextEnterCol(int r, int c)
        {
            for (int i = Math.Max(c + 1, Cols.Fixed); i < Cols.Count; i++)
            {
                if (!Cols[i].IsCheck && Editable(r, i)) return i;
            }
            return -1;
        }

        // Enter: KeyEnter (cancellable), the required-value check of the cell, then the next enterable cell
        // that CellSkip does not skip; past the last row AddRow is raised.
        internal override void OnEnterKey()
        {
            if (!IsDataRow(Row)) return;
            var k = new GridKeyDownEventArgs(Row, Col, Col >= 0 && Col < Cols.Count ? Cols[Col].Name : "", Keys.Return);
            if (KeyEnter != null) KeyEnter(this, k);
            if (k.Cancel || !IsDataRow(Row)) return;
            if (Col >= Cols.Fixed && notNull.Contains(Cols[Col].Name) && Editable(Row, Col) && !NotNullOk(Row, Cols[Col].Name)) return;
            int r = Row, c = NextEnterCol(r, Col);
            while (true)
            {
                if (c < 0)
                {
                    if (r + 1 >= Rows.Count)
                    {
                        if (AddRow != null) AddRow(this, EventArgs.Empty);
                        return;
                    }
                    c = NextEnterCol(++r, -1);
                    continue;
                }
                if (!Skipped(r, c))
                {
                    Select(r, c);
                    return;
                }
                c = NextEnterCol(r, c);
            }
        }

        internal override void OnDownAtLastRow()
        {
            if (AddRow != null) AddRow(this, EventArgs.Empty);
        }

        protected override void OnAfterRowChange(RangeEventArgs e)
        {
            base.OnAfterRowChange(e);
            RaiseBindingRefresh();
        }

        private void RaiseBindingRefresh()
        {
            if (BindingRefresh != null) BindingRefresh(this, EventArgs.Empty);
        }

        internal override bool PrepareDropDown(int r, int c, out string[] codes, out string defaultCode)
        {
            codes = null;
            defaultCode = null;
            if (CustomDropDown == null) return true;
            var ctl = new CustomDropDownControl();
            var e = new CustomDropDownEventArgs(DropDownMode.Changing, r, Cols[c].Name, ctl, new string[0], this[r, Cols[c].Name]);
            CustomDropDown(this, e);
            codes = ctl.DisplayCodes;
            defaultCode = ctl.DefaultValue;
            return !e.Cancel;
        }

        internal override bool OnValueChanging(int r, int c, object old, object value)
        {
            if (CustomDropDown == null || Cols[c].Map == null) return true;
            var e = new CustomDropDownEventArgs(DropDownMode.Changed, r, Cols[c].Name, new CustomDropDownControl(), new[] { Convert.ToString(value, CultureInfo.InvariantCulture) }, old);
            CustomDropDown(this, e);
            return !e.Cancel;
        }

        // Code help -----------------------------------------------------------------------------------------

        // A typed value raises CodeHelp with Source Code; emptying the cell clears the linked code and name.
        internal override bool OnValueStored(int r, int c, object old, object value)
        {
            string name = Cols[c].Name;
            HelpDef h;
            if (!helps.TryGetValue(name, out h)) return true;
            if (IsEmpty(value))
            {
                foreach (string n in h.Linked.Where(n => n != name)) this[r, n] = DBNull.Value;
                return true;
            }
            return !RaiseCodeHelp(r, name, h, CodeHelpEnum.Code, CodeHelpEnum.KeyDown,
                Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(old, CultureInfo.InvariantCulture));
        }

        internal override bool HasCellButton(int r, int c)
        {
            return helps.ContainsKey(Cols[c].Name) && Enterable(r, c);
        }

        internal override void OnCellButtonClick(int r, int c)
        {
            RaiseHelpClient(r, c);
        }

        internal override void OnHelpKey()
        {
            RaiseHelpClient(Row, Col);
        }

        // Help button or F3: CodeHelp with Source Client; text typed in an open editor is put in the cell
        // first (without ValidateEdit) and taken back if the handler cancels.
        private void RaiseHelpClient(int r, int c)
        {
            HelpDef h;
            if (!IsDataRow(r) || c < Cols.Fixed || c >= Cols.Count || !helps.TryGetValue(Cols[c].Name, out h) || !Enterable(r, c)) return;
            string name = Cols[c].Name, old = Convert.ToString(this[r, name], CultureInfo.InvariantCulture);
            object typed = null;
            if (Editor != null)
            {
                if (EditRow != r || EditCol != c || !TryParseEdit(c, Editor.Text, out typed)) return;
                CloseEditor();
            }
            else if (!RaiseStartEdit(r, c))
            {
                return;
            }
            object snap = SnapshotRow(r);
            if (typed != null) this[r, name] = typed;
            string edit = typed != null ? Convert.ToString(typed, CultureInfo.InvariantCulture) : old;
            if (RaiseCodeHelp(r, name, h, CodeHelpEnum.Client, CodeHelpEnum.ButtonClick, edit, old) && typed != null)
            {
                this[r, name] = old;
                RestoreRow(r, snap);
            }
            Invalidate();
        }

        // The page handles Code/Client and a dialog's grid handles KeyDown/ButtonClick, so both names are
        // raised when they are different values.
        private bool RaiseCodeHelp(int r, string name, HelpDef h, CodeHelpEnum source, CodeHelpEnum alias, string edit, string origin)
        {
            bool cancel = false;
            foreach (CodeHelpEnum s in source == alias ? new[] { source } : new[] { source, alias })
            {
                var e = new CodeHelpEventArgs(r, name, s, edit, origin, new CodeHelpForm(h.HelpId));
                if (CodeHelp != null) CodeHelp(this, e);
                cancel |= e.Cancel;
            }
            return cancel;
        }

        // Mouse ---------------------------------------------------------------------------------------------

        internal override void OnCellDoubleClick(int r, int c)
        {
            if (CellDoubleClick != null) CellDoubleClick(this, new CellDoubleClickEventArgs(r, c));
            if (!IsDisposed) base.OnCellDoubleClick(r, c);
        }

        internal override void OnCellContextMenu(int r, int c, Point p)
        {
            if (menu != null) menu.Dispose();
            menu = new ContextMenuStrip();
            if (ContextMenuCustomAdd != null) ContextMenuCustomAdd(this, new GridContextEventArgs(ContextMode.CellContextMenu, menu));
            if (menu.Items.Count > 0) menu.Show(this, p);
        }

        internal override void OnHeaderClick(int c)
        {
            if (!Cols[c].IsCheck || !EnabledHeaderCheck || RowCount == 0) return;
            string name = Cols[c].Name;
            bool all = true;
            for (int r = Rows.Fixed; r < Rows.Count; r++) all &= GetCellCheck(r, name);
            for (int r = Rows.Fixed; r < Rows.Count; r++) this[r, name] = !all;
        }
    }
}
