/*
 * Moves estimate rows into a purchase request screen made of a header grid (_flex_H) and a detail
 * grid (_flex_D), and checks that screen before editing and saving. ApplyData puts every row under
 * the current header, while ApplyAllData groups rows by TR_CD1 and opens one header per partner
 * code. Both paths fill header defaults, copy matching columns into detail rows, optionally look
 * up UM_FG through a stored procedure, and then call SetUnitUm, which sets REQ_UM and recalculates
 * the row through _calc. BeforeSaveData, IsEditData and the small converters handle empty cell
 * text.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.OneControls;


using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using C1.Win.C1FlexGrid;


namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : PageBase
    {
        #region ▣ 그리드 초기설정


        #region 거래처별 단가 불러오기(선공구조)
        /// <summary>
        /// Adds every row of dtEst as a detail line under the header row that is currently
        /// selected. It returns false for a null or empty table and when any step throws; the
        /// exception is shown to the user, not rethrown. Lines already written before an exception
        /// stay in the grid.
        /// </summary>
        public bool ApplyData(System.Data.DataTable dtEst)
        {
            try
            {
                // Null and zero-row input are rejected before the grids are touched, so nothing is
                // changed in that case.
                if (dtEst == null || dtEst.Rows.Count < 1)
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1107, "적용할 항목이 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                    return false;
                }

                #region ▣ 속도개선

                // Set once the header defaults below have run, so they run only for the first
                // estimate row and not once per row.
                bool bIsCreate = false;

                // An empty detail grid gets a fresh layout and one blank row, so that n_row below
                // points at a real row to fill.
                if (_flex_D.RowCount < 1)
                {
                    InitGrid_D_List();
                    _flex_D_AddRow(false);
                }

                // n_row tracks the detail row being filled and starts at the last row. That row is
                // reused if its ITEM_CD is blank and is otherwise appended after.
                int n_row = _flex_D.RowCount - 1;
                // Columns copied one-to-one from the estimate row into the detail row by name.
                // Some names go through CL, so the same list works for the language-specific name
                // columns.
                string[] str = new string[] { "ITEM_CD", this.CL("ITEM_NM"), this.CL("ITEM_DC"), "UNITMANG_DC", "DUE_DT" };
                for (int I_cnt = 0; I_cnt < dtEst.Rows.Count; I_cnt++)
                {
                    DataRow est_row = dtEst.Rows[I_cnt];
                    if (!bIsCreate)
                    {
                        // p_row is read here but not used later in this method.
                        DataRow p_row = _flex_H.GetDataRow(_flex_H.Row);
                        _flex_H[_flex_H.Row, "REQODR_FG"] = "0";
                        // SUNGIN_YN is defaulted to "0" only when m_sunginYn is off and the cell
                        // is still empty, so an existing value is kept.
                        if (!m_sunginYn && _flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "") _flex_H[_flex_H.Row, "SUNGIN_YN"] = "0";
                        _flex_H[_flex_H.Row, "VAT_FG"] = "0";

                        // For these customisations with saleYN on, the header takes its discount
                        // text and its partner (TR_CD2/ATTR_NM2) from the first estimate row only.
                        // For example, m_saleVal 10 gives SALE_RATE "10%".
                        if (isCustomizeOBROVAN || isCustomizeFENVOVAN || isCustomizeIXVONO)
                        {
                            if (saleYN)
                            {
                                _flex_H[_flex_H.Row, "SALE_RATE"] = m_saleVal + "%";
                                _flex_H[_flex_H.Row, "TR_CD"] = est_row["TR_CD2"];
                                _flex_H[_flex_H.Row, "ATTR_NM"] = est_row["ATTR_NM2"];
                            }
                        }
                        bIsCreate = true;
                        // When the selected header is the grid's last row, a new empty header row
                        // stamped with the company code is appended after it.
                        if (_flex_H.Row == _flex_H.Rows.Count - 1)
                        {
                            DataRow row = _flex_H.AddDataRow();
                            row["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
                            _flex_H.AddFinished(string.Empty, false);

                        }
                    }

                    // A detail row that already has an item is never overwritten. A new row is
                    // appended and n_row moves to it, so blank rows are reused and filled rows are
                    // kept.
                    if (_flex_D[n_row, "ITEM_CD"].ToString() != "")
                    {

                        _flex_D_AddRow(false);
                        n_row += 1;
                    }


                    DataRow d_row = _flex_D.GetDataRow(n_row);

                    for (int I_sub = 0; I_sub < str.Length; I_sub++)
                    {
                        d_row[str[I_sub]] = est_row[str[I_sub]];
                    }
                    // The remaining quantity of the estimate becomes both the request quantity and
                    // the approval quantity.
                    d_row["PREQ_QT"] = est_row["LEFT_QT"];
                    d_row["SUNGIN_QT"] = est_row["LEFT_QT"];

                    // REQ_NB and REQ_SQ link the detail line back to its source request.
                    // IsEditData later relies on these two values to lock key fields.
                    d_row["REQ_NB"] = est_row["REQ_NB"];
                    d_row["REQ_SQ"] = est_row["REQ_SQ"];
                    d_row["PJT_CD"] = est_row["PJT_CD"];
                    d_row[this.CL("PJT_NM")] = est_row[this.CL("PJT_NM")];
                    // 무게추가
                    if (m_strCUST_CD.Equals("31051"))
                    {
                        // Applies only for this one customer code. Total weight is the request
                        // quantity times the unit weight, and empty cells count as 0 through
                        // EmptyToZero: PREQ_QT 5 and WEIGHT_QT 2 give WEIGHT_QT 10 and
                        // UNIT_WEIGHT_QT 2.
                        d_row["WEIGHT_QT"] = this.EmptyToZero(d_row["PREQ_QT"]) * this.EmptyToZero(est_row["WEIGHT_QT"]);
                        d_row["UNIT_WEIGHT_QT"] = this.EmptyToZero(est_row["WEIGHT_QT"]);
                    }

                    if (isCustomizeCYDADOR)
                    {
                        // Keeps the partner's purchase price from the estimate in SALE_UM_TEMP.
                        d_row["SALE_UM_TEMP"] = est_row["PURCH_UM"];
                    }

                    if (isCustomizeOBROVAN || isCustomizeFENVOVAN || isCustomizeIXVONO)
                    {
                        if (saleYN)
                        {
                            // Each amount is cut by m_saleVal percent, computed as value / 100 *
                            // rate and then subtracted. With REQ_UM 20000 and m_saleVal 10 the cut
                            // is 2000 and the new price is 18000. The same is done for REQG_AM,
                            // REQV_AM and REQH_AM.
                            decimal req_up = decimal.Parse(est_row["REQ_UM"].ToString()) / 100 * m_saleVal;
                            decimal req_gm = decimal.Parse(est_row["REQG_AM"].ToString()) / 100 * m_saleVal;
                            decimal req_vm = decimal.Parse(est_row["REQV_AM"].ToString()) / 100 * m_saleVal;
                            decimal req_hm = decimal.Parse(est_row["REQH_AM"].ToString()) / 100 * m_saleVal;

                            decimal new_req_up = decimal.Parse(est_row["REQ_UM"].ToString()) - req_up;
                            decimal new_req_gm = decimal.Parse(est_row["REQG_AM"].ToString()) - req_gm;
                            decimal new_req_vm = decimal.Parse(est_row["REQV_AM"].ToString()) - req_vm;
                            decimal new_req_hm = decimal.Parse(est_row["REQH_AM"].ToString()) - req_hm;

                            // The discounted values are written back into the caller's dtEst row
                            // as well as the detail row, so the passed table is changed by this
                            // call.
                            est_row["REQ_UM"] = new_req_up;
                            est_row["REQG_AM"] = new_req_gm;
                            est_row["REQV_AM"] = new_req_vm;
                            est_row["REQH_AM"] = new_req_hm;

                            d_row["REQ_UM"] = est_row["REQ_UM"];
                            d_row["REQG_AM"] = est_row["REQG_AM"];
                            d_row["REQV_AM"] = est_row["REQV_AM"];
                            d_row["REQH_AM"] = est_row["REQH_AM"];
                        }
                    }

                    // CD578 요청사항 
                    if (m_bIsMgmApp)
                    {
                        // The management code and its name are copied only when m_bIsMgmApp is
                        // set.
                        d_row["MGMT_CD"] = est_row["MGMT_CD"];
                        d_row[this.CL("MGMT_NM")] = est_row[this.CL("MGMT_NM")];
                    }

                    // CD327 요청사항 -> 비고에 저장된다
                    if (m_bIsRemarkApp)
                    {
                        // The estimate's detail remark REMARK_DC_D fills REMARK_DC when
                        // m_bIsRemarkApp is set.
                        d_row["REMARK_DC"] = est_row["REMARK_DC_D"];
                    }


                    // SL_CFG_UM 3 : 싱크생성, 4 : 품의생성 일 때 단가구분 등록에서 UM_FG를 설정 하는 로직
                    if (m_SL_CFG_UM == "3" || m_SL_CFG_UM == "4")
                    {
                        object[] objParams = null;

                        // The stored procedure gets language, company, item, and the header's
                        // TR_CD and EXCH_CD, which are read through the header grid's current-row
                        // indexer, plus the m_SL_CFG_UM mode.
                        objParams = new object[] { 
                            IGlobal.GlobalConfig.CApplication.Language,
                            IGlobal.InfoCompany.CompanyCode,
                            d_row["ITEM_CD"].ToString(),
                            _flex_H["TR_CD"].ToString(),
                            _flex_H["EXCH_CD"].ToString(),
                            m_SL_CFG_UM
                        };

                        DataTable dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UMFG_SELECT", objParams);
                        // No match clears UM_FG and its name, so a value left by an earlier item
                        // is not kept. Otherwise only the first returned row is used.
                        if (dt.Rows.Count < 1)
                        {
                            d_row["UM_FG"] = "";
                            d_row[this.CL("UM_NM")] = "";
                        }
                        else
                        {
                            d_row["UM_FG"] = dt.Rows[0]["UM_FG"].ToString();
                            d_row[this.CL("UM_NM")] = dt.Rows[0][this.CL("UM_NM")].ToString();
                        }
                    }
                    #region ▣ ZALNEDORON CUSTOMIZE ▣
                    // Maps the estimate's user and custom columns onto the P_ fields for this
                    // customisation. When m_bIsRemarkApp is also set, REMARK_DC gets the same
                    // value twice.
                    if (isCustomizeIXRIBEX)
                    {

                        d_row["P_PLAN"] = est_row["USER_DEF_DC1"];
                        d_row[this.CL("PJT_NM")] = est_row[this.CL("PJT_NM")];
                        d_row["REMARK_DC"] = est_row["REMARK_DC_D"];
                        d_row["P_PURPOSE"] = est_row["CUST_DC1"];
                        d_row[this.CL("P_EMP_CD")] = est_row[this.CL("REQEMP_CD1")];
                        d_row[this.CL("P_EMP_NM")] = est_row[this.CL("REQEMP_NM")];
                        d_row["P_ITEM_CD"] = est_row["CUST_DC"];
                        d_row[this.CL("P_ITEM_NM")] = est_row[this.CL("P_ITEM_NM")];

                    }
                    #endregion
                    
                    // When the discount has already set REQ_UM, the price lookup is skipped so it
                    // does not overwrite the discounted price. With the IXVONO customisation the
                    // lookup runs whenever saleYN is false.
                    if ((!isCustomizeOBROVAN && !isCustomizeFENVOVAN) || isCustomizeIXVONO)
                    {
                        if (!saleYN)
                        {
                            SetUnitUm(n_row);
                        }
                    }
                    
                }

                // Both messages confirm the apply. When REQR_DT is still empty, the first one also
                // asks the user to enter the request date and save.
                IGlobal.IMFrame.ShowMsg(_flex_H["REQR_DT"].ToString() == "" ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1108, "적용되었습니다. 품의일자를 입력하고 저장하십시오.") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1109, "적용되었습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                _flex_H.Focus();
                // Focus goes to the REQR_DT cell of the current header, which is the field the
                // message refers to.
                _flex_H.Select(_flex_H.Row, "REQR_DT", true);
                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                return false;
            }
            return true;
        }
        #endregion



        #region 모든 거래처 불러오기(선공 구조)
        /// <summary>
        /// Builds one header per distinct TR_CD1 value in dtEst and puts each partner's rows under
        /// it as detail lines. SHIPREQ_DT comes from each row's DUE_DT when bApply is true, and
        /// from shipreq_dt otherwise. vat_fg, reqemp_cd and reqemp_nm fill every new header. It
        /// returns false on empty input or on any exception.
        /// </summary>
        public bool ApplyAllData(System.Data.DataTable dtEst, string vat_fg, string reqemp_cd, string reqemp_nm, bool bApply, string shipreq_dt)
        {
            int p_row = 0;
            int d_row = 0;

            try
            {
                if (dtEst == null || dtEst.Rows.Count < 1)
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1107, "적용할 항목이 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                    return false;
                }

                #region 속도개선
                p_row = _flex_H.RowCount;
                d_row = _flex_D.RowCount;
                // This branch runs only when RowCount is negative. An empty grid with RowCount 0
                // is handled inside the loop instead.
                if (d_row < 0)
                {
                    InitGrid_D_List();
                    _flex_D_AddRow(false);
                    d_row = _flex_D.RowCount - 1;
                }
                // Same one-to-one column list as in ApplyData.
                string[] str = new string[] { "ITEM_CD", this.CL("ITEM_NM"), this.CL("ITEM_DC"), "UNITMANG_DC", "DUE_DT" };
                for (int I_cnt = 0; I_cnt < dtEst.Rows.Count; I_cnt++)
                {
                    bool bIsNew = false;
                    p_row = _flex_H.RowCount;
                    // A non-empty TR_CD1 on any row after the first starts a new header group.
                    // Rows whose TR_CD1 was cleared by the inner loop below fall through without
                    // opening a header.
                    if (dtEst.Rows[I_cnt]["TR_CD1"].ToString() != "" && I_cnt != 0)
                    {
                        bIsNew = true;
                        // A new header and a fresh detail layout are added only when the last
                        // header's check state is neither UNCHECKED nor CHECKED.
                        if (_flex_H.GetCheckState(p_row) != Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UNCHECKED &&
                            _flex_H.GetCheckState(p_row) != Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.CHECKED)
                        {

                            DataRow row = _flex_H.AddDataRow();
                            row["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
                            _flex_H.AddFinished("REQR_DT", true);
                            p_row += 1;
                            InitGrid_D_List();
                            _flex_D_AddRow(false);
                            d_row = _flex_D.RowCount - 1;

                        }
                    }

                    // Header work always targets the last header row. p_row is reset to RowCount
                    // after the select so later writes use that row.
                    _flex_H.Select(_flex_H.RowCount, "REQR_DT", true);
                    p_row = _flex_H.RowCount;

                    if (_flex_D.RowCount == 0) _flex_D_AddRow(false);

                    // d_row points at the last detail row. The inner loop reuses it while ITEM_CD
                    // is blank and appends rows after it otherwise.
                    d_row = _flex_D.RowCount;

                    // Header fields are filled only when a group starts, that is on the first row
                    // or when bIsNew is set.
                    if (bIsNew || I_cnt == 0)
                    {
                        _flex_H[p_row, "REQODR_FG"] = "0";
                        if (!m_sunginYn && _flex_H[p_row, "SUNGIN_YN"].ToString() == "") _flex_H[p_row, "SUNGIN_YN"] = "0";
                        _flex_H[p_row, "VAT_FG"] = "0";
                        // Unlike ApplyData, REQR_DT is set to today, the currency to m_sKRW, and
                        // SUNGIN_YN to "0" unconditionally. VAT_FG first gets "0" and is then
                        // overwritten by the vat_fg argument.
                        _flex_H[p_row, "REQR_DT"] = IGlobal.IMFrame.Dt_TodayShortString;
                        _flex_H[p_row, "TR_CD"] = dtEst.Rows[I_cnt]["TR_CD1"].ToString();
                        _flex_H[p_row, this.CL("ATTR_NM")] = dtEst.Rows[I_cnt][this.CL("ATTR_NM")].ToString();
                        _flex_H[p_row, "VAT_FG"] = vat_fg;
                        _flex_H[p_row, "REQEMP_CD"] = reqemp_cd;
                        _flex_H[p_row, this.CL("REQEMP_NM")] = reqemp_nm;
                        _flex_H[p_row, "SUNGIN_YN"] = "0";
                        _flex_H[p_row, "EXCH_CD"] = this.m_sKRW;

                        // As in ApplyData, an empty header row is appended when the filled header
                        // is the last row.
                        if (p_row == _flex_H.Rows.Count - 1)
                        {
                            DataRow row = _flex_H.AddDataRow();
                            row["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
                            _flex_H.AddFinished(string.Empty, false);

                        }
                        #region [속도개선 4700건  43sec -> 18sec]
                        // Scans the whole table for rows whose TR_CD1 equals this header's TR_CD,
                        // so rows of one partner are gathered even when they are not next to each
                        // other in dtEst.
                        for (int I_est_cnt = 0; I_est_cnt <= dtEst.Rows.Count - 1; I_est_cnt++)
                        {
                            DataRow est_row = dtEst.Rows[I_est_cnt];

                            if (_flex_H[p_row, "TR_CD"].ToString() == dtEst.Rows[I_est_cnt]["TR_CD1"].ToString())
                            {

                                // The current detail row is reused while empty; otherwise a row is
                                // appended and d_row advances.
                                if (_flex_D[d_row, "ITEM_CD"].ToString() != "")
                                {
                                    _flex_D_AddRow(false);
                                    d_row += 1;
                                }

                                DataRow d_row_temp = _flex_D.GetDataRow(d_row);

                                for (int I_sub = 0; I_sub < str.Length; I_sub++)
                                {
                                    d_row_temp[str[I_sub]] = est_row[str[I_sub]];
                                }

                                // bApply chooses between each row's own due date and the single
                                // date passed in.
                                if (bApply)
                                    d_row_temp["SHIPREQ_DT"] = est_row["DUE_DT"];
                                else
                                    d_row_temp["SHIPREQ_DT"] = shipreq_dt;

                                d_row_temp["PREQ_QT"] = est_row["LEFT_QT"];
                                d_row_temp["SUNGIN_QT"] = est_row["LEFT_QT"];

                                d_row_temp["REQ_NB"] = est_row["REQ_NB"];
                                d_row_temp["REQ_SQ"] = est_row["REQ_SQ"];
                                d_row_temp["ITEMSET_CD"] = est_row["ITEMSET_CD"];

                                d_row_temp["PJT_CD"] = est_row["PJT_CD"];
                                d_row_temp[this.CL("PJT_NM")] = est_row[this.CL("PJT_NM")];

                                // 거래처 단가이력 단가 저장
                                if (isCustomizeCYDADOR)
                                {
                                    d_row_temp["SALE_UM_TEMP"] = est_row["PURCH_UM"];
                                }


                                #region ▣ zalnedor Customize ▣
                                if (isCustomizeIXRIBEX)
                                {

                                    d_row_temp["P_PLAN"] = est_row["USER_DEF_DC1"];
                                    d_row_temp[this.CL("PJT_NM")] = est_row[this.CL("PJT_NM")];
                                    d_row_temp["REMARK_DC"] = est_row["REMARK_DC_D"];
                                    d_row_temp["P_PURPOSE"] = est_row["CUST_DC1"];
                                    d_row_temp[this.CL("P_EMP_CD")] = est_row[this.CL("REQEMP_CD1")];
                                    d_row_temp[this.CL("P_EMP_NM")] = est_row[this.CL("REQEMP_NM")];
                                    d_row_temp["P_ITEM_CD"] = est_row["CUST_DC"];
                                    d_row_temp[this.CL("P_ITEM_NM")] = est_row[this.CL("P_ITEM_NM")];
                                }
                                #endregion



                                if (m_bIsMgmApp)
                                {
                                    d_row_temp["MGMT_CD"] = est_row["MGMT_CD"];
                                    d_row_temp[this.CL("MGMT_NM")] = est_row[this.CL("MGMT_NM")];
                                }


                                if (m_bIsRemarkApp)
                                {
                                    d_row_temp["REMARK_DC"] = est_row["REMARK_DC_D"];
                                }
                                // 1건만호출
                                dtEst.Rows[I_est_cnt]["TR_CD1"] = "";



                                // SL_CFG_UM 3 : 싱크생성, 4 : 품의생성 일 때 단가구분 등록에서 UM_FG를 설정 하는 로직
                                if (m_SL_CFG_UM == "3" || m_SL_CFG_UM == "4")
                                {

                                    object[] objParams = null;

                                    // Same UM_FG lookup as in ApplyData, keyed on the header's
                                    // current-row TR_CD and EXCH_CD.
                                    objParams = new object[] { 
                                    IGlobal.GlobalConfig.CApplication.Language,
                                    IGlobal.InfoCompany.CompanyCode,
                                    d_row_temp["ITEM_CD"].ToString(),
                                    _flex_H["TR_CD"].ToString(),
                                    _flex_H["EXCH_CD"].ToString(),
                                    m_SL_CFG_UM
                                    };

                                    DataTable dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UMFG_SELECT", objParams);
                                    if (dt.Rows.Count < 1)
                                    {
                                        d_row_temp["UM_FG"] = "";
                                        d_row_temp[this.CL("UM_NM")] = "";
                                    }
                                    else
                                    {
                                        d_row_temp["UM_FG"] = dt.Rows[0]["UM_FG"].ToString();
                                        d_row_temp[this.CL("UM_NM")] = dt.Rows[0][this.CL("UM_NM")].ToString();
                                    }



                                }
                            }
                            // Sits outside the match check, so SetUnitUm runs once for every
                            // scanned row on whatever detail row d_row points to at that moment,
                            // whether that row matched or not.
                            SetUnitUm(d_row);

                        }

                        // Called once per header group with that header's row index, after all of
                        // its detail lines have been written.
                        Bulk_DBHandler(p_row);
                        #endregion

                        
                    }

                }

                // The closing message, focus and trailing empty header row happen only when the
                // last header row's check state is not UNCHECKED.
                if (_flex_H.GetCheckState(_flex_H.RowCount) != Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UNCHECKED)
                {
                    DataRow row = _flex_H.AddDataRow();
                    row["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
                    _flex_H.AddFinished("REQ_DT", true);

                    _flex_H.Select(_flex_H.RowCount, "REQR_DT", true);
                    IGlobal.IMFrame.ShowMsg(_flex_H["REQR_DT"].ToString() == "" ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1108, "적용되었습니다. 품의일자를 입력하고 저장하십시오.") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1109, "적용되었습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                    _flex_H.Focus();
                    _flex_H.Select(_flex_H.Row, "REQR_DT", true);
                }

                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                return false;
            }

            return true;
        }

        #endregion
        #endregion
        /// <summary>
        /// Checks the current header row in a fixed order: date, request type, partner name,
        /// requester, approval type, approval date, VAT type, then currency. The first empty field
        /// shows a warning, selects that cell and returns false, so the user fixes one field at a
        /// time. It returns true when all checks pass.
        /// </summary>
        public bool BeforeSaveData()
        {
            DataRow dr = _flex_H.GetDataRow(_flex_H.Row);

            // Gives the header grid the list of required header columns. The checks below still
            // run on their own.
            _flex_H.SetNotNullColumn(new string[] { 
                "REQR_DT",
                "REQODR_FG",
                "TR_CD",
                this.CL("ATTR_NM"),
                "VAT_FG",
                "REQEMP_CD",
                this.CL("REQEMP_NM"),
                "SUNGIN_YN"
            });

            if (dr["REQR_DT"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1082, "품의일자는 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "REQR_DT", true);
                return false;
            }
            if (dr["REQODR_FG"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1083, "품의구분은 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "REQODR_FG", true);
                return false;
            }
            if (dr[this.CL("ATTR_NM")].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1084, "거래처는 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, this.CL("ATTR_NM"), true);
                return false;
            }
            if (dr[this.CL("REQEMP_NM")].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1085, "품의자는 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, this.CL("REQEMP_NM"), true);
                return false;
            }
            if (dr["SUNGIN_YN"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1086, "승인구분은 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "SUNGIN_YN", true);
                return false;
            }

            // An approval type of "1" also needs SUNGIN_DT. Other approval values skip this check.
            if (dr["SUNGIN_YN"].ToString() == "1" && dr["SUNGIN_DT"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1159, "승인구분이 1.승인 일경우 승인일자는 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "SUNGIN_DT", true);
                return false;
            }
            if (dr["VAT_FG"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                    "PMA0510", 1110, "과세구분은 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "VAT_FG", true);
                return false;
            }

            // 환종 필수 체크
            if (dr["EXCH_CD"].ToString() == "")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
                                    "PMA0510", 1111, "환종은 필수입력입니다."),
                MessageBoxButtons.OK,
                Msg.IconType.WARN);
                _flex_H.Select(_flex_H.Row, "EXCH_CD", true);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns false when the header grid has one row or fewer. Otherwise it returns true if
        /// the current header row is CHECKED or PARTED, or if any detail row from 1 up to RowCount
        /// is.
        /// </summary>
        private bool NotSaveSearch()
        {
            bool isChecked = false;
            if (_flex_H.RowCount > 1)
            {
                if (_flex_H.GetCheckState(_flex_H.Row) == 
                        Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.CHECKED || 
                    _flex_H.GetCheckState(_flex_H.Row) == 
                        Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.PARTED)
                {
                    isChecked = true;
                }
            }
            else
            {
                return false;
            }

            if (!isChecked)
            {
                if (_flex_D.RowCount > 1)
                {
                    // Detail rows are scanned only when the header row itself is not marked, and
                    // the loop stops at the first marked row.
                    for (int I_EACH_ROW = 1; I_EACH_ROW <= _flex_D.RowCount; I_EACH_ROW++)
                    {
                        if (_flex_D.GetCheckState(I_EACH_ROW) == 
                                Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.CHECKED || 
                            _flex_D.GetCheckState(I_EACH_ROW) == 
                                Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.PARTED)
                        {
                            isChecked = true;
                            break;
                        }
                    }
                }
            }

            return isChecked;
        }





        /// <summary>
        /// 기초데이터 수정가능여부 Data 체크
        /// </summary>
        /// <param name="field_name">field명</param>
        /// <param name="row">수정할 row</param>
        /// <returns></returns>
        public bool IsEditData(string field_name, int row)
        {
            // Only these key fields are ever restricted. A field_name not in this list returns
            // true at once without looking at any row.
            string[] search_field = new string[] { "TR_CD", this.CL("ATTR_NM"), "VAT_FG", "ITEM_CD", "PJT_CD"
            , this.CL("PJT_NM")};

            int I_cnt = 0;
            bool l_bOK = true;

            for (I_cnt = 0; I_cnt < search_field.Length; I_cnt++)
            {
                if (search_field[I_cnt].Equals(field_name))
                {
                    l_bOK = false;
                    break;
                }
            }
            if (l_bOK) return true;


            l_bOK = true;

            // A negative row checks every detail data row from Rows.Fixed up to the last row. A
            // single linked row anywhere blocks the edit for the whole grid.
            if (row < 0)
            {
                for (I_cnt = _flex_D.Rows.Fixed; I_cnt < _flex_D.Rows.Count; I_cnt++)
                {
                    DataRow dr = _flex_D.GetDataRow(I_cnt);
                    // A row counts as linked to a source request when REQ_NB is non-empty or
                    // REQ_SQ is above 0. An empty REQ_SQ is read as 0, so a row with REQ_NB "" and
                    // REQ_SQ "" stays editable.
                    if (dr["REQ_NB"].ToString() != "" || int.Parse(dr["REQ_SQ"].ToString() == "" ? "0" : dr["REQ_SQ"].ToString()) > 0)
                    {
                        l_bOK = false;
                        break;
                    }
                }

            }
            else
            {
                // A row index outside the data rows is not checked, so l_bOK stays true and the
                // edit is allowed.
                if (_flex_D.Rows.Fixed <= row && _flex_D.Rows.Count > row)
                {
                    DataRow dr = _flex_D.GetDataRow(row);
                    if (dr["REQ_NB"].ToString() != "" || int.Parse(dr["REQ_SQ"].ToString() == "" ? "0" : dr["REQ_SQ"].ToString()) > 0)
                    {
                        l_bOK = false;
                    }

                }
            }
            return l_bOK;
        }

        /// <summary>
        /// 거래처 
        /// </summary>
        /// <returns></returns>
        public string GetTR_CD()
        {
            // The header getters read through the grid's current-row indexer, so they return the
            // values of the header row that is selected.
            return _flex_H["TR_CD"].ToString();
        }
        public string GetATTR_NM()
        {
            return _flex_H[this.CL("ATTR_NM")].ToString();
        }

        public string GetVAT_FG()
        {
            return _flex_H["VAT_FG"].ToString();
        }

        public string GetREQEMP_CD()
        {
            return _flex_H["REQEMP_CD"].ToString();
        }
        public string GetREQEMP_NM()
        {
            return _flex_H[this.CL("REQEMP_NM")].ToString();
        }

        public string GetEXCH_CD()
        {
            // Returns null instead of an empty string when the selected header has no currency.
            return this.EmptyToNull(_flex_H[_flex_H.Row, "EXCH_CD"]);
        }



        /// <summary>
        /// Empty text gives null, and any other value gives its ToString text.
        /// </summary>
        public string EmptyToNull(object value)
        {
            if (value.ToString() != "")
                return value.ToString();
            else
                return null;
        }

        public decimal EmptyToZero(object value)
        {
            // Empty text counts as 0. Any other text goes to decimal.Parse, which throws
            // FormatException for non-numeric input.
            return decimal.Parse(value.ToString() == "" ? "0" : value.ToString());
        }

        public decimal EmptyToOne(object value)
        {
            // Same as EmptyToZero, but empty text counts as 1, which suits factors where 0 would
            // wipe out a product.
            return decimal.Parse(value.ToString() == "" ? "1" : value.ToString());
        }

        public string ComboToNull(object value)
        {
            // Returns the selected index as text, for example "2", or null when nothing is
            // selected (index -1). The value must be a ComboBox or the cast throws.
            ComboBox temp = (ComboBox)value;
            if (temp.SelectedIndex >= 0) return temp.SelectedIndex.ToString();
            else return null;
        }
        /// <summary>
        /// Returns VAT_RT from the first dtVAT_RT row whose FLAG_CD equals vat_fg, or 0 when no row
        /// matches. Without a loaded table, flag "0" gives 10 and any other flag gives 0.
        /// </summary>
        public decimal GetVatRate(string vat_fg)
        {
            decimal rtnVal = 0;
            if (dtVAT_RT != null && dtVAT_RT.Rows.Count > 0)
            {
                for (int I_SUB = 0; I_SUB < dtVAT_RT.Rows.Count; I_SUB++)
                {
                    if (vat_fg == dtVAT_RT.Rows[I_SUB]["FLAG_CD"].ToString())
                    {
                        rtnVal = decimal.Parse(dtVAT_RT.Rows[I_SUB]["VAT_RT"].ToString());
                        break;
                    }
                }

            }
            else
            {
                rtnVal = vat_fg == "0" ? 10 : 0;
            }
            return rtnVal;
        }



        /// <summary>
        /// Sets REQ_UM for detail row r and then recalculates that row. Exceptions are shown to the
        /// user and not rethrown, so loops in ApplyData and ApplyAllData go on with the next row.
        /// </summary>
        public void SetUnitUm(int r)
        {
            try
            {
                // An index inside the fixed header rows falls back to the detail grid's current
                // row.
                if (r < _flex_D.Rows.Fixed)
                {
                    r = _flex_D.Row;
                }
                DataRow row = _flex_D.GetDataRow(r);

                if (m_SL_CFG_UM != "5")
                {
                    object[] objS = new object[2];
                    // In every mode except "5", the price comes from BPM_UnitPrice using item,
                    // request date, partner, currency, VAT flag and the row's UM_FG. The first
                    // element of the result is the price.
                    objS = BPM_UnitPrice.GetPurchasePrice(_flex_D[r, "ITEM_CD"], _flex_H["REQR_DT"], _flex_H["TR_CD"],
                        _flex_H["EXCH_CD"], _flex_H["VAT_FG"], _flex_D[r, "UM_FG"]);
                    row["REQ_UM"] = objS[0].ToString();
                }
                else
                {
                    object[] objParams = new object[9];
                    int i = 0;
                    objParams[i++] = IGlobal.GlobalConfig.CApplication.Language;
                    objParams[i++] = IGlobal.InfoCompany.CompanyCode;
                    objParams[i++] = oDIV_CD.AControl.Text.ToString();
                    // Department and employee filters are sent only for grant levels 3 and up and
                    // level 4 respectively; at lower levels they are passed as null.
                    objParams[i++] = GlobalGrant >= 3 ? oDEPT_CD.AControl.Text.ToString() : null;
                    objParams[i++] = GlobalGrant == 4 ? oEMP_CD.AControl.Text.ToString() : null;
                    objParams[i++] = _flex_H[_flex_H.Row, "TR_CD"].ToString();
                    objParams[i++] = _flex_D[r, "ITEM_CD"].ToString();
                    objParams[i++] = _flex_H[_flex_H.Row, "PO_FG"].ToString();
                    objParams[i++] = _flex_H[_flex_H.Row, "EXCH_CD"].ToString();

                    System.Data.DataTable dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_BEFORE_DANGA", objParams);
                    // The earlier price is taken only when exactly one row comes back. With zero
                    // or several rows, REQ_UM keeps its current value.
                    if (dt.Rows.Count == 1)
                    {
                        row["REQ_UM"] = dt.Rows[0]["REQ_UM"].ToString();
                    }
                }

                // Runs in both branches, so amounts are recalculated even when the price was left
                // unchanged.
                _calc.Calc(row);
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }

        }
    }
}
