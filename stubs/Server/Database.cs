// Stand-in for the application's database server: an in-memory DataSet loaded from data/seed.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Stubs.Server
{
    public static partial class Database
    {
        private static DataSet data;

        // The server's date: today's, unless a test fixes it to the month its seed data belongs to.
        public static DateTime? FixedToday;

        /// <summary>
        /// The date follows the machine's clock whenever FixedToday is unset, so any result that
        /// depends on the current month changes with the day the code runs.
        /// </summary>
        public static DateTime Today { get { return FixedToday ?? DateTime.Today; } }

        public static DataSet Data
        {
            get
            {
                if (data == null) Load();
                return data;
            }
        }

        /// <summary>
        /// Each call throws away the current DataSet and rereads seed.xml, so every change made in
        /// memory since the last load is lost; AcceptChanges leaves all loaded rows in the
        /// Unchanged state.
        /// </summary>
        public static void Load()
        {
            string file = new[] { Path.GetDirectoryName(typeof(Database).Assembly.Location), AppDomain.CurrentDomain.BaseDirectory }
                .Where(d => !string.IsNullOrEmpty(d)).Select(d => Path.Combine(d, "data", "seed.xml")).FirstOrDefault(File.Exists);
            if (file == null) throw new FileNotFoundException("Seed data data/seed.xml not found next to Stubs.dll");
            DataSet ds = new DataSet();
            ds.ReadXml(file, XmlReadMode.ReadSchema);
            ds.AcceptChanges();
            data = ds;
        }

        public static DataTable Table(string name)
        {
            return Data.Tables[name];
        }

        public static object Invoke(string name, object[] args)
        {
            Func<object[], object> proc;
            // Only names registered in Procs can run here; any other name, or null, throws at once
            // with no server call.
            if (name == null || !Procs.TryGetValue(name, out proc)) throw new Exception("Unknown stored procedure: " + name);
            return proc(args ?? new object[0]);
        }

        public static string Cfg(string kind, string key1, string key2)
        {
            DataRow r = CfgRow(kind, key1, key2);
            // A setting that has no row gives an empty string, never null, so a missing setting
            // looks the same as one stored as empty.
            return r == null ? "" : S(r["VALUE"]);
        }

        public static void SetCfg(string kind, string key1, string key2, string value)
        {
            DataRow r = CfgRow(kind, key1, key2);
            if (r == null)
            {
                r = Table("CFG").NewRow();
                r["KIND"] = kind ?? "";
                r["KEY1"] = key1 ?? "";
                r["KEY2"] = key2 ?? "";
                Table("CFG").Rows.Add(r);
            }
            // The new or changed row lives only in the in-memory CFG table; nothing is written
            // back to seed.xml, and the next Load drops it.
            r["VALUE"] = value ?? "";
        }

        private static DataRow CfgRow(string kind, string key1, string key2)
        {
            return Table("CFG").Rows.Cast<DataRow>().FirstOrDefault(r => S(r["KIND"]) == (kind ?? "") && S(r["KEY1"]) == (key1 ?? "") && S(r["KEY2"]) == (key2 ?? ""));
        }

        // help IDs per master: table[:code group], code column, name column, help IDs
        private static readonly string[][] Helps =
        {
            new[] { "MA_EMP", "EMP_CD", "KOR_NM", "HELP_EMP", "EMP", "PERSON", "MASTER_EMPLOYEE_DLG", "AY_EMP_USER", "CODEHELP_04" },
            new[] { "MA_DEPT", "DEPT_CD", "DEPT_NM", "HELP_DEPT" },
            new[] { "MA_DIV", "DIV_CD", "DIV_NM", "HELP_DIV_USER" },
            new[] { "MA_TRADE", "TR_CD", "ATTR_NM", "HELP_PARTNER", "SUPPLYTP", "CODEHELP_25", "P6_CUST_SP", "TR_CD2" },
            new[] { "MA_ITEM", "ITEM_CD", "ITEM_NM", "ITEM" },
            new[] { "MA_ITEMGRP", "ITEMGRP_CD", "ITEMGRP_NM", "HELP_ITEM_GROUP" },
            new[] { "MA_PJT", "PJT_CD", "PJT_NM", "HELP_PROJECT_ALL", "PG_APROJECT_EX_H", "CODEHELP_13", "AG_PJT_B", "MASTER_BASE_DLG" },
            new[] { "MA_UMFG", "UM_FG", "UM_NM", "UNIT", "UNIT_ISO" },
            new[] { "MA_CODE:LP", "CODE", "NAME", "HELP_MGMT", "CODEHELP_12", "AG_MGMT_HISTORY_B" },
            new[] { "MA_CODE:PC", "CODE", "NAME", "_정산유형" },
            new[] { "MA_CODE:", "CODE", "NAME", "HELP_COMMON_CODE" },
        };

        public static DataTable CodeHelp(string helpId, string code2, string companyCode)
        {
            DataTable t = New("CODEHELP", "CODE NAME NAMEK");
            string[] h = Helps.FirstOrDefault(x => x.Skip(3).Contains(helpId));
            // A help ID that no Helps entry lists gives an empty table with only the CODE, NAME
            // and NAMEK columns, not an error.
            if (h == null) return t;
            string[] tg = h[0].Split(':');
            string group = tg.Length > 1 ? (string.IsNullOrEmpty(code2) ? tg[1] : code2) : null;
            DataTable m = Table(tg[0]);
            foreach (DataColumn c in m.Columns)
                if (!t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
            foreach (DataRow r in Master(tg[0], companyCode, group))
            {
                DataRow o = Out(t, null, r);
                o["CODE"] = r[h[1]];
                o["NAME"] = r[h[2]];
                o["NAMEK"] = r[h[2] + "K"];
            }
            return t;
        }

        // ---- shared helpers ----

        private static string S(object o)
        {
            return o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        private static string P(object[] a, int i)
        {
            return i < a.Length ? S(a[i]) : "";
        }

        private static decimal D(object o)
        {
            decimal d;
            if (o is IConvertible && !(o is string) && !(o is DBNull)) return Convert.ToDecimal(o, CultureInfo.InvariantCulture);
            return decimal.TryParse(S(o).Replace(",", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private static bool F(string filter, object value)
        {
            return filter == "" || filter == S(value);
        }

        private static bool Like(string filter, object value)
        {
            return filter == "" || S(value).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool Between(object date, string from, string to)
        {
            string d = S(date);
            return (from == "" || string.CompareOrdinal(d, from) >= 0) && (to == "" || string.CompareOrdinal(d, to) <= 0);
        }

        private static List<string> Codes(string list)
        {
            return list.Split('|').Where(x => x != "").Distinct().ToList();
        }

        // rows of a company ("" or null = every company); "TABLE:GROUP" also filters FIELD_CD
        private static IEnumerable<DataRow> Master(string table, string co, string group)
        {
            DataTable t = Table(table);
            bool byCo = !string.IsNullOrEmpty(co) && t.Columns.Contains("CO_CD");
            return t.Rows.Cast<DataRow>().Where(r => (!byCo || S(r["CO_CD"]) == co) && (group == null || S(r["FIELD_CD"]) == group));
        }

        // rows of a company whose columns equal the given values (col1, val1, col2, val2, ...)
        internal static IEnumerable<DataRow> Rows(string table, string co, params string[] kv)
        {
            string[] tg = table.Split(':');
            return Master(tg[0], co, tg.Length > 1 ? tg[1] : null).Where(r =>
            {
                for (int i = 0; i + 1 < kv.Length; i += 2)
                    if (S(r[kv[i]]) != kv[i + 1]) return false;
                return true;
            });
        }

        private static DataRow Find(string table, string co, params string[] kv)
        {
            return Rows(table, co, kv).FirstOrDefault();
        }

        // result table from "COL COL:d": string columns, ":d" decimal
        private static DataTable New(string name, string spec)
        {
            DataTable t = new DataTable(name);
            foreach (string c in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = c.Split(':');
                t.Columns.Add(p[0], p.Length == 1 ? typeof(string) : typeof(decimal));
            }
            return t;
        }

        // adds a row to t with the same-named values of the sources (later ones win), then the joined names
        private static DataRow Out(DataTable t, string co, params DataRow[] sources)
        {
            DataRow o = t.NewRow();
            foreach (DataRow s in sources)
                if (s != null)
                    foreach (DataColumn c in s.Table.Columns)
                        if (t.Columns.Contains(c.ColumnName) && !(s[c] is DBNull)) o[c.ColumnName] = s[c];
            if (co != null) Derive(o, co);
            t.Rows.Add(o);
            return o;
        }

        // target column, master table[:group], master key, source column(s) in the row, master column; an X column also gets XK
        private static readonly string[][] Joins =
        {
            new[] { "ATTR_NM", "MA_TRADE", "TR_CD", "TR_CD|TR_CD1", "ATTR_NM" },
            new[] { "ATTR_NM2", "MA_TRADE", "TR_CD", "TR_CD2", "ATTR_NM" },
            new[] { "TR_TEL", "MA_TRADE", "TR_CD", "TR_CD", "TR_TEL" },
            new[] { "TR_FAX", "MA_TRADE", "TR_CD", "TR_CD", "TR_FAX" },
            new[] { "REQEMP_NM", "MA_EMP", "EMP_CD", "REQEMP_CD|REQEMP_CD1", "KOR_NM" },
            new[] { "REQEMP_CD1_NM", "MA_EMP", "EMP_CD", "REQEMP_CD1", "KOR_NM" },
            new[] { "KOR_NM", "MA_EMP", "EMP_CD", "EMP_CD", "KOR_NM" },
            new[] { "P_EMP_NM", "MA_EMP", "EMP_CD", "P_EMP_CD", "KOR_NM" },
            new[] { "DEPT_NM", "MA_DEPT", "DEPT_CD", "DEPT_CD", "DEPT_NM" },
            new[] { "DIV_NM", "MA_DIV", "DIV_CD", "DIV_CD", "DIV_NM" },
            new[] { "ITEM_NM", "MA_ITEM", "ITEM_CD", "ITEM_CD", "ITEM_NM" },
            new[] { "ITEM_DC", "MA_ITEM", "ITEM_CD", "ITEM_CD", "ITEM_DC" },
            new[] { "UNITMANG_DC", "MA_ITEM", "ITEM_CD", "ITEM_CD", "UNITMANG_DC" },
            new[] { "UNIT_DC", "MA_ITEM", "ITEM_CD", "ITEM_CD", "UNIT_DC" },
            new[] { "UNIT_CHNG", "MA_ITEM", "ITEM_CD", "ITEM_CD", "UNIT_CHNG" },
            new[] { "ITEMGRP_CD", "MA_ITEM", "ITEM_CD", "ITEM_CD", "ITEMGRP_CD" },
            new[] { "WEIGHT_QT", "MA_ITEM", "ITEM_CD", "ITEM_CD", "WEIGHT_QT" },
            new[] { "UNIT_WEIGHT_QT", "MA_ITEM", "ITEM_CD", "ITEM_CD", "WEIGHT_QT" },
            new[] { "PURCH_UM", "MA_ITEM", "ITEM_CD", "ITEM_CD", "PURCH_UM" },
            new[] { "SALE_UM", "MA_ITEM", "ITEM_CD", "ITEM_CD", "PURCH_UM" },
            new[] { "SALE_UM_TEMP", "MA_ITEM", "ITEM_CD", "ITEM_CD", "PURCH_UM" },
            new[] { "DOMYEON", "MA_ITEM", "ITEM_CD", "ITEM_CD", "DOMYEON" },
            new[] { "USER_DEF_DC4", "MA_ITEM", "ITEM_CD", "ITEM_CD", "USER_DEF_DC4" },
            new[] { "ITEMGRP_NM", "MA_ITEMGRP", "ITEMGRP_CD", "ITEMGRP_CD", "ITEMGRP_NM" },
            new[] { "ITEMSET_NM", "MA_ITEM", "ITEM_CD", "ITEMSET_CD", "ITEM_NM" },
            new[] { "P_ITEM_NM", "MA_ITEM", "ITEM_CD", "P_ITEM_CD|CUST_DC", "ITEM_NM" },
            new[] { "UM_NM", "MA_UMFG", "UM_FG", "UM_FG", "UM_NM" },
            new[] { "PJT_NM", "MA_PJT", "PJT_CD", "PJT_CD", "PJT_NM" },
            new[] { "FR_DT", "MA_PJT", "PJT_CD", "PJT_CD", "FR_DT" },
            new[] { "TO_DT", "MA_PJT", "PJT_CD", "PJT_CD", "TO_DT" },
            new[] { "MGMT_NM", "MA_CODE:LP", "CODE", "MGMT_CD", "NAME" },
            new[] { "PAY_NM", "MA_CODE:PC", "CODE", "PAY_CD", "NAME" },
            new[] { "REQODR_NM", "REQODR_FG_CODE", "REQODR_FG", "REQODR_FG", "REQODR_NM" },
            new[] { "VAT_FG_NM", "MA_FLAG:VAT_FG_24", "FLAG_CD", "VAT_FG", "FLAG_NM" },
            new[] { "SUNGIN_NM", "MA_FLAG:SUNGIN_YN", "FLAG_CD", "SUNGIN_YN", "FLAG_NM" },
            new[] { "APPRO_STATE_NM", "MA_FLAG:APPRO_STATE", "FLAG_CD", "APPRO_STATE", "FLAG_NM" },
        };

        // fills the empty join columns of o from the masters
        private static void Derive(DataRow o, string co)
        {
            DataColumnCollection cols = o.Table.Columns;
            foreach (string[] j in Joins)
            {
                if (!cols.Contains(j[0]) || S(o[j[0]]) != "") continue;
                string src = j[3].Split('|').FirstOrDefault(cols.Contains);
                if (src == null || S(o[src]) == "") continue;
                DataRow m = Find(j[1], co, j[2], S(o[src]));
                if (m == null) continue;
                o[j[0]] = m[j[4]];
                if (cols.Contains(j[0] + "K") && m.Table.Columns.Contains(j[4] + "K")) o[j[0] + "K"] = m[j[4] + "K"];
            }
        }
    }
}
