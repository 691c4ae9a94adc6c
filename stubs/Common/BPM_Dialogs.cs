// Stand-in for the purchase module's help and information windows (items, BOM/set, price types, vendor, credit, stock, history).
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;

namespace Selneza.Asp.Pages.Common.BPM
{
    // A list window over a DataTable: optional filter box, optional "S" check column, buttons named "OK" and "Cancel".
    public class BPM_ListDialog : Form
    {
        protected readonly DataGridView Grid = new DataGridView();
        protected readonly TextBox FilterBox;
        protected readonly Label Footer = new Label();
        protected DataTable Data;
        private readonly bool m_check;
        private string[] m_filterCols = new string[0];

        protected BPM_ListDialog(string title, bool filter, bool check, bool cancel)
        {
            m_check = check;
            Text = title;
            Size = new Size(680, 440);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Grid.Name = "grid";
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = Grid.RowHeadersVisible = false;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.CurrentCellDirtyStateChanged += delegate { if (Grid.IsCurrentCellDirty) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (cancel && !check && e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            Footer.Name = "footer";
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(buttons);
            Button ok = new Button();
            ok.Name = "OK";
            ok.Text = cancel ? "확인" : "닫기";
            ok.DialogResult = DialogResult.OK;
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            if (cancel)
            {
                Button no = new Button();
                no.Name = "Cancel";
                no.Text = "취소";
                no.DialogResult = DialogResult.Cancel;
                buttons.Controls.Add(no);
                CancelButton = no;
            }
            if (filter)
            {
                FilterBox = new TextBox();
                FilterBox.Name = "filter";
                FilterBox.Dock = DockStyle.Top;
                FilterBox.TextChanged += delegate { ApplyFilter(); };
                Controls.Add(FilterBox);
            }
            FormClosing += delegate { if (DialogResult == DialogResult.OK) OnAccept(); };
        }

        protected virtual void OnAccept() { }

        // Shows the given columns (missing ones are left out); the filter box matches filterCols with LIKE.
        protected void Bind(DataTable dt, string[] cols, string[] captions, params string[] filterCols)
        {
            Data = dt;
            m_filterCols = filterCols.Where(dt.Columns.Contains).ToArray();
            if (m_check && !dt.Columns.Contains("S"))
            {
                dt.Columns.Add("S", typeof(bool));
                foreach (DataRow r in dt.Rows) r["S"] = false;
            }
            Grid.Columns.Clear();
            if (m_check)
            {
                DataGridViewCheckBoxColumn s = new DataGridViewCheckBoxColumn();
                s.Name = s.DataPropertyName = "S";
                s.HeaderText = "S";
                s.Width = 30;
                Grid.Columns.Add(s);
            }
            for (int i = 0; i < cols.Length; i++)
            {
                if (!dt.Columns.Contains(cols[i])) continue;
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = c.DataPropertyName = cols[i];
                c.HeaderText = captions[i];
                c.ReadOnly = true;
                if (dt.Columns[cols[i]].DataType == typeof(decimal))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Format = "#,0.####";
                }
                Grid.Columns.Add(c);
            }
            Grid.DataSource = new DataView(dt);
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            DataView view = Grid.DataSource as DataView;
            if (FilterBox == null || view == null) return;
            StringBuilder t = new StringBuilder();
            foreach (char ch in FilterBox.Text.Trim())
            {
                if (ch == '\'') t.Append("''");
                else if ("[]%*".IndexOf(ch) >= 0) t.Append('[').Append(ch).Append(']');
                else t.Append(ch);
            }
            view.RowFilter = t.Length == 0 ? "" : string.Join(" OR ", m_filterCols.Select(c => "[" + c + "] LIKE '%" + t + "%'"));
        }

        protected DataRow[] VisibleRows
        {
            get { return ((DataView)Grid.DataSource).Cast<DataRowView>().Select(v => v.Row).ToArray(); }
        }

        protected DataRow CurrentDataRow
        {
            get
            {
                DataRowView v = Grid.CurrentRow == null ? null : Grid.CurrentRow.DataBoundItem as DataRowView;
                return v != null ? v.Row : VisibleRows.FirstOrDefault();
            }
        }

        protected DataRow[] CheckedRows
        {
            get { return Data.Rows.Cast<DataRow>().Where(r => r["S"] is bool && (bool)r["S"]).ToArray(); }
        }

        protected static void CheckAll(DataTable dt)
        {
            foreach (DataRow r in dt.Rows) r["S"] = true;
        }

        // A field/value list of one master row.
        protected static DataTable Fields(DataRow row)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FIELD");
            dt.Columns.Add("VALUE");
            if (row == null) return dt;
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.ColumnName != "CO_CD") dt.Rows.Add(c.ColumnName, CommonData.Str(row[c]));
            }
            return dt;
        }

        protected static string Amount(decimal value)
        {
            return value.ToString("#,0.####", CultureInfo.InvariantCulture);
        }
    }

    public class BPM_SITEM_HELP : BPM_ListDialog
    {
        private readonly string m_code;

        public BPM_SITEM_HELP(string code) : this(code, null, null, null, null, null, null, null, null, false, true) { }

        // Multi-select (check column) only when asked for and the edited line is the grid's last line.
        public BPM_SITEM_HELP(string code, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, bool multiSelect, bool isLastRow)
            : base("품목 도움", true, multiSelect && isLastRow, true)
        {
            m_code = (code ?? "").Trim();
            DataTable master = Database.Table("MA_ITEM");
            DataTable items = master.Clone();
            foreach (DataRow r in CommonData.Rows("MA_ITEM"))
            {
                if (!master.Columns.Contains("USE_YN") || CommonData.Str(r["USE_YN"]) != "0") items.ImportRow(r);
            }
            Bind(items, new string[] { "ITEM_CD", CommonData.CL("ITEM_NM"), CommonData.CL("ITEM_DC"), "UNITMANG_DC", "UNIT_DC" },
                new string[] { "품번", "품명", "규격", "관리단위", "재고단위" }, "ITEM_CD", "ITEM_NM", "ITEM_NMK", "ITEM_DC", "ITEM_DCK");
            FilterBox.Text = m_code;
        }

        public DataRow[] SelectedDataRows { get; private set; }

        // OK when the typed code is an item code, or when exactly one item matches it; no window is shown.
        public DialogResult CodeSearch()
        {
            DataRow[] exact = Data.Rows.Cast<DataRow>().Where(r => CommonData.Str(r["ITEM_CD"]) == m_code).ToArray();
            DataRow[] found = exact.Length == 1 ? exact : VisibleRows;
            if (m_code == "" || found.Length != 1) return DialogResult.Cancel;
            SelectedDataRows = found;
            return DialogResult.OK;
        }

        protected override void OnAccept()
        {
            DataRow[] rows = Data.Columns.Contains("S") ? CheckedRows : new DataRow[0];
            DataRow current = CurrentDataRow;
            SelectedDataRows = rows.Length > 0 ? rows : (current == null ? new DataRow[0] : new DataRow[] { current });
        }
    }

    public class BPM_SITEM_HELP_CUSTOM : BPM_SITEM_HELP
    {
        public BPM_SITEM_HELP_CUSTOM(string code) : base(code) { }

        public BPM_SITEM_HELP_CUSTOM(string code, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, bool multiSelect, bool isLastRow)
            : base(code, p2, p3, p4, p5, p6, p7, p8, p9, multiSelect, isLastRow) { }
    }

    // Component lines of an item (MA_BOM by parent item, MA_ITEMSET by set code) with APPLY_QT = ITEM_QT x qty (qty 0 counts as 1).
    public class BPM_SITEM_BOM_HELP : BPM_ListDialog
    {
        public BPM_SITEM_BOM_HELP(string date, string itemCd, decimal qty) : this("BOM 적용", "MA_BOM", "P_ITEM_CD", itemCd, qty) { }

        internal BPM_SITEM_BOM_HELP(string title, string table, string parentCol, string itemCd, decimal qty) : base(title, false, true, true)
        {
            DataTable dt = new DataTable(table);
            foreach (string c in new string[] { "ITEM_CD", "ITEM_NM", "ITEM_NMK", "ITEM_DC", "ITEM_DCK", "UNITMANG_DC", "ITEMSET_CD" }) dt.Columns.Add(c);
            dt.Columns.Add("ITEM_QT", typeof(decimal));
            dt.Columns.Add("APPLY_QT", typeof(decimal));
            decimal times = qty == 0 ? 1 : qty;
            foreach (DataRow r in CommonData.Rows(table, parentCol, itemCd))
            {
                DataRow item = CommonData.First("MA_ITEM", "ITEM_CD", CommonData.Str(r["ITEM_CD"]));
                DataRow n = dt.NewRow();
                n["ITEM_CD"] = r["ITEM_CD"];
                foreach (string c in new string[] { "ITEM_NM", "ITEM_NMK", "ITEM_DC", "ITEM_DCK", "UNITMANG_DC" })
                {
                    n[c] = item != null && item.Table.Columns.Contains(c) ? item[c] : "";
                }
                n["ITEMSET_CD"] = table == "MA_ITEMSET" ? itemCd : "";
                n["ITEM_QT"] = CommonData.Dec(r["ITEM_QT"]);
                n["APPLY_QT"] = CommonData.Dec(r["ITEM_QT"]) * times;
                dt.Rows.Add(n);
            }
            Bind(dt, new string[] { "ITEM_CD", CommonData.CL("ITEM_NM"), CommonData.CL("ITEM_DC"), "UNITMANG_DC", "ITEM_QT", "APPLY_QT" },
                new string[] { "품번", "품명", "규격", "관리단위", "소요량", "적용수량" });
            CheckAll(dt);
            Footer.Text = itemCd + " x " + Amount(times);
        }

        public DataRow[] SelectedDataRows { get; private set; }

        protected override void OnAccept()
        {
            SelectedDataRows = CheckedRows;
        }
    }

    public class BPM_SITEM_SET_HELP : BPM_SITEM_BOM_HELP
    {
        public BPM_SITEM_SET_HELP(string date, string itemCd, decimal qty) : base("SET품 적용", "MA_ITEMSET", "ITEMSET_CD", itemCd, qty) { }
    }

    // Price types (MA_UMFG) with the item's purchase price for each; a unique typed match fills the grid, otherwise a pick window opens.
    public class BPM_UM_FG_PriceHelp
    {
        public enum Module { A }

        public enum ResultMode { OK, Cancel }

        private readonly object m_item, m_date, m_tr, m_vat;
        private readonly string m_exch;

        public BPM_UM_FG_PriceHelp(Module module, object itemCd, object date, object trCd, string exchCd, object vatFg)
        {
            m_item = itemCd;
            m_date = date;
            m_tr = trCd;
            m_exch = exchCd;
            m_vat = vatFg;
        }

        public ResultMode CodeSearchOrHelpWindow(CodeHelpEventArgs e, FlexGrid grid, string[] cols)
        {
            DataTable types = new DataTable("MA_UMFG");
            types.Columns.Add("UM_FG");
            types.Columns.Add("UM_NM");
            types.Columns.Add("UM_PRICE", typeof(decimal));
            types.Columns.Add("UM_PRICE_VAT", typeof(decimal));
            foreach (DataRow r in CommonData.Rows("MA_UMFG").OrderBy(x => CommonData.Str(x["UM_FG"])))
            {
                object[] price = BPM_UnitPrice.GetPurchasePrice(m_item, m_date, m_tr, m_exch, m_vat, r["UM_FG"]);
                types.Rows.Add(CommonData.Str(r["UM_FG"]), CommonData.Name(r, "UM_NM"), price[0], price[1]);
            }
            string typed = e.Source == CodeHelpEnum.Code ? CommonData.Str(e.EditValue).Trim() : "";
            DataRow pick = null;
            if (typed != "")
            {
                DataRow[] same = types.Rows.Cast<DataRow>().Where(r => CommonData.Str(r["UM_FG"]) == typed || CommonData.Str(r["UM_NM"]) == typed).ToArray();
                DataRow[] like = types.Rows.Cast<DataRow>().Where(r => CommonData.Str(r["UM_NM"]).Contains(typed)).ToArray();
                pick = same.Length == 1 ? same[0] : (same.Length == 0 && like.Length == 1 ? like[0] : null);
            }
            if (pick == null)
            {
                using (PriceTypeDialog dlg = new PriceTypeDialog(types, typed))
                {
                    if (dlg.ShowDialog() != DialogResult.OK || dlg.Picked == null) return ResultMode.Cancel;
                    pick = dlg.Picked;
                }
            }
            string[] values = { "UM_FG", "UM_NM", "UM_PRICE", "UM_PRICE_VAT" };
            for (int i = 0; i < cols.Length && i < values.Length; i++)
            {
                if (!string.IsNullOrEmpty(cols[i])) CommonData.SetCell(grid, e.Row, cols[i], pick[values[i]]);
            }
            return ResultMode.OK;
        }

        private class PriceTypeDialog : BPM_ListDialog
        {
            public PriceTypeDialog(DataTable types, string filter) : base("단가유형 도움", true, false, true)
            {
                Bind(types, new string[] { "UM_FG", "UM_NM", "UM_PRICE", "UM_PRICE_VAT" }, new string[] { "단가유형", "단가유형명", "단가", "부가세포함단가" }, "UM_FG", "UM_NM");
                FilterBox.Text = filter;
            }

            public DataRow Picked { get; private set; }

            protected override void OnAccept()
            {
                Picked = CurrentDataRow;
            }
        }
    }

    public class BPM_STRADE_INFO : BPM_ListDialog
    {
        public BPM_STRADE_INFO(string trCd, bool p2) : base("거래처 정보", false, false, false)
        {
            DataRow tr = CommonData.First("MA_TRADE", "TR_CD", trCd);
            Bind(Fields(tr), new string[] { "FIELD", "VALUE" }, new string[] { "항목", "내용" });
            Footer.Text = tr == null ? "[" + trCd + "] 거래처가 없습니다." : trCd + " " + CommonData.Name(tr, "ATTR_NM");
        }
    }

    internal class ItemInfoDialog : BPM_ListDialog
    {
        public ItemInfoDialog(string itemCd) : base("품목 정보", false, false, false)
        {
            DataRow item = CommonData.First("MA_ITEM", "ITEM_CD", itemCd);
            Bind(Fields(item), new string[] { "FIELD", "VALUE" }, new string[] { "항목", "내용" });
            Footer.Text = item == null ? "[" + itemCd + "] 품목이 없습니다." : itemCd + " " + CommonData.Name(item, "ITEM_NM");
        }
    }

    // The vendor's open purchase-order amounts up to the date: Deliver = ordered minus received, Closing = received minus closed.
    public class BPM_TR_CREDIT_INFO : BPM_ListDialog
    {
        public enum TrCreditInfoEnum { Deliver, Closing }

        public BPM_TR_CREDIT_INFO(string divCd, string trCd, string date, TrCreditInfoEnum mode, bool p5)
            : base(mode == TrCreditInfoEnum.Deliver ? "거래처채무정보(입고기준)" : "거래처채무정보(마감기준)", false, false, false)
        {
            DataTable dt = new DataTable("LPO_D");
            foreach (string c in new string[] { "PO_NB", "PO_SQ", "PO_DT" }) dt.Columns.Add(c);
            foreach (string c in new string[] { "PO_AM", "RCV_AM", "CLS_AM", "OPEN_AM" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in CommonData.Rows("LPO_D", "TR_CD", trCd).OrderBy(x => CommonData.Str(x["PO_DT"])))
            {
                if (r.Table.Columns.Contains("DIV_CD") && !string.IsNullOrEmpty(divCd) && CommonData.Str(r["DIV_CD"]) != divCd) continue;
                if (!string.IsNullOrEmpty(date) && string.CompareOrdinal(CommonData.Str(r["PO_DT"]), date) > 0) continue;
                decimal po = CommonData.Dec(r["PO_AM"]), rcv = CommonData.Dec(r["RCV_AM"]), cls = CommonData.Dec(r["CLS_AM"]);
                decimal open = mode == TrCreditInfoEnum.Deliver ? po - rcv : rcv - cls;
                if (open != 0) dt.Rows.Add(CommonData.Str(r["PO_NB"]), CommonData.Str(r["PO_SQ"]), CommonData.Str(r["PO_DT"]), po, rcv, cls, open);
            }
            Bind(dt, new string[] { "PO_NB", "PO_SQ", "PO_DT", "PO_AM", "RCV_AM", "CLS_AM", "OPEN_AM" },
                new string[] { "발주번호", "No", "발주일자", "발주금액", "입고금액", "마감금액", "미결금액" });
            decimal total = dt.Rows.Cast<DataRow>().Sum(r => (decimal)r["OPEN_AM"]);
            Footer.Text = trCd + " " + CommonData.Name(CommonData.First("MA_TRADE", "TR_CD", trCd), "ATTR_NM") + " : " + Amount(total);
        }
    }

    // Stock of the item by warehouse location (INV_LC) for the division and year.
    public class BPM_WH_LC_INVENTORY : BPM_ListDialog
    {
        public BPM_WH_LC_INVENTORY(string divCd, string year, string itemCd) : base("재고 확인(장소별상세)", false, false, false)
        {
            DataTable dt = new DataTable("INV_LC");
            foreach (string c in new string[] { "WH_CD", "WH_NM", "LC_CD", "LC_NM" }) dt.Columns.Add(c);
            dt.Columns.Add("QT", typeof(decimal));
            foreach (DataRow r in CommonData.Rows("INV_LC", "DIV_CD", divCd, "YEAR", year, "ITEM_CD", itemCd))
            {
                dt.Rows.Add(r["WH_CD"], r["WH_NM"], r["LC_CD"], r["LC_NM"], CommonData.Dec(r["QT"]));
            }
            Bind(dt, new string[] { "WH_CD", "WH_NM", "LC_CD", "LC_NM", "QT" }, new string[] { "창고", "창고명", "장소", "장소명", "재고수량" });
            Footer.Text = itemCd + " : " + Amount(dt.Rows.Cast<DataRow>().Sum(r => (decimal)r["QT"]));
        }

        public bool ShowWarehouseField { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            Grid.Columns["WH_CD"].Visible = Grid.Columns["WH_NM"].Visible = ShowWarehouseField;
            base.OnLoad(e);
        }
    }

    // Linked lines of a module: rows of table module + "_D" matching both {column, value} keys; a column missing there comes from table module.
    public class BPM_PROGRESS_BEFORE : BPM_ListDialog
    {
        public BPM_PROGRESS_BEFORE(string module, object[] key1, object[] key2, string[] cols, string[] captions) : this("BEFORE 이력", module, key1, key2, cols, captions) { }

        internal BPM_PROGRESS_BEFORE(string title, string module, object[] key1, object[] key2, string[] cols, string[] captions) : base(title, false, false, false)
        {
            DataTable dt = new DataTable(module);
            DataTable lines = Database.Table(module + "_D"), heads = Database.Table(module);
            foreach (string c in cols)
            {
                DataTable src = lines != null && lines.Columns.Contains(c) ? lines : heads;
                dt.Columns.Add(c, src != null && src.Columns.Contains(c) ? src.Columns[c].DataType : typeof(string));
            }
            foreach (DataRow r in CommonData.Rows(module + "_D").Where(x => Match(x, key1) && Match(x, key2)))
            {
                DataRow head = heads == null ? null : CommonData.Rows(module).FirstOrDefault(x => Match(x, key1));
                DataRow n = dt.NewRow();
                foreach (string c in cols)
                {
                    object v = r.Table.Columns.Contains(c) ? r[c] : (head != null && head.Table.Columns.Contains(c) ? head[c] : DBNull.Value);
                    n[c] = v ?? DBNull.Value;
                }
                dt.Rows.Add(n);
            }
            Bind(dt, cols, captions);
        }

        private static bool Match(DataRow r, object[] key)
        {
            string col = (string)key[0];
            return r.Table.Columns.Contains(col) && OpenEditMenuInFlexGrid.Same(r[col], key[1]);
        }
    }

    // Linked downstream lines; the footer shows the caption with qty minus the sum of the last column.
    public class BPM_PROGRESS_AFTER : BPM_PROGRESS_BEFORE
    {
        public BPM_PROGRESS_AFTER(string module, object[] key1, object[] key2, string[] cols, string[] captions, decimal qty, string qtyCaption)
            : base("AFTER 이력", module, key1, key2, cols, captions)
        {
            string last = cols[cols.Length - 1];
            decimal used = Data.Rows.Cast<DataRow>().Sum(r => CommonData.Dec(r[last]));
            Footer.Text = qtyCaption + " : " + Amount(qty - used);
        }
    }

    // Groupware documents (GW_DOC) of the company with their approval state.
    public class BPM_MENU_PROGRESS : BPM_ListDialog
    {
        public BPM_MENU_PROGRESS() : base("기안진행상황", false, false, false)
        {
            DataTable dt = new DataTable("GW_DOC");
            foreach (string c in new string[] { "APPRO_KEY", "REQR_NB", "FORM_CD", "APPRO_STATE_NM" }) dt.Columns.Add(c);
            foreach (DataRow r in CommonData.Rows("GW_DOC"))
            {
                dt.Rows.Add(r["APPRO_KEY"], r["REQR_NB"], r["FORM_CD"], BPM_Groupware.StateName(CommonData.Str(r["APPRO_STATE"])));
            }
            Bind(dt, new string[] { "APPRO_KEY", "REQR_NB", "FORM_CD", "APPRO_STATE_NM" }, new string[] { "결재키", "품의번호", "양식", "결재상태" });
        }
    }

    // Sets MGMT_CD/PJT_CD (and names) on every line with an item; lines taken from a request (noCol/sqCol set) keep their project.
    internal class MgmtPjtBulkDialog : Form
    {
        private readonly ComboBox m_mgmt = new ComboBox(), m_pjt = new ComboBox();

        public MgmtPjtBulkDialog(FlexGrid grid, string noCol, string sqCol)
        {
            Text = "관리구분/프로젝트 일괄적용";
            Size = new Size(420, 170);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Fill(m_mgmt, "MGMT", "HELP_MGMT", new Point(110, 12));
            Fill(m_pjt, "PJT", "HELP_PROJECT_ALL", new Point(110, 42));
            Controls.Add(new Label { Text = "관리구분", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "프로젝트", Location = new Point(12, 45), AutoSize = true });
            Button ok = new Button { Name = "OK", Text = "확인", DialogResult = DialogResult.OK, Location = new Point(220, 85) };
            Button no = new Button { Name = "Cancel", Text = "취소", DialogResult = DialogResult.Cancel, Location = new Point(305, 85) };
            Controls.Add(ok);
            Controls.Add(no);
            AcceptButton = ok;
            CancelButton = no;
            FormClosing += delegate { if (DialogResult == DialogResult.OK) Apply(grid, noCol, sqCol); };
        }

        private void Fill(ComboBox box, string name, string helpId, Point at)
        {
            box.Name = name;
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Location = at;
            box.Width = 280;
            box.Items.Add(new CodeItem("", "(변경 안 함)"));
            DataTable codes = Database.CodeHelp(helpId, null, CommonData.Co);
            foreach (DataRow r in codes.Rows)
            {
                string nm = CommonData.Name(r, "NAME");
                box.Items.Add(new CodeItem(CommonData.Str(r["CODE"]), nm));
            }
            box.SelectedIndex = 0;
            Controls.Add(box);
        }

        private void Apply(FlexGrid grid, string noCol, string sqCol)
        {
            CodeItem mgmt = (CodeItem)m_mgmt.SelectedItem;
            CodeItem pjt = (CodeItem)m_pjt.SelectedItem;
            foreach (int r in CommonData.DataRows(grid))
            {
                if (grid.DataTable.Columns.Contains("ITEM_CD") && CommonData.Str(grid[r, "ITEM_CD"]) == "") continue;
                if (mgmt.Code != "")
                {
                    CommonData.SetCell(grid, r, "MGMT_CD", mgmt.Code);
                    CommonData.SetCell(grid, r, CommonData.CL("MGMT_NM"), mgmt.Name);
                }
                bool linked = grid.DataTable.Columns.Contains(noCol) && CommonData.Str(grid[r, noCol]) != ""
                    && grid.DataTable.Columns.Contains(sqCol) && CommonData.Dec(grid[r, sqCol]) != 0;
                if (pjt.Code != "" && !linked)
                {
                    CommonData.SetCell(grid, r, "PJT_CD", pjt.Code);
                    CommonData.SetCell(grid, r, CommonData.CL("PJT_NM"), pjt.Name);
                }
            }
        }
    }

    internal class CodeItem
    {
        public CodeItem(string code, string name) { Code = code; Name = name; }
        public string Code { get; private set; }
        public string Name { get; private set; }
        public override string ToString() { return Code == "" ? Name : Code + " " + Name; }
    }

    public static class BPM_ContextMenu
    {
        public static ToolStripMenuItem Add_AddedFunction(object sender, ToolStripItemCollection items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem("부가기능");
            menu.Name = "BPM_ADDED_FUNCTION";
            items.Add(menu);
            return menu;
        }

        private static void Add(ToolStripMenuItem menu, string name, string text, bool enabled, Func<Form> open)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Name = name;
            item.Enabled = enabled;
            item.Click += delegate
            {
                using (Form f = open()) f.ShowDialog();
            };
            menu.DropDownItems.Add(item);
        }

        public static void Add_STRADE_INFO(object sender, ToolStripMenuItem menu, object trCd, bool p4)
        {
            string tr = CommonData.Str(trCd);
            Add(menu, "BPM_STRADE_INFO", "거래처정보", tr != "", () => new BPM_STRADE_INFO(tr, p4));
        }

        public static void Add_SITEM_DETAIL(object sender, ToolStripMenuItem menu, object itemCd)
        {
            string item = CommonData.Str(itemCd);
            Add(menu, "BPM_SITEM_DETAIL", "품목정보", item != "", () => new ItemInfoDialog(item));
        }

        public static void Add_MGMT_PJT_Bulk(object sender, ToolStripMenuItem menu, string noCol, string sqCol)
        {
            FlexGrid grid = sender as FlexGrid;
            Add(menu, "BPM_MGMT_PJT_BULK", "관리구분/프로젝트 일괄적용", grid != null && grid.DataTable != null, () => new MgmtPjtBulkDialog(grid, noCol, sqCol));
        }
    }
}
