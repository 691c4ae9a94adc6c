// Stand-in for the application's database server: its stored procedures, in C# over the in-memory DataSet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public static partial class Database
    {
        private static readonly Dictionary<string, Func<object[], object>> Procs = new Dictionary<string, Func<object[], object>>
        {
            { "USP_PMA0510_SELECT_H", SelectH },
            { "USP_PMA0510_SELECT_D", SelectD },
            { "USP_PMA0510_INSERT_H", InsertH },
            { "USP_PMA0510_UPDATE_H", UpdateH },
            { "USP_PMA0510_DELETE_H", DeleteH },
            { "USP_PMA0510_INSERT_D", InsertD },
            { "USP_PMA0510_UPDATE_D", UpdateD },
            { "USP_PMA0510_DELETE_D", DeleteD },
            { "USP_PMA0510_BULK_INSERT_UPDATE", BulkInsertUpdate },
            { "USP_PMA0510_BY_PO_SELECT", PoSelect },
            { "USP_PMA0510_BY_SUNGIN_SELECT", SunginSelect },
            { "USP_PMA0510_BY_RLSE_FG_SELECT_COMBO", RlseFgList },
            { "USP_PMA0510_BY_RLSE_FG_SELECT_FLEX", RlseFgList },
            { "USP_PMA0510_BY_RLSE_FG_SELECT", RlseFgSelect },
            { "USP_PMA0510_BY_RLSE_FG_UPDATE", RlseFgUpdate },
            { "USP_PMA0510_SELECT_SITEM", SelectSitem },
            { "USP_PMA0510_BY_UMFG_SELECT", UmfgSelect },
            { "USP_PMA0510_SELECT_BEFORE_DANGA", BeforeDanga },
            { "USP_PMA0510_BY_PJT_SELECT_S3808", PjtSelect },
            { "USP_PMA0510_BY_ITEMGRP_SELECT_S3808", ItemgrpSelect },
            { "USP_PMA0510_BY_UCT_THREE_SELECT_S3808", UctThreeSelect },
            { "USP_PMA0510_BY_AM_LIMIT_SELECT_31051", AmLimitSelect },
            { "USP_PMA0510_BY_PRINT_SELECT", PrintSelect },
            { "USP_PMA0510_BY_LPURREQ_LIST_SELECT", a => ReqList(a, LSpec, null) },
            { "USP_PMB0110_BY_LPURREQ_COUNT_SELECT_DETAIL", a => ReqList(new[] { A(a, 0), A(a, 1) }, LSpec, x => S(x["REQ_NB"]) == P(a, 2) && D(x["REQ_SQ"]) == D(A(a, 3))) },
            { "USP_PMB0110_BY_LPURREQ_COUNT_SELECT_D", a => ReqList(new[] { A(a, 0), A(a, 1), null, null, null, null, null, null, null, A(a, 2), A(a, 3), A(a, 4), A(a, 5), A(a, 6), A(a, 7), A(a, 10) }, LSpec, x => F(P(a, 8), x["REQ_NB"])) },
            { "USP_PMA0510_BY_EST_LIST_SELECT_38463", EstList },
            { "USP_PMA0510_BY_EST_LIST_SELECT_31462", EstList },
            { "USP_PMA0510_BY_EST_LIST_SELECT_S6209", EstList },
            { "USP_PMA0510_TR_CD_CODEHELP_SELECT", TrCodeHelp },
            { "USP_PMA0510_TR_CD_CODEHELP_SELECT_38463", TrCodeHelp },
            { "USP_PMA0510_TR_CD_CODEHELP_SELECT_31462", TrCodeHelp },
            { "USP_PMA0510_TR_CD_CODEHELP_SELECT_S6209", TrCodeHelp },
            { "USP_PMA0510_BOM_SELECT_MSM", BomSelect },
            { "USP_PMA0510_BOM_INSERT", BomInsert },
            { "USP_SYB0020_MSM", a => new[] { Cfg("SP", P(a, 2), "") } },
        };

        private const string HSpec = "CO_CD REQR_NB REQR_DT DIV_CD DEPT_CD EMP_CD REQODR_FG TR_CD ATTR_NM ATTR_NMK VAT_FG EXCH_CD REQEMP_CD REQEMP_NM REQEMP_NMK"
            + " SUNGIN_YN SUNGIN_DT SEMP_CD REMARK_DC PAY_CD PAY_NM PAY_NMK DELCON_DC REMARK_DC1 REMARK_DC2 REMARK_DC3 PO_FG SALE_RATE CUST_FG PACKING_DC"
            + " APPRO_KEY APPRO_STATE APPRO_STATE_NM APPRO_STATE_NMK MEMO_CD CHECK_PEN";
        private const string DSpec = "CO_CD REQR_NB REQR_SQ ITEM_CD ITEM_NM ITEM_NMK ITEM_DC ITEM_DCK UNITMANG_DC UNIT_DC UNIT_DCK DUE_DT SHIPREQ_DT"
            + " PREQ_QT:d SUNGIN_QT:d UM_FG UM_NM UM_NMK REQ_UM:d REQG_AM:d REQV_AM:d REQH_AM:d EXCH_UM:d EXCH_AM:d EXCH_CD REQ_NB REQ_SQ"
            + " MGMT_CD MGMT_NM MGMT_NMK REMARK_DC PJT_CD PJT_NM PJT_NMK ITEMSET_CD ITEMSET_NM ITEMSET_NMK WEIGHT_QT:d WEIGHT_UM:d UNIT_WEIGHT_QT:d"
            + " SALE_UM:d SALE_UM_TEMP:d CUST_RT:d DOMYEON P_PLAN P_PURPOSE P_EMP_CD P_EMP_NM P_EMP_NMK P_ITEM_CD P_ITEM_NM P_ITEM_NMK"
            + " MEMO_CD CHECK_PEN FR_DT TO_DT ITEMGRP_CD ITEMGRP_NM ITEMGRP_NMK SUM_REQH_AM:d";
        private const string LSpec = "REQ_NB REQ_SQ REQ_DT DIV_CD ITEM_CD ITEM_NM ITEM_NMK ITEM_DC ITEM_DCK DUE_DT UNITMANG_DC PREQ_QT:d SUNGIN_QT:d LEFT_QT:d"
            + " REQEMP_CD1 REQEMP_NM REQEMP_NMK REMARK_DC_H TR_CD1 ATTR_NM ATTR_NMK MGMT_CD MGMT_NM MGMT_NMK PJT_CD PJT_NM PJT_NMK REMARK_DC_D"
            + " ITEMSET_CD WEIGHT_QT:d PURCH_UM:d USER_DEF_DC1 CUST_DC CUST_DC1 P_ITEM_NM P_ITEM_NMK";
        private const string PSpec = "REQR_NB REQR_DT YYYY MM DD REQODR_FG REQODR_NM REQODR_NMK TR_CD ATTR_NM ATTR_NMK TR_TEL TR_FAX VAT_FG VAT_FG_NM VAT_FG_NMK"
            + " SUNGIN_YN SUNGIN_NM SUNGIN_NMK SUNGIN_DT REMARK_DC_H EMP_CD KOR_NM KOR_NMK DEPT_CD DEPT_NM DEPT_NMK REQEMP_CD REQEMP_NM REQEMP_NMK"
            + " REQEMP_CD1 REQEMP_CD1_NM REQEMP_CD1_NMK PAY_CD PAY_NM PAY_NMK EXCH_CD DELCON_DC REMARK_DC1 REMARK_DC2 REMARK_DC3 CUST_FG SALE_RATE PACKING_DC"
            + " REQR_SQ ITEM_CD ITEM_NM ITEM_NMK ITEM_DC ITEM_DCK UNITMANG_DC DUE_DT SHIPREQ_DT PREQ_QT:d SUNGIN_QT:d UM_FG UM_NM UM_NMK"
            + " REQ_UM:d REQG_AM:d REQV_AM:d REQH_AM:d MGMT_CD MGMT_NM MGMT_NMK PJT_CD PJT_NM PJT_NMK REMARK_DC";

        // argument slots of the header (27) and line (29) parameter arrays
        private static readonly string[] HSlots = { null, null, null, "DIV_CD", "DEPT_CD", "EMP_CD", "REQR_DT", "REQODR_FG", "TR_CD", "VAT_FG", "EXCH_CD",
            "REQEMP_CD", "SUNGIN_YN", "SUNGIN_DT", "REMARK_DC", "PAY_CD", "DELCON_DC", "REMARK_DC1", "REMARK_DC2", "REMARK_DC3", "PO_FG", "SEMP_CD",
            "SALE_RATE", null, null, null, "CUST_FG" };
        private static readonly string[] DSlots = { null, null, null, null, "ITEM_CD", "DUE_DT", "PREQ_QT", "SUNGIN_QT", "UM_FG", "EXCH_UM", "EXCH_AM",
            "REQ_UM", "REQG_AM", "REQV_AM", "REQH_AM", "EXCH_CD", "REQ_NB", "REQ_SQ", "MGMT_CD", "REMARK_DC", "PJT_CD", "ITEMSET_CD", "SHIPREQ_DT",
            null, null, null, "WEIGHT_QT", "WEIGHT_UM", "CUST_RT" };

        private static object A(object[] a, int i)
        {
            return i < a.Length ? a[i] : null;
        }

        private static string Field(string table, string co, string key, object code, string col)
        {
            DataRow m = Find(table, co, key, S(code));
            return m == null ? "" : S(m[col]);
        }

        // LIKE on the value at index fg ("0","1",..), or on any value when fg is empty
        private static bool LikeAt(string fg, string text, params object[] values)
        {
            int i;
            return int.TryParse(fg, out i) && i >= 0 && i < values.Length ? Like(text, values[i]) : values.Any(v => Like(text, v));
        }

        private static bool ItemLike(string co, string fg, string text, object itemCd)
        {
            DataRow it = Find("MA_ITEM", co, "ITEM_CD", S(itemCd));
            return text == "" || (it != null && LikeAt(fg, text, it["ITEM_CD"], it["ITEM_NM"], it["ITEM_DC"]));
        }

        private static DataRow Header(string co, string nb)
        {
            return Find("LPURREQ_RLSE", co, "REQR_NB", nb);
        }

        private static IEnumerable<DataRow> Lines(string co, string nb)
        {
            return Rows("LPURREQ_RLSE_D", co).Where(x => S(x["REQR_NB"]) == nb).OrderBy(x => D(x["REQR_SQ"]));
        }

        private static void Remove(IEnumerable<DataRow> rows)
        {
            foreach (DataRow r in rows.ToList()) r.Table.Rows.Remove(r);
        }

        private static string HomeCur()
        {
            string c = Cfg("SDB", "CUR_CD", "");
            return c == "" ? "KRW" : c;
        }

        private static decimal Amt(decimal v)
        {
            return Math.Round(v, (int)D(Cfg("SYS", "L", "06")), MidpointRounding.AwayFromZero);
        }

        // a typed free number (max 12) is kept, else "PA" + yyMMdd + 4-digit sequence
        private static string NewReqrNb(string co, string typed, string date)
        {
            if (typed != "" && typed.Length <= 12 && Header(co, typed) == null) return typed;
            string prefix = "PA" + (date.Length == 8 ? date.Substring(2, 6) : Today.ToString("yyMMdd"));
            int n = Rows("LPURREQ_RLSE", co).Select(x => S(x["REQR_NB"])).Where(x => x.Length == 12 && x.StartsWith(prefix))
                .Select(x => { int k; return int.TryParse(x.Substring(8), out k) ? k : 0; }).DefaultIfEmpty(0).Max();
            string nb;
            do nb = prefix + (++n).ToString("0000"); while (Header(co, nb) != null);
            return nb;
        }

        private static void Put(DataRow r, string[] slots, object[] a, bool insert)
        {
            for (int i = 0; i < slots.Length && i < a.Length; i++)
            {
                if (slots[i] == null) continue;
                Type t = r.Table.Columns[slots[i]].DataType;
                r[slots[i]] = t == typeof(decimal) ? (object)D(a[i]) : S(a[i]);
            }
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            foreach (string k in insert ? new[] { "INSERT", "MODIFY" } : new[] { "MODIFY" })
            {
                r[k + "_ID"] = P(a, 24);
                r[k + "_IP"] = P(a, 25);
                r[k + "_DT"] = now;
            }
        }

        private static DataRow SaveHeader(string co, string nb, object[] a)
        {
            DataRow r = Header(co, nb);
            bool insert = r == null;
            if (insert)
            {
                r = Table("LPURREQ_RLSE").NewRow();
                r["CO_CD"] = co;
                r["REQR_NB"] = nb;
            }
            Put(r, HSlots, a, insert);
            if (Cfg("SDB", "CUST_CD", "") == "P0078")
            {
                r["PACKING_DC"] = P(a, 26);
                r["CUST_FG"] = "";
            }
            if (S(r["EXCH_CD"]) == "") r["EXCH_CD"] = HomeCur();
            if (insert) Table("LPURREQ_RLSE").Rows.Add(r);
            return r;
        }

        private static int AddLine(string co, string nb, object[] a)
        {
            if (Header(co, nb) == null) throw new Exception("Requisition [" + nb + "] does not exist.");
            int sq = (int)Lines(co, nb).Select(x => D(x["REQR_SQ"])).DefaultIfEmpty(0).Max() + 1;
            DataRow r = Table("LPURREQ_RLSE_D").NewRow();
            r["CO_CD"] = co;
            r["REQR_NB"] = nb;
            r["REQR_SQ"] = sq.ToString();
            Put(r, DSlots, a, true);
            Table("LPURREQ_RLSE_D").Rows.Add(r);
            return sq;
        }

        private static void UpdateLine(string co, string nb, object[] a)
        {
            DataRow r = Find("LPURREQ_RLSE_D", co, "REQR_NB", nb, "REQR_SQ", ((int)D(A(a, 3))).ToString());
            if (r != null) Put(r, DSlots, a, false);
        }

        // ---- A. requisition header and lines ----

        private static DataTable SelectH(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("LPURREQ_RLSE", HSpec);
            IEnumerable<DataRow> heads = Rows("LPURREQ_RLSE", co).Where(h => F(P(a, 2), h["DIV_CD"]) && F(P(a, 3), h["DEPT_CD"]) && F(P(a, 4), h["EMP_CD"])
                && Between(h["REQR_DT"], P(a, 5), P(a, 6)) && F(P(a, 7), h["TR_CD"]) && F(P(a, 9), h["REQEMP_CD"]) && F(P(a, 10), h["REQODR_FG"])
                && F(P(a, 11), h["SUNGIN_YN"]) && Like(P(a, 17), h["REQR_NB"])
                && F(P(a, 8), Field("MA_TRADE", co, "TR_CD", h["TR_CD"], "TRADE_GRP"))
                && (P(a, 12) + P(a, 13) + P(a, 15) == "" || Lines(co, S(h["REQR_NB"])).Any(l => F(P(a, 12), l["MGMT_CD"])
                    && F(P(a, 13), Field("MA_ITEM", co, "ITEM_CD", l["ITEM_CD"], "ITEMGRP_CD")) && ItemLike(co, P(a, 14), P(a, 15), l["ITEM_CD"]))));
            foreach (DataRow h in heads.OrderBy(x => S(x["REQR_DT"])).ThenBy(x => S(x["REQR_NB"])).ToList())
                Out(t, co, h, Rows("GW_DOC", co).LastOrDefault(g => S(g["REQR_NB"]) == S(h["REQR_NB"])));
            return t;
        }

        private static DataTable SelectD(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("LPURREQ_RLSE_D", DSpec);
            foreach (DataRow l in Lines(co, P(a, 2)))
            {
                DataRow o = Out(t, co, l);
                DataRow rq = Find("LPUR_REQ_D", co, "REQ_NB", S(l["REQ_NB"]), "REQ_SQ", S(l["REQ_SQ"]));
                if (rq == null) continue;
                o["P_PLAN"] = rq["USER_DEF_DC1"];
                o["P_PURPOSE"] = rq["CUST_DC1"];
                o["P_ITEM_CD"] = rq["CUST_DC"];
                o["P_EMP_CD"] = Field("LPUR_REQ", co, "REQ_NB", l["REQ_NB"], "REQEMP_CD1");
                Derive(o, co);
            }
            return t;
        }

        private static string[] InsertH(object[] a)
        {
            DataRow r = SaveHeader(P(a, 1), NewReqrNb(P(a, 1), P(a, 2), P(a, 6)), a);
            return new[] { S(r["REQR_NB"]), S(r["EXCH_CD"]) };
        }

        private static object UpdateH(object[] a)
        {
            if (Header(P(a, 1), P(a, 2)) != null) SaveHeader(P(a, 1), P(a, 2), a);
            return null;
        }

        private static object DeleteH(object[] a)
        {
            Remove(Lines(P(a, 1), P(a, 2)));
            Remove(Rows("LPURREQ_RLSE", P(a, 1)).Where(x => S(x["REQR_NB"]) == P(a, 2)));
            return null;
        }

        private static string[] InsertD(object[] a)
        {
            return new[] { AddLine(P(a, 1), P(a, 2), a).ToString() };
        }

        private static object UpdateD(object[] a)
        {
            UpdateLine(P(a, 1), P(a, 2), a);
            return null;
        }

        private static object DeleteD(object[] a)
        {
            Remove(Lines(P(a, 1), P(a, 2)).Where(x => D(x["REQR_SQ"]) == D(A(a, 3))));
            return null;
        }

        // {REQR_NB, header object[27], 0 insert | 1 update | -1 none, lines to insert, lines to update} -> {REQR_NB, EXCH_CD, int[] new REQR_SQ}
        private static object[] BulkInsertUpdate(object[] a)
        {
            object[] head = A(a, 1) as object[] ?? new object[27];
            int mode = A(a, 2) == null ? -1 : Convert.ToInt32(A(a, 2));
            Func<int, List<object[]>> keys = i => A(a, i) is DataTable ? ((DataTable)A(a, i)).Rows.Cast<DataRow>().Select(r => (object[])r[0]).ToList() : new List<object[]>();
            List<object[]> ins = keys(3), upd = keys(4);
            string co = new[] { head }.Concat(ins).Concat(upd).Select(k => P(k, 1)).FirstOrDefault(x => x != "") ?? "";
            string nb = P(a, 0) != "" || mode != 1 ? P(a, 0) : P(head, 2);
            if (mode == 0) nb = S(SaveHeader(co, NewReqrNb(co, nb, P(head, 6)), head)["REQR_NB"]);
            else if (mode == 1 && Header(co, nb) != null) SaveHeader(co, nb, head);
            foreach (object[] k in upd) UpdateLine(co, nb, k);
            int[] sqs = ins.Select(k => AddLine(co, nb, k)).ToArray();
            return new object[] { nb, Field("LPURREQ_RLSE", co, "REQR_NB", nb, "EXCH_CD"), sqs };
        }

        private static DataTable PoSelect(object[] a)
        {
            DataTable t = New("LPO_D", "COUNTNUM");
            t.Rows.Add(Rows("LPO_D", P(a, 1)).Count(x => S(x["REQR_NB"]) == P(a, 2)).ToString());
            return t;
        }

        // ---- B. page lookups ----

        private static DataTable SunginSelect(object[] a)
        {
            DataTable t = New("MA_EMP", "EMP_CD KOR_NM KOR_NMK EDIT_YN");
            foreach (DataRow e in Rows("MA_EMP", P(a, 1)).Where(x => P(a, 2) != "" && S(x["EMP_CD"]) == P(a, 2))) Out(t, null, e);
            return t;
        }

        // the search combo starts with an "all" row (index 0 = no filter)
        private static DataTable RlseFgList(object[] a)
        {
            bool kor = P(a, 0) == "" || P(a, 0) == "KOR";
            DataTable t = New("REQODR_FG_CODE", "FLAG_CD FLAG_NM");
            foreach (DataRow r in Rows("REQODR_FG_CODE", P(a, 1)).OrderBy(x => S(x["REQODR_FG"])))
                t.Rows.Add(r["REQODR_FG"], r[kor ? "REQODR_NM" : "REQODR_NMK"]);
            return t;
        }

        private static DataTable RlseFgSelect(object[] a)
        {
            DataTable t = New("REQODR_FG_CODE", "CO_CD REQODR_FG REQODR_NM REQODR_NMK");
            foreach (DataRow r in Rows("REQODR_FG_CODE", P(a, 1)).OrderBy(x => S(x["REQODR_FG"]))) Out(t, null, r);
            return t;
        }

        private static object RlseFgUpdate(object[] a)
        {
            DataRow r = Find("REQODR_FG_CODE", P(a, 1), "REQODR_FG", P(a, 2));
            if (r != null)
            {
                r["REQODR_NM"] = P(a, 3);
                r["REQODR_NMK"] = P(a, 4);
            }
            return null;
        }

        private static DataTable SelectSitem(object[] a)
        {
            DataTable t = New("MA_ITEM", "ITEM_CD ITEM_NM ITEM_NMK ITEM_DC ITEM_DCK UNITMANG_DC WEIGHT_QT:d");
            foreach (DataRow r in Rows("MA_ITEM", P(a, 1)).Where(x => S(x["ITEM_CD"]) == P(a, 2))) Out(t, null, r);
            return t;
        }

        // price types registered for item + vendor (+ currency), newest first; P1 "4" also takes other vendors' prices
        private static DataTable UmfgSelect(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("MA_PRICE", "UM_FG UM_NM UM_NMK UM_PRICE:d UM_PRICE_VAT:d FROM_DT TR_CD");
            IEnumerable<DataRow> prices = Rows("MA_PRICE", co).Where(x => S(x["ITEM_CD"]) == P(a, 2) && (P(a, 5) == "4" || S(x["TR_CD"]) == P(a, 3)) && F(P(a, 4), x["EXCH_CD"]));
            foreach (IGrouping<string, DataRow> g in prices.OrderByDescending(x => S(x["TR_CD"]) == P(a, 3)).ThenByDescending(x => S(x["FROM_DT"])).GroupBy(x => S(x["UM_FG"])))
                Out(t, co, g.First());
            return t;
        }

        // earlier requisition lines of this vendor and item, newest first
        private static DataTable BeforeDanga(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("LPURREQ_RLSE_D", "REQR_DT REQ_UM:d REQR_NB REQR_SQ");
            foreach (DataRow h in Rows("LPURREQ_RLSE", co).Where(x => F(P(a, 2), x["DIV_CD"]) && F(P(a, 3), x["DEPT_CD"]) && F(P(a, 4), x["EMP_CD"])
                && S(x["TR_CD"]) == P(a, 5) && F(P(a, 7), x["PO_FG"]) && F(P(a, 8), x["EXCH_CD"])).OrderByDescending(x => S(x["REQR_DT"])).ThenByDescending(x => S(x["REQR_NB"])))
                foreach (DataRow l in Lines(co, S(h["REQR_NB"])).Where(x => S(x["ITEM_CD"]) == P(a, 6)))
                    Out(t, null, h, l);
            return t;
        }

        // ---- C. customer budget checks ----

        private static DataTable PjtSelect(object[] a)
        {
            DataTable t = New("MA_PJT", "PJT_CD PJT_NM PJT_NMK FR_DT TO_DT");
            List<string> codes = Codes(P(a, 2));
            foreach (DataRow r in Rows("MA_PJT", P(a, 1)).Where(x => codes.Contains(S(x["PJT_CD"])))) Out(t, null, r);
            return t;
        }

        private static DataTable ItemgrpSelect(object[] a)
        {
            DataTable t = New("MA_ITEM", "ITEM_CD ITEMGRP_CD ITEMGRP_NM ITEMGRP_NMK");
            List<string> codes = Codes(P(a, 2));
            foreach (DataRow r in Rows("MA_ITEM", P(a, 1)).Where(x => codes.Contains(S(x["ITEM_CD"])))) Out(t, P(a, 1), r);
            return t;
        }

        private static DataTable UctThreeSelect(object[] a)
        {
            DataTable t = New("UCT_THREE", "SEC_NB FOU_NB USER_NUM3:d");
            List<string> codes = Codes(P(a, 3));
            foreach (DataRow r in Rows("UCT_THREE", P(a, 1)).Where(x => F(P(a, 2), x["DIV_CD"]) && codes.Contains(S(x["FOU_NB"])))) Out(t, null, r);
            return t;
        }

        // one row per project in PJT_CD order: budget CON_AM and purchase-order amount so far POG_AM
        private static DataTable AmLimitSelect(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("MA_PJT", "PJT_CD CON_AM:d POG_AM:d");
            foreach (string p in Codes(P(a, 2)).OrderBy(x => x, StringComparer.CurrentCultureIgnoreCase))
                t.Rows.Add(p, D(Field("MA_PJT", co, "PJT_CD", p, "CON_AM")), Rows("LPO_D", co).Where(x => S(x["PJT_CD"]) == p).Sum(x => D(x["PO_AM"])));
            return t;
        }

        // ---- D. print: one row per line of each "NB1|NB2|" requisition, header fields repeated ----

        private static DataTable PrintSelect(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("PRINT", PSpec);
            foreach (string nb in Codes(P(a, 2)))
            {
                DataRow h = Header(co, nb);
                if (h == null) continue;
                string d = S(h["REQR_DT"]).PadRight(8);
                foreach (DataRow l in Lines(co, nb))
                {
                    DataRow o = Out(t, co, Find("LPUR_REQ", co, "REQ_NB", S(l["REQ_NB"])), h, l);
                    o["REMARK_DC_H"] = h["REMARK_DC"];
                    o["YYYY"] = d.Substring(0, 4);
                    o["MM"] = d.Substring(4, 2);
                    o["DD"] = d.Substring(6, 2);
                }
            }
            return t;
        }

        // ---- E. dialogs ----

        // purchase request lines with what is left to requisition (request qty less the requisition lines' qty)
        private static DataTable ReqList(object[] a, string spec, Func<DataRow, bool> extra)
        {
            string co = P(a, 1);
            DataTable t = New("LPUR_REQ", spec);
            foreach (DataRow h in Rows("LPUR_REQ", co).Where(x => F(P(a, 2), x["DIV_CD"]) && F(P(a, 3), x["DEPT_CD"]) && F(P(a, 4), x["EMP_CD"])
                && Between(x["REQ_DT"], P(a, 5), P(a, 6)) && F(P(a, 7), x["REQEMP_CD1"]) && Like(P(a, 8), x["REQ_NB"])).OrderBy(x => S(x["REQ_NB"])).ToList())
            {
                foreach (DataRow l in Rows("LPUR_REQ_D", co).Where(x => S(x["REQ_NB"]) == S(h["REQ_NB"]) && F(P(a, 9), x["MGMT_CD"])
                    && LikeAt(P(a, 10), P(a, 11), h["REQ_NB"], h["REMARK_DC_H"], x["REMARK_DC_D"]) && ItemLike(co, P(a, 12), P(a, 13), x["ITEM_CD"])
                    && F(P(a, 14), x["TR_CD1"]) && F(P(a, 15), x["PJT_CD"]) && (extra == null || extra(x))).OrderBy(x => D(x["REQ_SQ"])).ToList())
                {
                    decimal used = Rows("LPURREQ_RLSE_D", co).Where(x => S(x["REQ_NB"]) == S(l["REQ_NB"]) && S(x["REQ_SQ"]) == S(l["REQ_SQ"])).Sum(x => D(x["PREQ_QT"]));
                    if (D(l["PREQ_QT"]) <= used) continue;
                    DataRow o = Out(t, co, h, l);
                    o["SUNGIN_QT"] = used;
                    o["LEFT_QT"] = D(l["PREQ_QT"]) - used;
                }
            }
            return t;
        }

        // requests with quotes; per request the chosen vendor (slot 16) or the lowest total quote: the lines it quoted, with its price
        // and the amounts of the quantity left (supply = left x price, VAT at the quote's rate)
        private static DataTable EstList(object[] a)
        {
            string co = P(a, 1), want = P(a, 16);
            DataTable t = ReqList(a, LSpec + " TR_CD2 ATTR_NM2 ATTR_NM2K REQ_UM:d REQG_AM:d REQV_AM:d REQH_AM:d", null);
            foreach (IGrouping<string, DataRow> g in t.Rows.Cast<DataRow>().GroupBy(x => S(x["REQ_NB"])).ToList())
            {
                List<DataRow> q = Rows("EST_D", co).Where(x => S(x["REQ_NB"]) == g.Key).ToList();
                string v = q.GroupBy(x => S(x["TR_CD"])).Where(x => want == "" || x.Key == want).OrderBy(x => x.Sum(y => D(y["REQH_AM"]))).Select(x => x.Key).FirstOrDefault();
                foreach (DataRow r in g)
                {
                    DataRow e = q.FirstOrDefault(x => S(x["TR_CD"]) == v && S(x["REQ_SQ"]) == S(r["REQ_SQ"]));
                    if (e == null)
                    {
                        t.Rows.Remove(r);
                        continue;
                    }
                    r["TR_CD2"] = v;
                    r["REQ_UM"] = D(e["REQ_UM"]);
                    r["REQG_AM"] = Amt(D(r["LEFT_QT"]) * D(e["REQ_UM"]));
                    r["REQV_AM"] = D(e["REQG_AM"]) == 0 ? 0m : Amt(D(r["REQG_AM"]) * D(e["REQV_AM"]) / D(e["REQG_AM"]));
                    r["REQH_AM"] = D(r["REQG_AM"]) + D(r["REQV_AM"]);
                    Derive(r, co);
                }
            }
            return t;
        }

        // vendors quoting on the request, code or name LIKE the search text, with their quoted total
        private static DataTable TrCodeHelp(object[] a)
        {
            string co = P(a, 1);
            DataTable t = New("EST_D", "CO_CD TR_CD ATTR_NM ATTR_NMK PRICE_AM:d");
            foreach (IGrouping<string, DataRow> g in Rows("EST_D", co).Where(x => F(P(a, 2), x["REQ_NB"])).GroupBy(x => S(x["TR_CD"])).OrderBy(x => x.Key))
            {
                DataRow o = Out(t, co, g.First());
                o["PRICE_AM"] = g.Sum(x => D(x["REQH_AM"]));
                if (!Like(P(a, 3), o["TR_CD"]) && !Like(P(a, 3), o["ATTR_NM"])) t.Rows.Remove(o);
            }
            return t;
        }

        // project BOM down to LEVEL (0 = all), quantities times ITEM_QT; "1" sums identical items
        private static DataTable BomSelect(object[] a)
        {
            string co = P(a, 1);
            decimal qty = D(A(a, 3));
            int level = (int)D(A(a, 4));
            bool sum = P(a, 5) == "1";
            DataTable t = New("PJT_BOM", "IDX LEVEL ITEM_CD ITEM_NM ITEM_NMK ITEM_DC ITEM_DCK UNITMANG_DC MSM_BRAND ITEM_QT:d REAL_QT:d TR_CD ATTR_NM ATTR_NMK POUM_FG REMARK_DC");
            IEnumerable<DataRow> bom = Rows("PJT_BOM", co).Where(x => S(x["PJT_CD"]) == P(a, 2) && (level <= 0 || D(x["LEVEL"]) <= level)).OrderBy(x => D(x["IDX"]));
            foreach (IGrouping<string, DataRow> g in bom.GroupBy(x => sum ? S(x["ITEM_CD"]) : S(x["IDX"])))
            {
                DataRow o = Out(t, co, g.First());
                o["ITEM_QT"] = o["REAL_QT"] = g.Sum(x => D(x["ITEM_QT"])) * qty;
                if (sum) o["IDX"] = t.Rows.Count.ToString();
            }
            return t;
        }

        // adds one BOM item as a requisition line; reuses the passed number while the vendor stays the same
        private static string[] BomInsert(object[] a)
        {
            string co = P(a, 1), nb = P(a, 3), tr = P(a, 4), date = P(a, 13), cur = HomeCur();
            DataRow h = nb == "" ? null : Header(co, nb);
            if (h == null || S(h["TR_CD"]) != tr)
            {
                object[] hk = new object[27];
                hk[3] = A(a, 5); hk[4] = A(a, 6); hk[5] = A(a, 7); hk[6] = date; hk[7] = P(a, 11) == "" ? "0" : P(a, 11); hk[8] = tr;
                hk[9] = A(a, 12); hk[10] = cur; hk[11] = A(a, 14); hk[12] = "0"; hk[20] = "0"; hk[24] = A(a, 7);
                h = SaveHeader(co, NewReqrNb(co, "", date), hk);
                nb = S(h["REQR_NB"]);
            }
            decimal qt = D(A(a, 9));
            decimal um = Rows("MA_PRICE", co).Where(x => S(x["ITEM_CD"]) == P(a, 8) && S(x["TR_CD"]) == tr && F(P(a, 10), x["UM_FG"]) && F(cur, x["EXCH_CD"])
                && string.CompareOrdinal(S(x["FROM_DT"]), date) <= 0).OrderByDescending(x => S(x["FROM_DT"])).Select(x => D(x["UM_PRICE"])).FirstOrDefault();
            decimal g = Amt(qt * um), v = Amt(g * D(Field("MA_FLAG:VAT_FG_24", co, "FLAG_CD", h["VAT_FG"], "VAT_RT")) / 100m);
            object[] lk = new object[29];
            lk[4] = A(a, 8); lk[5] = A(a, 15); lk[6] = qt; lk[7] = qt; lk[8] = A(a, 10); lk[11] = um; lk[12] = g; lk[13] = v; lk[14] = g + v;
            lk[15] = cur; lk[20] = A(a, 2); lk[22] = A(a, 16); lk[24] = A(a, 7);
            AddLine(co, nb, lk);
            return new[] { nb };
        }
    }
}
