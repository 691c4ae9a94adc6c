// Stand-in for the purchase module's shared functions (settings, prices, stock, authority, copy, grid tab moves).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Stubs.Server;

namespace Selneza.Asp.Pages.Common.BPM
{
    public static class BPM_Empty
    {
        public static object EmptyToNull(object value)
        {
            return CommonData.Str(value) == "" ? null : value;
        }

        public static decimal EmptyToZero(object value)
        {
            return CommonData.Dec(value);
        }
    }

    public static class BPM_UnitPrice
    {
        // [0] the unit price for the VAT type (the VAT-inclusive price for types 2 and 4), [1] the VAT-inclusive price.
        public static object[] GetPurchasePrice(object itemCd, object date, object trCd, object exchCd, object vatFg, object umFg)
        {
            object[] p = PriceOf(itemCd, date, trCd, exchCd, umFg);
            string vat = CommonData.Str(vatFg);
            return new object[] { vat == "2" || vat == "4" ? p[1] : p[0], p[1] };
        }

        // Latest MA_PRICE row with FROM_DT on or before the date; an empty vendor, currency or price type matches any.
        internal static object[] PriceOf(object itemCd, object date, object trCd, object exchCd, object umFg)
        {
            string d = CommonData.Str(date);
            DataRow best = null;
            foreach (DataRow r in CommonData.Rows("MA_PRICE", "ITEM_CD", CommonData.Str(itemCd)))
            {
                if (!Matches(r, "TR_CD", trCd) || !Matches(r, "EXCH_CD", exchCd) || !Matches(r, "UM_FG", umFg)) continue;
                string from = CommonData.Str(r["FROM_DT"]);
                if (d != "" && string.CompareOrdinal(from, d) > 0) continue;
                if (best == null || string.CompareOrdinal(from, CommonData.Str(best["FROM_DT"])) > 0) best = r;
            }
            if (best == null) return new object[] { 0m, 0m };
            return new object[] { CommonData.Dec(best["UM_PRICE"]), CommonData.Dec(best["UM_PRICE_VAT"]) };
        }

        private static bool Matches(DataRow r, string col, object value)
        {
            string v = CommonData.Str(value);
            return v == "" || CommonData.Str(r[col]) == v;
        }
    }

    public class BPM_Functions
    {
        public static string GetCustCodekNumber()
        {
            return Database.Cfg("SDB", "CUST_CD", "");
        }

        public object Get_COMMON_BPM_GET_SL_CFG_VALUE_FG(string code)
        {
            return new object[] { Database.Cfg("SL", code, "") };
        }

        public object Get_COMMON_BPM_GET_CTRL_DT(string divCd, string code)
        {
            return new object[] { Database.Cfg("CTRL_DT", divCd, code) };
        }

        public object[] Get_COMMON_BPM_GET_PUR_UM(string lang, string coCd, string itemCd, string date, string trCd, string exchCd, string umFg)
        {
            return BPM_UnitPrice.PriceOf(itemCd, date, trCd, exchCd, umFg);
        }

        // One element per requested MA_TRADE field (comma separated): object[] {value, name}; POUM_FG is named from MA_UMFG.
        public static object[] GetDefaultTradeValues(string coCd, string trCd, string field)
        {
            DataRow tr = CommonData.First("MA_TRADE", "TR_CD", trCd);
            List<object> result = new List<object>();
            foreach (string f in field.Split(','))
            {
                string name = f.Trim();
                string value = tr != null && tr.Table.Columns.Contains(name) ? CommonData.Str(tr[name]) : "";
                string text = name == "POUM_FG" && value != "" ? CommonData.Name(CommonData.First("MA_UMFG", "UM_FG", value), "UM_NM") : "";
                result.Add(new object[] { value, text });
            }
            return result.ToArray();
        }

        // Stock of the item in the division (INV, stock unit) as strings: [8] current, [11] available, [14] expected receipt;
        // [15]/[16]/[17] the same in the management unit (divided by MA_ITEM.UNIT_CHNG). flag1 "1" leaves the nonconforming
        // quantity (BAD_QT) out of current and available stock; flag2 "1" shows a negative available stock as 0. Other slots are "".
        public static object[] GetInvInfo(object date, object itemCd, string divCd, object p4, object p5, object p6, string flag1, string flag2)
        {
            decimal cur = 0, avail = 0, plan = 0;
            foreach (DataRow r in CommonData.Rows("INV", "DIV_CD", divCd, "ITEM_CD", CommonData.Str(itemCd)))
            {
                cur += CommonData.Dec(r["CUR_QT"]);
                avail += CommonData.Dec(r["AVAIL_QT"]);
                plan += CommonData.Dec(r["IN_PLAN_QT"]);
                if (flag1 == "1")
                {
                    cur -= CommonData.Dec(r["BAD_QT"]);
                    avail -= CommonData.Dec(r["BAD_QT"]);
                }
            }
            if (flag2 == "1" && avail < 0) avail = 0;
            DataRow item = CommonData.First("MA_ITEM", "ITEM_CD", CommonData.Str(itemCd));
            decimal chng = item != null && item.Table.Columns.Contains("UNIT_CHNG") ? CommonData.Dec(item["UNIT_CHNG"]) : 0;
            if (chng == 0) chng = 1;
            int digits = CommonData.SysDigits("L", "02");
            object[] v = Enumerable.Repeat((object)"", 18).ToArray();
            v[0] = CommonData.Str(itemCd);
            v[8] = CommonData.Num(cur, digits);
            v[11] = CommonData.Num(avail, digits);
            v[14] = CommonData.Num(plan, digits);
            v[15] = CommonData.Num(cur / chng, digits);
            v[16] = CommonData.Num(avail / chng, digits);
            v[17] = CommonData.Num(plan / chng, digits);
            return v;
        }

        // Division, department and employee of the signed-in user. Page grant ("" = 4): 4 locks department and employee,
        // 3 locks the department, lower grants lock nothing.
        public void SetAuthorize(L_Text_Button_Text div, L_Text_Button_Text dept, L_Text_Button_Text emp)
        {
            DataRow user = CommonData.First("MA_EMP", "EMP_CD", IGlobal.InfoUser.UserCode);
            if (user == null) return;
            string divCd = CommonData.Str(user["DIV_CD"]), deptCd = CommonData.Str(user["DEPT_CD"]);
            div.AControlText = divCd;
            div.CControlText = CommonData.DivName(divCd);
            dept.AControlText = deptCd;
            dept.CControlText = CommonData.DeptName(deptCd);
            emp.AControlText = CommonData.Str(user["EMP_CD"]);
            emp.CControlText = CommonData.Name(user, "KOR_NM");
            int grant;
            if (!int.TryParse(CommonData.Str(IGlobal.CurrentPage.Grant), out grant)) grant = 4;
            dept.Enabled = grant < 3;
            emp.Enabled = grant < 4;
        }

        // Appends a copy of the current header row and of its lines (only the checked "S" lines when onlyChecked).
        // Cleared columns become empty, then each {column, value} pair of the set lists is written where the column exists.
        public static bool Copy_Header_Detail(FlexGrid header, FlexGrid detail, string dateCol, string[] headerCols, string[] detailCols, bool onlyChecked, object[] headerSet, object[] detailSet)
        {
            if (header.Row < header.Rows.Fixed || header.GetDataRow(header.Row) == null) return false;
            DataRow src = header.GetDataRow(header.Row);
            object[] head = src.ItemArray;
            DataTable headTable = src.Table;
            List<object[]> lines = new List<object[]>();
            DataTable lineTable = null;
            foreach (int r in CommonData.DataRows(detail))
            {
                DataRow d = detail.GetDataRow(r);
                if (d == null || (onlyChecked && !detail.GetCellCheck(r, "S"))) continue;
                lineTable = d.Table;
                lines.Add(d.ItemArray);
            }

            // filled after AddFinished, so that the copies are new rows with data (saved like typed ones)
            DataRow nh = header.AddDataRow();
            header.AddFinished(dateCol);
            Fill(nh, headTable, head, headerCols, headerSet);
            detail.ClearRow();
            foreach (object[] line in lines)
            {
                DataRow nd = detail.AddDataRow();
                detail.AddFinished("");
                Fill(nd, lineTable, line, detailCols, detailSet);
            }
            return true;
        }

        private static void Fill(DataRow target, DataTable srcTable, object[] values, string[] clear, object[] set)
        {
            foreach (DataColumn c in srcTable.Columns)
            {
                if (!target.Table.Columns.Contains(c.ColumnName) || c.ColumnName == "S" || c.ColumnName.StartsWith("CHECK_")) continue;
                DataColumn tc = target.Table.Columns[c.ColumnName];
                if (tc.ReadOnly || tc.AutoIncrement) continue;
                bool cleared = Array.IndexOf(clear, c.ColumnName) >= 0;
                target[tc] = cleared ? (tc.DataType == typeof(string) ? (object)"" : DBNull.Value) : values[c.Ordinal];
            }
            foreach (object o in set)
            {
                object[] pair = (object[])o;
                if (target.Table.Columns.Contains((string)pair[0])) target[(string)pair[0]] = pair[1] ?? DBNull.Value;
            }
        }

        // Tab in a grid's last column (or Ctrl+Tab anywhere) moves focus to the next control of the array (a OneGrid
        // to its first enabled item), Ctrl+Shift+Tab to the previous one; returns that control, or null when not handled.
        public static object TabMoveGridMove(UIKeyEventArgs key, Control focusedGrid, Control[] grids)
        {
            Keys code = key.Key & Keys.KeyCode;
            if (code != Keys.Tab || focusedGrid == null || grids == null) return null;
            int i = Array.IndexOf(grids, focusedGrid);
            if (i < 0) return null;
            bool back = (key.Key & Keys.Shift) == Keys.Shift;
            bool ctrl = (key.Key & Keys.Control) == Keys.Control;
            FlexGrid flex = focusedGrid as FlexGrid;
            if (!ctrl && (flex == null || !flex.IsLastCol || back)) return null;
            int next = back ? i - 1 : i + 1;
            if (next < 0 || next >= grids.Length || grids[next] == null) return null;
            OneGrid one = grids[next] as OneGrid;
            if (one != null) one.SetFocusEnabledFirstControl();
            else grids[next].Focus();
            return grids[next];
        }
    }
}
