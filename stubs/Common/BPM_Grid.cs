// Stand-in for the purchase module's grid helpers (row copy, number check, remembered combos, function IDs, apply grids, page-call menu).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.BCL.Util.ICube;

namespace Selneza.Asp.Pages.Common.BPM
{
    // Ctrl+D on a row copies the row above into the empty cells of the current row (keys, numbers and states excluded).
    public class BPM_CopyFromAboveRow
    {
        private static readonly string[] Skip = { "S", "CO_CD", "CHECK_DATA", "CHECK_STATE", "CHECK_ORDER", "FIXED_ORDER" };

        public BPM_CopyFromAboveRow(FlexGrid grid)
        {
            grid.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                int row = grid.Row;
                if (e.KeyCode != Keys.D || !e.Control || row <= grid.Rows.Fixed || grid.DataTable == null) return;
                foreach (DataColumn c in grid.DataTable.Columns)
                {
                    string n = c.ColumnName;
                    if (Skip.Contains(n) || n.EndsWith("_NB") || n.EndsWith("_SQ") || n.StartsWith("APPRO_")) continue;
                    if (CommonData.Str(grid[row, n]) == "" && CommonData.Str(grid[row - 1, n]) != "") grid[row, n] = grid[row - 1, n];
                }
                e.Handled = true;
            };
        }
    }

    // Refuses a typed number that the server table or another grid row already uses.
    public class BPM_NumberDuplicateCheck
    {
        public BPM_NumberDuplicateCheck(FlexGrid grid, string funcId, string noCol, string dtCol, bool showMessage)
        {
            grid.ValidateEdit += delegate (object sender, ValidateEditEventArgs e)
            {
                if (grid.Cols[e.Col].Name != noCol) return;
                string no = CommonData.Str(grid[e.Row, noCol]).Trim();
                if (no == "") return;
                bool used = CommonData.Rows(funcId, noCol, no).Count > 0
                    || CommonData.DataRows(grid).Any(r => r != e.Row && CommonData.Str(grid[r, noCol]).Trim() == no);
                if (!used) return;
                if (showMessage)
                {
                    IGlobal.IMFrame.ShowMsg("[" + no + "] 는 이미 사용 중인 번호입니다.", MessageBoxButtons.OK, Msg.IconType.Warning);
                }
                e.Cancel = true;
            };
        }
    }

    // Restores each combo's last choice from the page's ini file (key = combo name) and writes every new choice there.
    public static class BPM_ReadWriteCombo
    {
        private static readonly ConditionalWeakTable<ComboBox, NeoICubeIniReader> s_wired = new ConditionalWeakTable<ComboBox, NeoICubeIniReader>();

        public static void Set(Control page, params L_Combo[] combos)
        {
            string pageId = string.IsNullOrEmpty(page.Name) ? page.GetType().Name : page.Name;
            NeoICubeIniReader ini = new NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, pageId);
            foreach (L_Combo combo in combos)
            {
                string key = combo.Name;
                ComboBox box = combo.AControl;
                if (string.IsNullOrEmpty(key) || box == null) continue;
                int index = ini.ReadInteger(key);
                if (index >= 0 && index < box.Items.Count) combo.SelectedIndex = index;
                NeoICubeIniReader known;
                if (s_wired.TryGetValue(box, out known)) continue;
                s_wired.Add(box, ini);
                box.SelectedIndexChanged += delegate
                {
                    if (box.SelectedIndex >= 0) ini.Write(key, box.SelectedIndex);
                };
            }
        }
    }

    public class BPM_FunAndValueItem
    {
        public enum eType { typeFuncId }

        public BPM_FunAndValueItem(eType type, string funcId, FlexGrid grid, params string[] keyCols)
        {
            FuncId = funcId;
            Grid = grid;
            KeyColumns = keyCols;
        }

        internal string FuncId { get; private set; }
        internal FlexGrid Grid { get; private set; }
        internal string[] KeyColumns { get; private set; }
    }

    // Registers which page owns each function ID (the page holding the item's grid), for the page-call menus.
    public class BPM_FunAndValue
    {
        private static readonly Dictionary<string, string> s_pages = new Dictionary<string, string>();

        public BPM_FunAndValue(params BPM_FunAndValueItem[] items)
        {
            foreach (BPM_FunAndValueItem item in items)
            {
                for (Control c = item.Grid; c != null; c = c.Parent)
                {
                    if (c is PageBase)
                    {
                        s_pages[item.FuncId] = string.IsNullOrEmpty(c.Name) ? c.GetType().Name : c.Name;
                        break;
                    }
                }
            }
        }

        internal static string PageOf(string funcId)
        {
            string page;
            return s_pages.TryGetValue(funcId, out page) ? page : null;
        }
    }

    // A flat list grid, or a header/detail pair over one flat table (header rows distinct by the keys, lines by the key).
    public class BPM_ApplyGrid
    {
        private readonly FlexGrid m_list, m_header, m_detail;
        private readonly string[] m_keys;
        private readonly string m_key;
        private DataTable m_all;

        public BPM_ApplyGrid(FlexGrid list)
        {
            m_list = list;
        }

        public BPM_ApplyGrid(FlexGrid header, FlexGrid detail, string[] keys, string key)
        {
            m_header = header;
            m_detail = detail;
            m_keys = keys;
            m_key = key;
            header.AfterRowChange += delegate { ShowLines(); };
        }

        internal void Binding(DataTable dt)
        {
            m_all = dt == null ? null : dt.Copy();
            if (m_all != null) m_all.AcceptChanges();
            if (m_list != null)
            {
                m_list.ClearRow();
                if (m_all != null) m_list.SetDataSource(m_all.Copy());
                return;
            }
            m_header.ClearRow();
            m_detail.ClearRow();
            if (m_all == null) return;
            DataTable heads = m_all.Clone();
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow r in m_all.Rows)
            {
                if (seen.Add(string.Join("\u0001", m_keys.Select(k => CommonData.Str(r[k]))))) heads.ImportRow(r);
            }
            m_header.SetDataSource(heads);
            ShowLines();
        }

        private string CurrentKey
        {
            get { return m_header.Row < m_header.Rows.Fixed || m_header.RowCount == 0 ? null : CommonData.Str(m_header[m_header.Row, m_key]); }
        }

        private void ShowLines()
        {
            if (m_all == null) return;
            string key = CurrentKey;
            DataTable lines = m_all.Clone();
            foreach (DataRow r in m_all.Rows)
            {
                if (key != null && CommonData.Str(r[m_key]) == key) lines.ImportRow(r);
            }
            m_detail.SetDataSource(lines);
        }

        // Checked "S" rows; for a pair, every line of a checked header plus the checked lines of the current header.
        internal DataTable Selected()
        {
            if (m_all == null) return null;
            DataTable result = m_all.Clone();
            if (m_list != null)
            {
                foreach (int r in CommonData.DataRows(m_list))
                {
                    if (m_list.GetCellCheck(r, "S")) Import(result, m_list.GetDataRow(r));
                }
                return result;
            }
            HashSet<string> whole = new HashSet<string>(CommonData.DataRows(m_header).Where(r => m_header.GetCellCheck(r, "S")).Select(r => CommonData.Str(m_header[r, m_key])));
            string current = CurrentKey;
            foreach (DataRow r in m_all.Rows)
            {
                string k = CommonData.Str(r[m_key]);
                if (whole.Contains(k) && k != current) Import(result, r);
            }
            if (current != null)
            {
                foreach (int r in CommonData.DataRows(m_detail))
                {
                    if (whole.Contains(current) || m_detail.GetCellCheck(r, "S")) Import(result, m_detail.GetDataRow(r));
                }
            }
            return result;
        }

        private static void Import(DataTable target, DataRow source)
        {
            if (source == null) return;
            DataRow n = target.NewRow();
            foreach (DataColumn c in target.Columns)
            {
                if (source.Table.Columns.Contains(c.ColumnName)) n[c] = source[c.ColumnName];
            }
            target.Rows.Add(n);
        }
    }

    public class BPM_ApplyGrids
    {
        private readonly BPM_ApplyGrid[] m_grids;

        public BPM_ApplyGrids(params BPM_ApplyGrid[] grids)
        {
            m_grids = grids;
        }

        public void Binding(int index, DataTable dt)
        {
            m_grids[index].Binding(dt);
        }

        public DataTable GetSelectedDataTable(int index)
        {
            return m_grids[index].Selected();
        }
    }

    // Adds a cell menu entry that opens the page owning the function ID (BPM_FunAndValue, or the page id given) at the current row.
    public class OpenEditMenuInFlexGrid
    {
        public class PageCalledParam
        {
            public PageCalledParam(DataRow row)
            {
                DataTable t = row.Table.Clone();
                t.ImportRow(row);
                CalledDataRow = t.Rows[0];
            }

            public DataRow CalledDataRow { get; private set; }
        }

        public OpenEditMenuInFlexGrid(bool enabled, FlexGrid grid, string funcId, object pageId, params string[] keyCols)
        {
            if (!enabled) return;
            grid.ContextMenuCustomAdd += delegate (object sender, GridContextEventArgs e)
            {
                string target = pageId != null ? pageId.ToString() : BPM_FunAndValue.PageOf(funcId);
                if (e.ContextMode != ContextMode.CellContextMenu || target == null || grid.Row < grid.Rows.Fixed) return;
                DataRow row = grid.GetDataRow(grid.Row);
                if (row == null || keyCols.Any(k => CommonData.Str(grid[grid.Row, k]) == "")) return;
                ToolStripMenuItem item = new ToolStripMenuItem("해당 화면 열기");
                item.Name = "BPM_OPEN_EDIT_MENU";
                item.Click += delegate
                {
                    PageCallArgs args = new PageCallArgs(target, target);
                    args.NewCreate = false;
                    args.CallerCode = target;
                    args.Parameter = new PageCalledParam(row);
                    IGlobal.IMFrame.CallPage(args);
                };
                e.GridContext.Items.Add(item);
            };
        }

        private static DataRow RowOf(object args)
        {
            PageCalledParam p = args as PageCalledParam;
            return p != null ? p.CalledDataRow : args as DataRow;
        }

        public static void ClearCondtions(params L_Base[] conditions)
        {
            foreach (L_Base c in conditions)
            {
                L_Combo combo = c as L_Combo;
                L_Text_Button_Text code = c as L_Text_Button_Text;
                if (combo != null)
                {
                    if (combo.AControl != null && combo.AControl.Items.Count > 0) combo.SelectedIndex = 0;
                }
                else
                {
                    c.AControlText = "";
                    if (code != null) code.CControlText = "";
                }
            }
        }

        public static bool MoveToFindFlexGrid(FlexGrid grid, object pageCallArgs, params string[] keyCols)
        {
            DataRow row = RowOf(pageCallArgs);
            if (row == null) return false;
            string[] keys = keyCols.Where(k => row.Table.Columns.Contains(k)).ToArray();
            if (keys.Length == 0) return false;
            foreach (int r in CommonData.DataRows(grid))
            {
                if (!keys.All(k => Same(grid[r, k], row[k]))) continue;
                string col = keyCols.FirstOrDefault(k => grid.Cols.Contains(k)) ?? grid.Cols[grid.Cols.Count - 1].Name;
                grid.Select(r, col, true);
                return true;
            }
            return false;
        }

        internal static bool Same(object a, object b)
        {
            decimal x, y;
            string sa = CommonData.Str(a), sb = CommonData.Str(b);
            if (decimal.TryParse(sa, out x) && decimal.TryParse(sb, out y)) return x == y;
            return sa == sb;
        }

        // Division, department and employee from the called row, and both ends of the date range set to its date
        // (the column named like the date control without its "o" prefix, else the first 8-character *_DT column).
        public static void SetCondtionByPageCallArgs(object pageCallArgs, L_Text_Button_Text div, L_Text_Button_Text dept, L_Text_Button_Text emp, L_Date_Date date)
        {
            DataRow row = RowOf(pageCallArgs);
            if (row == null) return;
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("DIV_CD")) { div.AControlText = CommonData.Str(row["DIV_CD"]); div.CControlText = CommonData.DivName(div.AControlText); }
            if (cols.Contains("DEPT_CD")) { dept.AControlText = CommonData.Str(row["DEPT_CD"]); dept.CControlText = CommonData.DeptName(dept.AControlText); }
            if (cols.Contains("EMP_CD")) { emp.AControlText = CommonData.Str(row["EMP_CD"]); emp.CControlText = CommonData.EmpName(emp.AControlText); }
            string dateCol = date.Name.StartsWith("o") && cols.Contains(date.Name.Substring(1)) ? date.Name.Substring(1)
                : cols.Cast<DataColumn>().Select(c => c.ColumnName).FirstOrDefault(c => c.EndsWith("_DT") && CommonData.Str(row[c]).Length == 8);
            if (dateCol == null || CommonData.Str(row[dateCol]) == "") return;
            date.AControl.Text = CommonData.Str(row[dateCol]);
            date.BControl.Text = CommonData.Str(row[dateCol]);
        }
    }
}
