// Stand-in for the application's shared page helpers: language texts, code tables, standard messages, price-column rights.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;

namespace Selneza.Asp.Pages.Common
{
    /// <summary>
    /// CommonData's lookups all go through Rows and First, which read server tables filtered by the
    /// signed-in company and compare each given value as a string. The name, language, code and
    /// price-right helpers are built on those two. Dec gives 0 for null, DBNull or blank values,
    /// parses strings with the invariant culture, and throws on text that is not a number. Num
    /// rounds half away from zero. Find searches the control tree depth-first but does not look
    /// inside a control that already matches. The four-argument GetLangString returns the default
    /// text without any lookup.
    /// </summary>
    internal static class CommonData
    {
        public static string Co { get { return IGlobal.InfoCompany.CompanyCode; } }
        public static string CL(string name) { return IGlobal.GlobalConfig.CApplication.CL(name); }

        public static string Str(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static decimal Dec(object value)
        {
            string s = Str(value).Trim();
            if (s == "") return 0;
            if (value is decimal) return (decimal)value;
            if (value is IConvertible && !(value is string)) return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return decimal.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        public static int SysDigits(string module, string code)
        {
            int d;
            return int.TryParse(IGlobal.InfoConfig.GetSysCfg(module, code), out d) ? d : 0;
        }

        public static string Num(decimal value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
        }

        // Rows of a server table for the signed-in company whose columns equal the given values (col1, val1, col2, val2, ...).
        public static List<DataRow> Rows(string table, params object[] colValues)
        {
            return Database.Rows(table, Co, colValues.Select(Str).ToArray()).ToList();
        }

        public static DataRow First(string table, params object[] colValues)
        {
            return Rows(table, colValues).FirstOrDefault();
        }

        // The row's name in the current language (X or XK), falling back to X.
        public static string Name(DataRow row, string col)
        {
            if (row == null) return "";
            string lc = CL(col);
            if (row.Table.Columns.Contains(lc) && Str(row[lc]) != "") return Str(row[lc]);
            return row.Table.Columns.Contains(col) ? Str(row[col]) : "";
        }

        public static string DivName(string div) { return Name(First("MA_DIV", "DIV_CD", div), "DIV_NM"); }
        public static string DeptName(string dept) { return Name(First("MA_DEPT", "DEPT_CD", dept), "DEPT_NM"); }
        public static string EmpName(string emp) { return Name(First("MA_EMP", "EMP_CD", emp), "KOR_NM"); }

        // Writes a value into a grid cell when the grid or its table has that column.
        public static void SetCell(FlexGrid grid, int row, string col, object value)
        {
            if (grid.Cols.Contains(col) || (grid.DataTable != null && grid.DataTable.Columns.Contains(col)))
            {
                grid[row, col] = value;
            }
        }

        public static IEnumerable<int> DataRows(FlexGrid grid)
        {
            for (int r = grid.Rows.Fixed; r < grid.Rows.Fixed + grid.RowCount; r++) yield return r;
        }

        public static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                    continue;
                }
                foreach (T t in Find<T>(c)) yield return t;
            }
        }
    }

    public static class LangUtil
    {
        public static string GetLangString(string lang, string pageId, int msgNo, string defaultText)
        {
            return defaultText;
        }

        // The text of the language table (MA_LANG) in the given language; the number when it has no row.
        public static string GetLangString(string lang, string pageId, int msgNo)
        {
            string no = msgNo.ToString(CultureInfo.InvariantCulture);
            DataRow r = CommonData.First("MA_LANG", "LANG", lang, "PAGE_ID", pageId, "MSG_NO", no);
            return r == null ? no : CommonData.Str(r["TEXT"]);
        }
    }

    public enum CtrlDataType { Code }

    public static class CtrlCode
    {
        // Codes of a MA_FLAG group (FLAG_CD, FLAG_NM, VAT_RT) in code order; a filter lists the wanted codes, separated by '|' or ','.
        public static DataTable GetCodeData(string codeGroup, object filter)
        {
            DataTable dt = new DataTable(codeGroup);
            dt.Columns.Add("FLAG_CD");
            dt.Columns.Add("FLAG_NM");
            dt.Columns.Add("VAT_RT", typeof(decimal));
            string[] wanted = CommonData.Str(filter).Split(new char[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries);
            DataTable src = Database.Table("MA_FLAG");
            foreach (DataRow r in CommonData.Rows("MA_FLAG", "FIELD_CD", codeGroup).OrderBy(x => CommonData.Str(x["FLAG_CD"])))
            {
                string cd = CommonData.Str(r["FLAG_CD"]);
                if (wanted.Length > 0 && Array.IndexOf(wanted, cd) < 0) continue;
                dt.Rows.Add(cd, CommonData.Name(r, "FLAG_NM"), src.Columns.Contains("VAT_RT") ? CommonData.Dec(r["VAT_RT"]) : 0m);
            }
            return dt;
        }

        public static DataTable GetCodeData2(string codeGroup, object filter, CtrlDataType type)
        {
            DataTable dt = GetCodeData(codeGroup, filter);
            dt.Columns.Remove("VAT_RT");
            return dt;
        }

        internal static decimal VatRate(object vatFg)
        {
            DataRow r = CommonData.First("MA_FLAG", "FIELD_CD", "VAT_FG_24", "FLAG_CD", CommonData.Str(vatFg));
            return r == null || !r.Table.Columns.Contains("VAT_RT") ? 0 : CommonData.Dec(r["VAT_RT"]);
        }
    }

    public static class MSG
    {
        public enum msgType { Inf019, GR_NO_DATA_DELETE, GR_NO_DELETE, GR_NO_PRINT, GR_NO_PRINT_DATA }

        public static void Show(msgType type)
        {
            string text;
            Msg.IconType icon = Msg.IconType.Warning;
            switch (type)
            {
                case msgType.Inf019: text = "조회된 데이터가 없습니다."; icon = Msg.IconType.Information; break;
                case msgType.GR_NO_DATA_DELETE: text = "삭제할 데이터가 없습니다."; break;
                case msgType.GR_NO_DELETE: text = "삭제할 항목을 선택해 주십시오."; break;
                case msgType.GR_NO_PRINT: text = "출력할 데이터가 없습니다."; break;
                default: text = "출력할 항목을 선택해 주십시오."; break;
            }
            IGlobal.IMFrame.ShowMsg(text, MessageBoxButtons.OK, icon);
        }
    }

    public class PageControledByEmpCodeHelper
    {
        // Prices are visible unless the signed-in employee's MA_EMP row has DANGA_YN "0".
        public PageControledByEmpCodeHelper()
        {
            DataRow emp = CommonData.First("MA_EMP", "EMP_CD", IGlobal.InfoUser.UserCode);
            IsVisibleDanga = emp == null || !emp.Table.Columns.Contains("DANGA_YN") || CommonData.Str(emp["DANGA_YN"]) != "0";
        }

        public bool IsVisibleDanga { get; private set; }

        // Hides the given price columns when prices are not visible and returns the hidden ones (nothing when visible).
        public string[] AddControlledColumn(FlexGrid grid, params string[] cols)
        {
            if (IsVisibleDanga) return new string[0];
            List<string> hidden = new List<string>();
            foreach (string c in cols)
            {
                if (!grid.Cols.Contains(c)) continue;
                grid.Cols[c].Visible = false;
                hidden.Add(c);
            }
            return hidden.ToArray();
        }
    }
}
