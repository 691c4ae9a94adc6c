/*
 * Validates and saves one request: a header row in _flex_H and its detail rows in _flex_D, sent
 * together in one bulk stored-procedure call. IsSaveData walks the required header fields and then
 * every changed detail row, and returns NOT_SAVE, YES_SAVE or NOT_ACCEPT. Bulk_DBHandler calls it
 * first. It then runs amount-limit checks chosen by m_strCUST_CD, packs the Inserted and Modified
 * rows into parameter tables, and calls the bulk procedure. Afterwards it writes the returned
 * request number and detail sequences back into the grids and resets their check states to Normal.
 * Those check states decide what gets sent, so the grids must not change between validation and
 * write-back.
 */
namespace Selneza.Asp.Pages.PurchaseMaterial
{
	#region using
	using System;
    using System.Data;
    using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	
	using C1.Win.C1FlexGrid;
	
	using Selneza.Asp.Pages.Common.BPM;
	using Selneza.Asp.Windows.Base;
	using Selneza.Asp.Windows.Forms;
    using Selneza.Asp.Pages.Common;
	
	using Selneza.Asp.Windows.BpControls;
	using Selneza.Asp.Windows.OneControls;
	using Selneza.Asp.Windows.OneControls.FlexGrids;
	#endregion

    /// <summary>
    /// 청구등록
    /// </summary>
    public partial class PMA0510 : PageBase
    {
        /// <summary>
        /// Returns NOT_SAVE when neither the header nor any detail row is Inserted or Modified, and
        /// NOT_ACCEPT at the first missing or invalid value, after selecting the offending cell.
        /// Otherwise it returns YES_SAVE. Header messages are always shown, while bMsg only
        /// controls the detail-row messages. The detail rows are checked even when the header
        /// itself is unchanged.
        /// </summary>
        private IsSaveType IsSaveData(int headerRow, bool bMsg)
        {
            IsSaveType rtnValue = IsSaveType.NOT_SAVE;
            string strGrdName = string.Empty;
            string strGrdDueDtName = string.Empty;

            // A headerRow inside the fixed rows, or a grid with no data rows, leaves nothing to
            // check, so the result is NOT_SAVE.
            if (_flex_H.Rows.Fixed > headerRow || _flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                return rtnValue;

            try
            {
                // Header fields are checked in a fixed order and only the first empty one is
                // reported. For example, with both REQR_DT and REQODR_FG empty, only the REQR_DT
                // message appears.
                if (_flex_H.EqualCheckState(headerRow, CHECK_STATE.Modified) || _flex_H.EqualCheckState(headerRow, CHECK_STATE.Inserted))
                {
                    DataRow hdr = _flex_H.GetDataRow(headerRow);
                    if (hdr["REQR_DT"].ToString() == "")
                    {
                        // 품의일자는 필수입력입니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1082, "품의일자는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, "REQR_DT", true);
                        rtnValue = IsSaveType.NOT_ACCEPT;
                    }
                    else if (hdr["REQODR_FG"].ToString() == "")
                    {
                        //품의구분은 필수입력입니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1083, "품의구분은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, "REQODR_FG", true);
                        rtnValue = IsSaveType.NOT_ACCEPT;    
                    }
                    else if (hdr[base.CL("ATTR_NM")].ToString() == "")
                    {
                        //희망거래처 || 거래처는 필수입력입니다.
                        strGrdName = (isCustomizeIXRIBEX) ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1451, "희망거래처") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처");
                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1461, "{0}는 필수입력입니다."), strGrdName), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, base.CL("ATTR_NM"), true);
                        rtnValue = IsSaveType.NOT_ACCEPT;
                    }
                    else if (hdr[base.CL("REQEMP_NM")].ToString() == "")
                    {
                        //품의자는 필수입력입니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1085, "품의자는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, base.CL("REQEMP_NM"), true);
                        rtnValue = IsSaveType.NOT_ACCEPT;
                    }
                    else if (hdr["SUNGIN_YN"].ToString() == "")
                    {
                        //승인구분은 필수입력입니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1086, "승인구분은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, "SUNGIN_YN", true);
                        rtnValue = IsSaveType.NOT_ACCEPT;
                    }
                    else if (hdr["SUNGIN_YN"].ToString() == "1" && hdr["SUNGIN_DT"].ToString() == "")
                    {
                        // 승인구분이 1.승인 일경우 승인일자는 필수입력입니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1159, "승인구분이 1.승인 일경우 승인일자는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        _flex_H.Select(_flex_H.Row, "SUNGIN_DT", true);
                        rtnValue = IsSaveType.NOT_ACCEPT;
                    }
                    else
                    {
                        // Reached only when every header check passed. The detail loop below may
                        // still turn this into NOT_ACCEPT.
                        rtnValue = IsSaveType.YES_SAVE;
                    }
                }

                // Detail rows are skipped once the header has failed, so only one message is shown
                // per call.
                if (rtnValue != IsSaveType.NOT_ACCEPT)
                {
                    for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                    {
                        // Rows without ITEM_CD are treated as blank lines and are never validated.
                        if (_flex_D[i, "ITEM_CD"].ToString() != "")
                        {
                            if (_flex_D.EqualCheckState(i, CHECK_STATE.Modified) || _flex_D.EqualCheckState(i, CHECK_STATE.Inserted))
                            {
                                DataRow dtl = _flex_D.GetDataRow(i);

                                //납기일 || 입고요청일은 필수입력입니다. 
                                strGrdName = (isCustomizeIXRIBEX) ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1462, "[입고요청일]") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일");
                                strGrdDueDtName = (isCustomizeIXRIBEX) ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1463, "[입고요청일2]") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1157, "입고예정일");

                                // Each of the failing branches below ends with break, so
                                // validation stops at the first bad detail row and the later rows
                                // stay unchecked.
                                if (dtl["DUE_DT"].ToString() == "")
                                {
                                    if (bMsg)
                                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1464, "{0} 필수입력입니다."), strGrdName), MessageBoxButtons.OK, Msg.IconType.Warning);
                                    _flex_D.Select(i, "DUE_DT", true);
                                    rtnValue = IsSaveType.NOT_ACCEPT;
                                    break;
                                }
                                else if (dtl["SHIPREQ_DT"].ToString() == "")
                                {
                                    if (bMsg)
                                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1465, "{0}은 필수입력입니다."), strGrdDueDtName), MessageBoxButtons.OK, Msg.IconType.Warning);
                                    _flex_D.Select(i, "SHIPREQ_DT", true);
                                    rtnValue = IsSaveType.NOT_ACCEPT;
                                    break;
                                }
                                else if (EmptyToZero(dtl["SHIPREQ_DT"]) > EmptyToZero(dtl["DUE_DT"]))
                                {
                                    if (bMsg)
                                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1466, "{1}은 {0}과 같거나 \r\n이전일자로 입력할 수 있습니다."), strGrdDueDtName, strGrdName), MessageBoxButtons.OK, Msg.IconType.Warning);
                                    _flex_D.Select(i, "SHIPREQ_DT", true);
                                    rtnValue = IsSaveType.NOT_ACCEPT;
                                    break;
                                }
                                else if (isCustomizeMXN || isCustomizeZALNOZA)
                                {
                                    if (string.IsNullOrEmpty(dtl["PJT_CD"].ToString()))
                                    {
                                        // 프로젝트는 필수입력입니다.
                                        if (bMsg)
                                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1432, "프로젝트는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                                        _flex_D.Select(i, "ITEM_CD", true);
                                        oD_PJT_CD.AControl.Focus();
                                        rtnValue = IsSaveType.NOT_ACCEPT;
                                        break;
                                    }
                                }

                                // This check is separate from the chain above, so it runs after
                                // the date checks have passed, whichever customization flag is
                                // set.
                                if (isCustomizeIXRIBEX)
                                {
                                    if (string.IsNullOrEmpty(dtl["PJT_CD"].ToString()))
                                    {
                                        //프로젝트코드는 필수입력입니다.
                                        if (bMsg)
                                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1467, "프로젝트코드는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                                        _flex_D.Select(i, "PJT_CD", true);
                                        rtnValue = IsSaveType.NOT_ACCEPT;
                                        break;
                                    }
                                }

                                // Any changed detail row that passes makes the result YES_SAVE,
                                // even when the header was unchanged.
                                rtnValue = IsSaveType.YES_SAVE;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is shown and the result reached so far is returned,
                // which can be YES_SAVE or NOT_SAVE.
                IGlobal.IMFrame.ShowError(ex);
                return rtnValue;
            }

            return rtnValue;
        }

        //프로젝트 별 금액한도 && 품목군 별 금액한도 
        private bool Bulk_DBHandler(int headerRow)
        {
            // 청구번호로 키값 + Flex에서 Row 선택 후 일괄 저장
            IsSaveType isSave = IsSaveData(headerRow, true);

            // A NOT_ACCEPT result aborts with false. NOT_SAVE returns true because an unchanged
            // request counts as success and skips every check and the database call.
            if (isSave == IsSaveType.NOT_ACCEPT)
                return false;

            if (isSave == IsSaveType.NOT_SAVE)
                return true;

            bool rtnValue = true;

            try
            {
                //품목군 별 금액한도 체크
                if (m_strCUST_CD.Equals("S3808"))
                {
                    // dt is the table behind _flex_D. The FR_DT, TO_DT, PJT_NM, ITEMGRP_CD and
                    // ITEMGRP_NM values assigned below are written into that table, not into a
                    // copy.
                    DataTable dt = _flex_D.DataTable;
                    string strDataPjt = string.Empty;
                    string strDataItem = string.Empty;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every row in the table is included, changed or not, joined with "|".
                        // Project codes P1 and P2 give "P1|P2|", including the trailing separator.
                        strDataPjt += dt.Rows[i]["PJT_CD"].ToString() + "|";

                        strDataItem += dt.Rows[i]["ITEM_CD"].ToString() + "|";
                    }

                    object[] keyPjt = new object[]
                        {
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , strDataPjt
                        };

                    //프로젝트 일자 가져오기
                    DataTable dtPjtDt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_PJT_SELECT_S3808", keyPjt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtPjtDt.Rows.Count; j++)
                        {
                            // Matching compares the boxed cell values, so a PJT_CD with no row in
                            // the lookup result keeps its existing dates and name.
                            if (dt.Rows[i]["PJT_CD"].Equals(dtPjtDt.Rows[j]["PJT_CD"]))
                            {
                                dt.Rows[i]["FR_DT"] = dtPjtDt.Rows[j]["FR_DT"];
                                dt.Rows[i]["TO_DT"] = dtPjtDt.Rows[j]["TO_DT"];
                                dt.Rows[i]["PJT_NM"] = dtPjtDt.Rows[j]["PJT_NM"];
                            }
                        }
                    }

                    object[] keyItemgrp = new object[]
                        {
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , strDataItem
                        };

                    //품목 그룹 가져오기
                    DataTable dtItemGrp = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_ITEMGRP_SELECT_S3808", keyItemgrp);
                    Decimal sumReqhAmLocal = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtItemGrp.Rows.Count; j++)
                        {
                            // The item group is copied onto each detail row the same way. The
                            // range check below depends on it through SEC_NB.
                            if (dt.Rows[i]["ITEM_CD"].Equals(dtItemGrp.Rows[j]["ITEM_CD"]))
                            {
                                dt.Rows[i]["ITEMGRP_CD"] = dtItemGrp.Rows[j]["ITEMGRP_CD"];
                                dt.Rows[i]["ITEMGRP_NM"] = dtItemGrp.Rows[j]["ITEMGRP_NM"];
                            }
                        }
                    }

                    //프로젝트 거래처 체크
                    string strDataPjtCd = string.Empty;

                    for (int i = 0; i < dtPjtDt.Rows.Count; i++)
                    {
                        // The returned project codes are wrapped in quotes, with any embedded
                        // quote doubled, so they can sit inside a DataView RowFilter IN list. For
                        // example, A and B'C become 'A','B''C',.
                        strDataPjtCd += "'" + dtPjtDt.Rows[i]["PJT_CD"].ToString().Replace("'", "''") + "',";
                    }

                    // No project rows means no filter can be built, so the limit check is skipped.
                    if (strDataPjtCd.Length > 0)
                    {
                        //거래처관련 정보 체크
                        DataTable dtCust = dt.Copy();
                        DataView dvSortDate = dtCust.DefaultView;
                        // Substring drops the trailing comma. Filtering and sorting happen on a
                        // copy, and ToTable materializes the result, so dt keeps its order.
                        dvSortDate.RowFilter = "PJT_CD IN (" + strDataPjtCd.Substring(0, strDataPjtCd.Length - 1) + ")";
                        dvSortDate.Sort = "ITEMGRP_CD, PJT_CD, ITEM_CD";
                        dtCust = dvSortDate.ToTable();

                        //합계금액 체크
                        for (int i = 0; i < dtCust.Rows.Count; i++)
                        {
                            string strPjtCd = dtCust.Rows[i]["PJT_CD"].ToString();
                            string strItemCd = dtCust.Rows[i]["ITEM_CD"].ToString();
                            string strItemGrp = dtCust.Rows[i]["ITEMGRP_CD"].ToString();

                            for (int j = 0; j < dtCust.Rows.Count; j++)
                            {
                                // string.Equals(object) matches only cells holding the same
                                // string. Every row sharing the project, item and item group adds
                                // its REQH_AM. Two rows with 100 and 250 both get a SUM_REQH_AM of
                                // 350.
                                if (strPjtCd.Equals(dtCust.Rows[j]["PJT_CD"]) && strItemCd.Equals(dtCust.Rows[j]["ITEM_CD"]) && strItemGrp.Equals(dtCust.Rows[j]["ITEMGRP_CD"]))
                                {
                                    sumReqhAmLocal = sumReqhAmLocal + (Decimal)dtCust.Rows[j]["REQH_AM"];
                                }
                            }
                            dtCust.Rows[i]["SUM_REQH_AM"] = sumReqhAmLocal;
                            // The running total is reset so that the next row starts again from
                            // zero.
                            sumReqhAmLocal = 0;
                        }

                        //한도금액
                        object[] keyUctThreeQ = new object[]
                        { 
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , oDIV_CD.AControlText
                            , strDataPjt
                        };

                        //프로젝트 별 금액한도 
                        DataTable dtUctThreeQ = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UCT_THREE_SELECT_S3808", keyUctThreeQ);

                        // A row is blocked when its item group matches SEC_NB, its project matches
                        // FOU_NB, and its total has reached USER_NUM3. The header REQR_DT must
                        // also fall between FR_DT and TO_DT. Reaching the limit exactly is enough:
                        // a total of 500 against a limit of 500 is blocked, with an excess of 0.
                        // The dates are compared as strings.
                        for (int i = 0; i < dtCust.Rows.Count; i++)
                        {
                            for (int j = 0; j < dtUctThreeQ.Rows.Count; j++)
                            {
                                //한도 입력금액을 초과할 경우
                                if (dtCust.Rows[i]["ITEMGRP_CD"].Equals(dtUctThreeQ.Rows[j]["SEC_NB"]) && 
                                        dtCust.Rows[i]["PJT_CD"].Equals(dtUctThreeQ.Rows[j]["FOU_NB"]) &&
                                        (Decimal)dtCust.Rows[i]["SUM_REQH_AM"] >= (Decimal)dtUctThreeQ.Rows[j]["USER_NUM3"] && 
                                        string.Compare(_flex_H[_flex_H.Row, "REQR_DT"].ToString(), dtCust.Rows[i]["FR_DT"].ToString()) >= 0 &&
                                        string.Compare(_flex_H[_flex_H.Row, "REQR_DT"].ToString(), dtCust.Rows[i]["TO_DT"].ToString())<=0)
                                {
                                    Decimal sumReqhAm = new Decimal();

                                    // 숫자업데이트
                                    Decimal.TryParse(dtCust.Rows[i]["SUM_REQH_AM"].ToString(), out sumReqhAm);

                                    IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1433, "품목군 : {0}\n") +
                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1434, "프로젝트 : {1}\n") +
                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1435, "최종반영금액 : {2}원\n") +
                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1436, "예산입력금액 : {3}원\n") +
                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1437, "초과금액 : {4}원")
                                    ,dtCust.Rows[i]["ITEMGRP_NM"].ToString()
                                    ,dtCust.Rows[i]["PJT_NM"].ToString()
                                    ,IGlobal.InfoConfig.SFormat.FormattedString("P", "06", dtCust.Rows[i]["SUM_REQH_AM"])
                                    ,IGlobal.InfoConfig.SFormat.FormattedString("P", "06", dtUctThreeQ.Rows[j]["USER_NUM3"])
                                    ,IGlobal.InfoConfig.SFormat.FormattedString("P", "06", sumReqhAm - (Decimal)dtUctThreeQ.Rows[j]["USER_NUM3"])
                                    )
                                    , MessageBoxButtons.OK, Msg.IconType.Information);

                                    // The first breach found stops the save, and nothing is sent
                                    // to the database.
                                    return false;
                                }
                            }
                        }
                    }
                }

                //프로젝트 별 금액한도
                if (m_strCUST_CD.Equals("31051"))
                {
                    string strPjtCd = string.Empty;
                    string strAMCheck = string.Empty;

                    // Collects PJT_CD and REQG_AM from the changed detail rows that have a
                    // project. REQG_AM is added as text and converted by the decimal column.
                    DataTable forAM = new DataTable("PJT_TABLE");
                    forAM.Columns.Add("PJT_CD", typeof(string));
                    forAM.Columns.Add("REQG_AM", typeof(decimal));

                    for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(_flex_D[i, "PJT_CD"].ToString()))
                        {
                            if (_flex_D.GetCheckState(i) == CHECK_STATE.Modified || _flex_D.GetCheckState(i) == CHECK_STATE.Inserted)
                            {
                                strPjtCd = _flex_D[i, "PJT_CD"].ToString();
                                strAMCheck = _flex_D[i, "REQG_AM"].ToString();

                                forAM.Rows.Add(new object[] { strPjtCd, strAMCheck });
                            }
                        }
                    }

                    string strAMPjt = string.Empty;
                    // The result is read afterwards as rows with PJT_CD and REQG_AM columns,
                    // sorted by PJT_CD.
                    DataTable dtAMCheck = GetGroupedBy(forAM, "PJT_CD,REQG_AM", "PJT_CD", "SUM");
                    dtAMCheck.DefaultView.Sort = "PJT_CD";
                    dtAMCheck = dtAMCheck.DefaultView.ToTable();

                    for (int i = 0; i < dtAMCheck.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dtAMCheck.Rows[i]["PJT_CD"].ToString()))
                        { 
                            // Empty project codes are left out of the "|"-joined key passed to the
                            // limit procedure.
                            strAMPjt += dtAMCheck.Rows[i]["PJT_CD"].ToString() + "|";
                        }
                    }

                    object[] keyPjtCheck = new object[]
                        {
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , strAMPjt
                        };

                    //프로젝트 별 금액한도 체크
                    DataTable dtPjtCheck = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_AM_LIMIT_SELECT_31051", keyPjtCheck);
                    Decimal conAM = 0;
                    Decimal pogAM = 0;

                    // Row i of the limit result is compared with row i of dtAMCheck, so the two
                    // are paired by position. A row fails when CON_AM is non-zero and CON_AM minus
                    // POG_AM is less than the summed REQG_AM. With CON_AM 1000, POG_AM 700 and
                    // REQG_AM 400, the remaining 300 is less than 400, so the save is blocked with
                    // an excess of 100.
                    for (int i = 0; i < dtPjtCheck.Rows.Count; i++)
                    {
                        //예산실행금액이 0원이 아니면서 예산실행금액이 발주금액합계보다 작을 경우 체크
                        if ((EmptyToZero(dtPjtCheck.Rows[i]["CON_AM"]) != 0) &&
                            (EmptyToZero(dtPjtCheck.Rows[i]["CON_AM"]) - EmptyToZero(dtPjtCheck.Rows[i]["POG_AM"]) < EmptyToZero(dtAMCheck.Rows[i]["REQG_AM"])))
                        {
                            conAM = EmptyToZero(dtPjtCheck.Rows[i]["CON_AM"]);
                            pogAM = EmptyToZero(dtPjtCheck.Rows[i]["POG_AM"]);

                            IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1406, "프로젝트 금액이 초과된 상태입니다.\n") +
                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1407, "품의 데이터를 저장할 수 없습니다.\n\n") +
                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1412, "프로젝트넘버 : {0}\n") +
                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1413, "예산실행금액 : {1}원\n") +
                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1414, "발주금액합계 : {2}원\n") +
                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1415, "예산초과금액 : {3}원")
                                , dtPjtCheck.Rows[i]["PJT_CD"].ToString()
                                , IGlobal.InfoConfig.SFormat.FormattedString("P", "06", conAM)
                                , IGlobal.InfoConfig.SFormat.FormattedString("P", "06", pogAM)
                                , IGlobal.InfoConfig.SFormat.FormattedString("P", "06", EmptyToZero(dtAMCheck.Rows[i]["REQG_AM"]) - (conAM - pogAM))
                                )
                                , MessageBoxButtons.OK, Msg.IconType.Information);

                            // After the warning, the price and amount columns of the current
                            // detail row are set to 0 if that row has an item. The save then
                            // returns false.
                            if (!string.IsNullOrEmpty(_flex_D[_flex_D.Row, "ITEM_CD"].ToString()))
                            {
                                _flex_D[_flex_D.Row, "REQ_UM"] = 0;
                                _flex_D[_flex_D.Row, "REQG_AM"] = 0;
                                _flex_D[_flex_D.Row, "REQV_AM"] = 0;
                                _flex_D[_flex_D.Row, "REQH_AM"] = 0;
                            }

                            return false;
                        }
                    }
                }


                // headKey is filled by _flex_H_MakeParam. headAction[0] marks a header insert and
                // headAction[1] a header update.
                object[] headKey = new object[27];
                int[] headAction = { 0, 0, 0, 0, 0 };
                DataRow hdrDr = _flex_H.GetDataRow(headerRow);

                // A header without REQR_DT returns true here without saving anything.
                if (hdrDr["REQR_DT"].ToString() == "")
                    return rtnValue;

                if (_flex_H.EqualCheckState(headerRow, CHECK_STATE.Inserted))
                {
                    _flex_H_MakeParam(headKey, hdrDr, DBAction.Create);
                    headAction[0] = 1;
                }
                else if (_flex_H.EqualCheckState(headerRow, CHECK_STATE.Modified))
                {
                    _flex_H_MakeParam(headKey, hdrDr, DBAction.Update);
                    headAction[1] = 1;
                }

                // Inserted and updated detail rows go into separate tables. Each table row holds
                // one whole parameter array in its "object" column.
                DataTable dtCreate = new DataTable("TB_PMA0510_INSERT_D");
                dtCreate.Columns.Add("object", typeof(object[]));

                DataTable dtUpdate = new DataTable("TB_PMA0510_UPDATE_D");
                dtUpdate.Columns.Add("object", typeof(object[]));

                for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                {
                    if (_flex_D[i, "ITEM_CD"].ToString() != "")
                    {
                        // A fresh array is needed for each row because the table stores the array
                        // itself. Reusing one array would leave every row pointing at the last
                        // row's values.
                        object[] key = new object[29];
                        DataRow dtlDr = _flex_D.GetDataRow(i);

                        // Rows are packed in grid order. The write-back loop below relies on that
                        // same order to hand out the returned sequences.
                        if (_flex_D.EqualCheckState(i, CHECK_STATE.Modified))
                        {
                            DataRow hDr = dtUpdate.NewRow();
                            _flex_D_MakeParam(key, dtlDr, DBAction.Update);
                            hDr["object"] = key;
                            dtUpdate.Rows.Add(hDr);
                        }
                        else if (_flex_D.EqualCheckState(i, CHECK_STATE.Inserted))
                        {
                            DataRow hDr = dtCreate.NewRow();
                            _flex_D_MakeParam(key, dtlDr, DBAction.Create);
                            hDr["object"] = key;
                            dtCreate.Rows.Add(hDr);
                        }

                    }
                }

                // The procedure is called only if the header or at least one detail row has
                // something to save.
                if (headAction[0] > 0 || headAction[1] > 0 || dtCreate.Rows.Count > 0 || dtUpdate.Rows.Count > 0)
                {
                    // The third element tells the procedure what to do with the header: 0 for an
                    // insert, 1 for an update, and -1 when the header is unchanged. An insert
                    // takes priority over an update.
                    object[] obj = new object[] 
						{
							hdrDr["REQR_NB"].ToString()
                            , headKey
                            , headAction[0] > 0 ? 0 : (headAction[1] > 0 ? 1 : -1)
							, dtCreate
							, dtUpdate
						};

                    // The code reads rtnObject[0] as the request number and rtnObject[2] as an int
                    // array of sequences for the inserted detail rows.
                    object[] rtnObject = (object[])IGlobal.IMFrame.Invoke("USP_PMA0510_BULK_INSERT_UPDATE", obj);

                    if (headAction[0] == 1)
                    {
                        // If the user typed a request number and the procedure returned a
                        // different one, a message shows both numbers before the returned one
                        // replaces it.
                        if (_flex_H[headerRow, "REQR_NB"].ToString() != "" && !_flex_H[headerRow, "REQR_NB"].ToString().Equals(rtnObject[0]))
                        {
                            IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1088, "입력된 청구번호 [{0}] 는 이미 존재합니다.\n\n청구번호가 [{1}] 로 자동부여 됩니다."), _flex_H[headerRow, "REQR_NB"].ToString(), rtnObject[0]), MessageBoxButtons.OK, Msg.IconType.Asterisk);
                        }

                        // The returned number is stored before FlexGridNewRowJob runs and before
                        // the header state is reset to Normal.
                        _flex_H[headerRow, "REQR_NB"] = rtnObject[0];
                        bpGroupware.FlexGridNewRowJob(headerRow);
                        _flex_H.SetCheckState(headerRow, CHECK_STATE.Normal);
                    }
                    else if (headAction[1] == 1)
                    {
                        _flex_H.SetCheckState(headerRow, CHECK_STATE.Normal);
                    }

                    // nCnt walks the returned sequence array. Inserted rows are visited with the
                    // same filter and in the same order used to build dtCreate, so the n-th
                    // inserted row gets the n-th sequence.
                    int nCnt = 0;
                    for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                    {
                        if (_flex_D[i, "ITEM_CD"].ToString() != "")
                        {
                            DataRow dtlDr = _flex_D.GetDataRow(i);

                            if (_flex_D.EqualCheckState(i, CHECK_STATE.Modified))
                            {
                                _flex_D.SetCheckState(i, CHECK_STATE.Normal);
                            }
                            else if (_flex_D.EqualCheckState(i, CHECK_STATE.Inserted))
                            {
                                // If fewer sequences come back than there are inserted rows, the
                                // remaining rows keep their REQR_SQ but are still set to Normal.
                                if (((int[])rtnObject[2]).Length > nCnt)
                                {
                                    dtlDr["REQR_SQ"] = ((int[])rtnObject[2])[nCnt++];
                                }

                                _flex_D.SetCheckState(i, CHECK_STATE.Normal);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, including one from the bulk call or from casting an empty amount,
                // is shown and returns false. Any grid states already reset stay as they are.
                IGlobal.IMFrame.ShowError(ex);
                rtnValue = false;
            }

            return rtnValue;
        }
    }
}
