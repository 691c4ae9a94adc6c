/*
 * Builds the print data for this page and adds custom items to the grids' context menus. When the
 * print helper raises the Open action, OnPrintEventProc collects the request numbers of checked
 * header rows and fetches the print rows with a stored procedure. It then writes each search
 * condition as display text and a caption, and hands the table to m_prnHelper. GetCondPrint fills
 * the shared m_XmlPrtList with column-name-to-caption pairs, so it must run before the caption
 * loop that reads that list. GetBindedTable flattens header rows and their detail rows into one
 * table, one print row per detail line. The context menu handler adds items whose Name keys drive
 * _flex_ContextMenuClick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.PurchaseMaterial;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.Print;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : PageBase
    {
        #region MyPrint

        #region 출력시 출력할 리포트 디자인을 결정하는 이벤트 핸들러
        /// <summary>
        /// 출력시 출력할 리포트 디자인을 결정하는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool OnPrintEventProc(object sender, PrintArgs args)
        {
            // Any exception from any step, including the stored procedure call, is shown through
            // ShowError and reported as false. Otherwise the handler returns true, including for
            // actions that do no work here.
            try
            {
                // All the report setup happens on Open. The other actions fall through to return
                // true.
                switch (args.Action)
                {
                    case PrintActionEnum.Open:
                        {
                            // These are the result columns passed to the helper's multi-language
                            // setting. A new name column in the print result would need to be
                            // listed here to get the same handling.
                            m_prnHelper.SetMultiLanguage("KOR_NM", "ITEM_NM", "ITEM_DC", "ATTR_NM", "UM_NM", "REQODR_NM", "REQEMP_CD1_NM", "PAY_NM");
                            // The @@TITLE placeholder gets the text for message 1190 of PMA0510.
                            // The last argument is the default text handed to LangUtil.
                            m_prnHelper.SetStringData("@@TITLE", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1190, "구매청구품의서"));
                            m_prnHelper.SetOrg(-10, 0);

                            int i;
                            // Request numbers of checked header rows are joined with a trailing
                            // pipe each. For example, rows with REQR_NB A1 and A3 checked give
                            // "A1|A3|". With nothing checked, an empty string is sent to the
                            // procedure.
                            string strReqNoSelected = "";
                            // The loop starts at Rows.Fixed, so fixed header rows are never read
                            // as data.
                            for (i = _flex_H.Rows.Fixed; i < _flex_H.Rows.Count; i++)
                            {
                                if (_flex_H.GetCellCheck(i, "S"))
                                    strReqNoSelected += string.Format("{0}|", _flex_H[i, "REQR_NB"].ToString());
                            }
                            // Values are positional and follow the order noted in the trailing
                            // comments. The array holds exactly the three parameters the procedure
                            // call receives.
                            Object[] obj = new Object[3];
                            i = 0;
                            obj[i++] = IGlobal.GlobalConfig.CApplication.Language;  // @language_tp
                            obj[i++] = IGlobal.InfoCompany.CompanyCode;             // @company_cd 
                            obj[i++] = strReqNoSelected;                                    // @req_no 
                            // The returned object is cast straight to DataTable and becomes the
                            // report body at the end of this case.
                            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_PRINT_SELECT", obj);

                            // Each search condition produces two entries. The @@ key holds "label
                            // : value" text for display, with the value passed through
                            // EmptyIsAllText first. The @ key maps the condition to its label as a
                            // caption.
                            m_prnHelper.SetStringData("@@DIV_CD", oDIV_CD.LabelText + " : " + this.EmptyIsAllText(this.oDIV_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@DIV_CD", oDIV_CD.LabelText);
                            m_prnHelper.SetStringData("@@DEPT_CD", oDEPT_CD.LabelText + " : " + this.EmptyIsAllText(this.oDEPT_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@DEPT_CD", oDEPT_CD.LabelText);
                            m_prnHelper.SetStringData("@@EMP_CD", oEMP_CD.LabelText + " : " + this.EmptyIsAllText(this.oEMP_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@EMP_CD", oEMP_CD.LabelText);
                            // The two dates are joined as "from~to" before EmptyIsAllText is
                            // applied. So with both dates blank the text is "~", which is not
                            // empty.
                            m_prnHelper.SetStringData("@@REQR_DT", oREQR_DT.LabelText + " : " + this.EmptyIsAllText(this.oREQR_DT.AControlFormattedText + "~" + this.oREQR_DT.BControlFormattedText));
                            m_prnHelper.SetColumnInfo("@REQR_DT", oREQR_DT.LabelText);
                            m_prnHelper.SetStringData("@@TR_CD", oTR_CD.LabelText + " : " + this.EmptyIsAllText(this.oTR_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@TR_CD", oTR_CD.LabelText);
                            m_prnHelper.SetStringData("@@TRADE_GRP", oTRADE_GRP.LabelText + " : " + this.EmptyIsAllText(this.oTRADE_GRP.AControl.Text));
                            m_prnHelper.SetColumnInfo("@TRADE_GRP", oTRADE_GRP.LabelText);
                            m_prnHelper.SetStringData("@@REQEMP_CD", oREQEMP_CD.LabelText + " : " + this.EmptyIsAllText(this.oREQEMP_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@REQEMP_CD", oREQEMP_CD.LabelText);
                            m_prnHelper.SetStringData("@@REQODR_FG", oREQODR_FG.LabelText + " : " + this.EmptyIsAllText(this.oREQODR_FG.AControl.Text));
                            m_prnHelper.SetColumnInfo("@REQODR_FG", oREQODR_FG.LabelText);
                            m_prnHelper.SetStringData("@@SUNGIN_YN", oSUNGIN_YN.LabelText + " : " + this.EmptyIsAllText(this.oSUNGIN_YN.AControl.Text));
                            m_prnHelper.SetColumnInfo("@SUNGIN_YN", oSUNGIN_YN.LabelText);
                            m_prnHelper.SetStringData("@@MGMT_CD", oMGMT_CD.LabelText + " : " + this.EmptyIsAllText(this.oMGMT_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@MGMT_CD", oMGMT_CD.LabelText);

                            m_prnHelper.SetStringData("@@ITEMGRP_CD", oITEMGRP_CD.LabelText + " : " + this.EmptyIsAllText(this.oITEMGRP_CD.AControl.Text));
                            m_prnHelper.SetColumnInfo("@ITEMGRP_CD", oITEMGRP_CD.LabelText);
                            // Here the display text starts with the current text of oITEM_FG
                            // rather than a LabelText. The caption on the next line still uses
                            // oITEM_FG.LabelText.
                            m_prnHelper.SetStringData("@@ITEM", this.oITEM_FG.AControl.Text + " : " + this.EmptyIsAllText(this.oITEM_LIKE.AControl.Text));
                            m_prnHelper.SetColumnInfo("@ITEM", oITEM_FG.LabelText);

                            // This must come before the loop below, because that loop reads
                            // m_XmlPrtList, which GetCondPrint clears and rebuilds.
                            GetCondPrint();

                            // 출력물에 들어가는 컬럼명 변경
                            for (i = 0; i < m_XmlPrtList.Count; i++)
                                m_prnHelper.SetColumnInfo(m_XmlPrtList.GetKey(i), m_XmlPrtList.GetValue(i));

                            m_prnHelper.SetOrg(-10, 0);
                            // The data table is attached last, after every placeholder and caption
                            // has been set.
                            m_prnHelper.SetDataTable(dt, 1);
                            break;
                        }
                    case PrintActionEnum.Prepare:
                        break;
                    case PrintActionEnum.BeforePrint:
                        break;
                    case PrintActionEnum.AfterPrint:
                        break;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                return false;
            }
            return true;
        }
        #endregion

        #region 출력할때 컬럼 정리
        /// <summary>
        /// Rebuilds m_XmlPrtList from an empty state on each call. It maps every non-fixed column
        /// name of both grids to its caption, then adds fixed extra columns with localized
        /// captions. Clearing first keeps repeated prints from carrying over entries from an
        /// earlier run.
        /// </summary>
        private void GetCondPrint()
        {
            m_XmlPrtList.Clear();
            #region Flex_H

            // Starting at Cols.Fixed skips fixed columns.
            for (int i = _flex_H.Cols.Fixed; i < _flex_H.Cols.Count; i++)
            {
                string strXmlTagName = _flex_H.Cols[i].Caption;
                string strFlexFieldName = _flex_H.Cols[i].Name;

                // The checkbox column is recognised by its caption "S" here, not by its name.
                if (strXmlTagName.Equals("S"))
                    continue;

                m_XmlPrtList.Add(strFlexFieldName, strXmlTagName);
            }
            #endregion

            #region Flex_D
            for (int i = _flex_D.Cols.Fixed; i < _flex_D.Cols.Count; i++)
            {
                string strXmlTagName = _flex_D.Cols[i].Caption;
                string strFlexFieldName = _flex_D.Cols[i].Name;

                if (strXmlTagName.Equals("S"))
                    continue;
                // The weight quantity and unit columns get captions only when m_strCUST_CD equals
                // "31051". GetBindedTable applies the same rule to the detail data.
                if ((strFlexFieldName.Equals("WEIGHT_QT") || strFlexFieldName.Equals("WEIGHT_UM")) && m_strCUST_CD.Equals("31051") == false)
                    continue;

                m_XmlPrtList.Add(strFlexFieldName, strXmlTagName);
            }
            #endregion

            // These columns are not taken from the grids. They get captions from message numbers
            // of PMA0510, with the Korean text as the default passed to LangUtil.
            m_XmlPrtList.Add("PJT_CD", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1358, "프로젝트코드"));
            m_XmlPrtList.Add("PJT_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1359, "프로젝트명"));
            m_XmlPrtList.Add("UM_FG", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1057, "단가유형"));
            m_XmlPrtList.Add("UM_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1322, "단가유형명"));
            m_XmlPrtList.Add("MGMT_CD", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1326, "관리구분코드"));
            m_XmlPrtList.Add("MGMT_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1327, "관리구분명"));
            m_XmlPrtList.Add("DEPT_CD", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1328, "부서코드"));
            m_XmlPrtList.Add("DEPT_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1329, "부서명"));
            m_XmlPrtList.Add("REQEMP_CD1", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자"));
            m_XmlPrtList.Add("REQEMP_CD1_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1331, "청구자명"));
            m_XmlPrtList.Add("EXCH_CD", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1332, "환종"));
            m_XmlPrtList.Add("PAY_CD", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1387, "상세내역 지불조건코드"));
            m_XmlPrtList.Add("PAY_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1388, "상세내역 지불조건명"));
            m_XmlPrtList.Add("DELCON_DC", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1389, "상세내역 인도조건"));
            m_XmlPrtList.Add("REMARK_DC1", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1390, "상세내역 참고사항1"));
            m_XmlPrtList.Add("REMARK_DC2", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1391, "상세내역 참고사항2"));
            m_XmlPrtList.Add("REMARK_DC3", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1392, "상세내역 참고사항3"));
        }
        #endregion

        #region 출력창이 닫히기 전에 실행하는 메소드 설정
        /// <summary>
        /// 출력창이 닫히기 전에 실행하는 메소드 설정
        /// </summary>
        /// <param name="args"></param>
        private void OnPrintDialogEventProc(Object sender, PrintDialogArgs args)
        {
            // Neither OK nor Cancel triggers any work; the handler returns without side effects.
            switch (args.Action)
            {
                case PrintDialogActionEnum.OK:
                    break;
                case PrintDialogActionEnum.Cancel:
                    break;
            }
        }
        #endregion

        #region 내역사항 프린트 위해 프로퍼티 추가
        /// <summary>
        /// Print 시 품의토대 삭제
        /// </summary>
        /// <param name="dtDest"></param>
        /// <returns></returns>
        private DataTable GetBindedTable(DataTable dtDest)
        {
            // The result has the usable header columns, then every non-"S" detail grid column,
            // then MGMT_NM. Each header row with details yields one row per detail line; a header
            // row without details yields a single row.
            DataTable dtPrt = new DataTable("PRINT_TABLE");

            // Header columns are copied with their data types, except the "S" selection column and
            // the CHECK_DATA, CHECK_STATE, CHECK_ORDER and FIXED_ORDER columns.
            foreach (DataColumn dc in dtDest.Columns)
            {
                if (dc.ColumnName.CompareTo("S") != 0 &&
                    dc.ColumnName.CompareTo("CHECK_DATA") != 0 &&
                    dc.ColumnName.CompareTo("CHECK_STATE") != 0 &&
                    dc.ColumnName.CompareTo("CHECK_ORDER") != 0 &&
                    dc.ColumnName.CompareTo("FIXED_ORDER") != 0)
                {
                    dtPrt.Columns.Add(dc.ColumnName, dc.DataType);
                }
            }

            // Detail grid columns are added by name only, so they take the default string type. A
            // name already added from the header table makes Columns.Add throw
            // DuplicateNameException.
            for (int i = _flex_D.Cols.Fixed; i < _flex_D.Cols.Count; i++)
            {
                if (_flex_D.Cols[i].Name.CompareTo("S") != 0)
                    dtPrt.Columns.Add(_flex_D.Cols[i].Name);
            }

            // MGMT_NM is added as its own column. It is filled only when the header table or the
            // detail result has a column of that name.
            DataColumn dcMgmtName = new DataColumn("MGMT_NM");
            dtPrt.Columns.Add(dcMgmtName);

            // The same parameter array is reused for every header row; only slot 2 changes between
            // calls.
            Object[] obj = new Object[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, null };

            foreach (DataRow drSrc in dtDest.Rows)
            {
                // Each header row triggers one call to USP_PMA0510_SELECT_D with its REQR_NB. So
                // ten header rows mean ten procedure calls.
                obj[2] = drSrc["REQR_NB"].ToString();

                DataTable dtSrc = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_D",
                                                obj);

                // Unless m_strCUST_CD equals "31051", the weight columns are dropped from the
                // detail result so they never reach the print table.
                // DataColumnCollection.Remove(string) throws ArgumentException if a named column
                // is absent, so the result must contain both columns.
                if (m_strCUST_CD.Equals("31051") == false)
                {
                    dtSrc.Columns.Remove("WEIGHT_QT");
                    dtSrc.Columns.Remove("WEIGHT_UM");
                }

                // Header values are written first and detail values second, so a column present in
                // both ends up with the detail value. For example, a header value "x" and a detail
                // value "y" for the same column print as "y". Only columns that exist in dtPrt are
                // copied, which skips the excluded control columns.
                if (dtSrc != null && dtSrc.Rows.Count > 0)
                {
                    foreach (DataRow drDSrc in dtSrc.Rows)
                    {
                        DataRow drPrt = dtPrt.NewRow();
                        drPrt.BeginEdit();

                        foreach (DataColumn dc in dtDest.Columns)
                        {
                            if (dtPrt.Columns.Contains(dc.ColumnName))
                                drPrt[dc.ColumnName] = drSrc[dc.ColumnName];
                        }

                        foreach (DataColumn dc in dtSrc.Columns)
                        {
                            if (dtPrt.Columns.Contains(dc.ColumnName))
                                drPrt[dc.ColumnName] = drDSrc[dc.ColumnName];
                        }

                        drPrt.EndEdit();
                        dtPrt.Rows.Add(drPrt);
                    }
                    // This skips the fallback below, so a header with details never also gets a
                    // bare header row.
                    continue;
                }

                // For a header with no detail rows, one row is written with header values only,
                // and the detail columns stay DBNull.
                DataRow drPrt2 = dtPrt.NewRow();
                drPrt2.BeginEdit();

                foreach (DataColumn dc in dtDest.Columns)
                {
                    if (dtPrt.Columns.Contains(dc.ColumnName))
                        drPrt2[dc.ColumnName] = drSrc[dc.ColumnName];
                }

                drPrt2.EndEdit();
                dtPrt.Rows.Add(drPrt2);
            }
            return dtPrt;
        }
        #endregion        

        #region _flex_ContextMenuCustomAdd
        /// <summary>
        /// Adds custom items only to the cell context menu. The header grid gets copy, supplier
        /// payables and, when enabled, approval status. The detail grid gets item detail, BOM, set
        /// item, before/after history, stock by location and bulk project and management code items. Each item's Name is
        /// the key that _flex_ContextMenuClick uses to choose the action.
        /// </summary>
        private void _flex_ContextMenuCustomAdd(object sender, GridContextEventArgs args)
        {
            try
            {
                // Only the cell context menu is extended; other context modes are left as the grid
                // built them.
                if (args.ContextMode == ContextMode.CellContextMenu)
                {
                    FlexGrid flex = (FlexGrid)sender;
                    // The sender is matched against the two page grids, and any other grid gets no
                    // custom items.
                    if (flex.Equals(_flex_H))
                    {
                        ToolStripMenuItem menu = new ToolStripMenuItem();

                        // Every custom item shares _flex_ContextMenuClick, and the Name assigned
                        // to each item is what tells them apart.
                        menu.Click += new EventHandler(_flex_ContextMenuClick);
                        menu.Name = "COPY";
                        menu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1292, "품의 복사");
                        args.GridContext.Items.Add(menu);

                        // From here, menu refers to the submenu returned by
                        // BPM_ContextMenu.Add_AddedFunction. The items that follow go into its
                        // DropDownItems rather than the top level.
                        menu = BPM_ContextMenu.Add_AddedFunction(sender, args.GridContext.Items);

                        ToolStripMenuItem bpmMenu = null;

                        // The TR_CD value is read from the header grid when the menu is built and
                        // passed to the trade info helper.
                        Common.BPM.BPM_ContextMenu.Add_STRADE_INFO(sender, menu, _flex_H["TR_CD"], true);

                        #region 거래처채무정보
                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_TR_CREDIT_INFO_DELIVER";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1294, "거래처채무정보(입고기준)");
                        menu.DropDownItems.Add(bpmMenu);

                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_TR_CREDIT_INFO_CLOSING";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1295, "거래처채무정보(마감기준)");
                        menu.DropDownItems.Add(bpmMenu);
                        #endregion


                        // The approval status item is added only while m_bIsGroupware is true.
                        if (m_bIsGroupware)
                        {
                            #region 전자결재확인
                            bpmMenu = new ToolStripMenuItem();
                            bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                            bpmMenu.Name = "BPM_GROUPWARE";
                            bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1194, "전자결재확인");
                            menu.DropDownItems.Add(bpmMenu);
                            #endregion
                        }

                    }
                    else if (flex.Equals(_flex_D))
                    {
                        // Detail grid items are placed under the same kind of submenu as the
                        // header grid's items.
                        ToolStripMenuItem menu = BPM_ContextMenu.Add_AddedFunction(sender, args.GridContext.Items);

                        // The ITEM_CD value is read from the detail grid when the menu is built
                        // and passed to the item detail helper.
                        BPM_ContextMenu.Add_SITEM_DETAIL(sender, menu, _flex_D["ITEM_CD"]);
                        ToolStripMenuItem bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_SITEM_BOM_HELP";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1092, "BOM적용");
                        menu.DropDownItems.Add(bpmMenu);

                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_SITEM_SET_HELP";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1093, "SET품적용");
                        menu.DropDownItems.Add(bpmMenu);

                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_PROGRESS_BEFORE";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1469, "BEFORE 이력");
                        menu.DropDownItems.Add(bpmMenu);

                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_PROGRESS_AFTER";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1470, "AFTER 이력");
                        menu.DropDownItems.Add(bpmMenu);

                        bpmMenu = new ToolStripMenuItem();
                        bpmMenu.Click += new EventHandler(_flex_ContextMenuClick);
                        bpmMenu.Name = "BPM_WH_LC_INVENTORY";
                        bpmMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1296, "재고 확인(장소별상세)");
                        menu.DropDownItems.Add(bpmMenu);

                        // The bulk project and management code items are given the column names
                        // REQ_NB and REQ_SQ as their keys.
                        BPM_ContextMenu.Add_MGMT_PJT_Bulk(sender, menu, "REQ_NB", "REQ_SQ");

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is shown to the user, and any items added before it remain in the
                // menu.
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #endregion
    }
}
