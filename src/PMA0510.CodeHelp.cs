/*
 * Handles code-help events from the grids of the purchase request page, either for a typed code or
 * for an opened help window, and writes the chosen codes, names and prices back into grid cells.
 * The item column has its own path. It runs an item lookup, spreads the selected items over the
 * edited row and the rows after it, adds rows as needed, and fills in weight, price type,
 * management and project codes and sale price. The past-price and price-type columns also run
 * their own dialogs and return early. Every other handled column goes through a shared path that
 * copies the first code and name from the help form into two named columns. A partner change can
 * flag checked detail rows through setUmCheck and setTrcdCheck; after a successful lookup,
 * setChangeUm then reprices every detail row.
 */
#region Using 지시문
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.BpControls;
#endregion

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    /// <summary>
    /// <b>PMA0510 - 구매요청등록</b>
    /// </summary>
    public partial class PMA0510 : PageBase
    {
        #region CodeHelpClick 시에 리턴값 처리
        /// <summary>
        /// CodeHelp Click 시 return 값 받아 해당 그리드의 Cell에 Mapping 시킨다.
        /// </summary>
        /// <param name="sender">C1.FlexGrid</param>
        /// <param name="e">CodeHelpEventArgs</param>
        private void _flex_CodeHelp(object sender, CodeHelpEventArgs e)
        {
            // Any exception raised in the handler is shown through the frame's error display, and
            // the code-help event is cancelled.
            try
            {
                // A null sender casts to null and is caught by the check below, but a sender of
                // another type throws here and lands in the catch.
                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid grid = (Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid)sender;

                if (grid == null)
                {
                    return;
                }

                // Only typed codes and help-window opening are handled; an event from any other
                // source does nothing.
                if ((e.Source == CodeHelpEnum.Code || e.Source == CodeHelpEnum.Client)) // 코드 직접입력 or CodeHelpWindow Open
                {
                    // sTag1 and sTag2 name the columns that receive the code and the name in the
                    // shared mapping at the end; an empty string means that column is skipped.
                    string sTag1 = ""; // Tag명칭(flex_D의 itemHelp클래스 객체 Tag)
                    string sTag2 = ""; // Tag명칭2(하단 명칭 같은것을 위한 Tag)
                    
                    if (e.ColumnName == "ITEM_CD")
                    {// 품목 정보 Tag

                        // A detail row that already has a REQ_NB value keeps its item, so the edit
                        // is cancelled and no lookup runs.
                        if(_flex_D[e.Row, "REQ_NB"].ToString() != "")
                        {
                            e.Cancel = true;
                            return;
                        }

                        sTag1 = "ITEM_CD";
                        sTag2 = CL("ITEM_NM");

                        // Only one of these two help objects is created, chosen by isCustomizeIno,
                        // and every later read picks the same one by the same flag.
                        BPM_SITEM_HELP   oITEM = null;
                        BPM_SITEM_HELP_CUSTOM oITEMCustom = null;

                        // result starts as Cancel, so a source that matches neither branch below
                        // is treated as a failed lookup.
                        System.Windows.Forms.DialogResult  result = DialogResult.Cancel;
                        if(e.Source == CodeHelpEnum.Code)
                        {
                            if (isCustomizeIno)
                            {
                                oITEMCustom = new BPM_SITEM_HELP_CUSTOM(e.EditValue);
                                result = oITEMCustom.CodeSearch();
                            }
                            else
                            {
                                oITEM        = new BPM_SITEM_HELP(e.EditValue);
                                result       = oITEM.CodeSearch();
                            }

                        }
                        else if (e.Source == CodeHelpEnum.Client)
                        {
                            if(isCustomizeIno)
                            {
                                // The start filter is empty when the cell still holds its original
                                // value, otherwise it is the cell's current text; the last
                                // argument is true only for the last grid row, e.g. row 4 of a
                                // five-row grid.
                                oITEMCustom = new BPM_SITEM_HELP_CUSTOM(e.OriginValue.Equals(_flex_D[e.ColumnName].ToString()) ? "" : _flex_D[e.ColumnName].ToString(), null, null, null, null, null, null, null, null, true, (e.Row + 1) == _flex_D.Rows.Count);
                                result       = oITEMCustom.ShowDialog();
                            }
                            else
                            {
                                oITEM        = new BPM_SITEM_HELP(e.OriginValue.Equals(_flex_D[e.ColumnName].ToString()) ? "" : _flex_D[e.ColumnName].ToString(), null, null, null, null, null, null, null, null, true, (e.Row + 1) == _flex_D.Rows.Count);
                                result       = oITEM.ShowDialog();
                            }
                        }

                        if (result == System.Windows.Forms.DialogResult.OK)
                        {//돋보기 클릭시의 리턴 값 매핑
                            int row = e.Row;
                            // iRow lives outside the loop so that, once the loop ends, it still
                            // holds the index of the last mapped row for the enable call below.
                            int iRow = 0;
                             
                            System.Data.DataRow[] drs = null;

                            if (isCustomizeIno)
                            {
                                // An OK result with no selected rows ends the handler without
                                // mapping anything and without cancelling.
                                if (oITEMCustom.SelectedDataRows == null || oITEMCustom.SelectedDataRows.Length < 1)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                if (oITEM.SelectedDataRows == null || oITEM.SelectedDataRows.Length < 1)
                                {
                                    return;
                                }
                            }

                            drs = isCustomizeIno ? oITEMCustom.SelectedDataRows : oITEM.SelectedDataRows;

                            string[] arrUMFgInfo = null;

                            // The partner's default price type is read once before the loop, only
                            // when the grid has the price type name column; index 0 holds the code
                            // and index 1 the name.
                            if (grid.Cols.Contains(CL("UM_NM")))
                            {
                                object[] defValue = BPM_Functions.GetDefaultTradeValues(Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode, StrParse(_flex_H["TR_CD"]), "POUM_FG");
                                arrUMFgInfo = new string[] { StrParse((defValue[0] as object[])[0]), StrParse((defValue[0] as object[])[1])};
                            }

                            // Selected items go to consecutive rows starting at the edited one,
                            // e.g. three items picked on row 2 fill rows 2, 3 and 4.
                            for (int i = 0; i < drs.Length; i++)// 품목을 여러개 선택시 품목 Count만큼 반복하면서 매핑
                            {
                                DataRow drTarget = drs[i];

                                // A null entry is skipped but still uses up its row index, so the
                                // next item lands one row further down.
                                if (drTarget != null)
                                {
                                    iRow = row + i;

                                    // The check runs for every item, so the grid grows while the
                                    // loop moves past its last row.
                                    if (_flex_D.Rows.Count < iRow + 1)  // 품목개수가 기존 Row Count보다 큰 경우
                                    {
                                        _flex_D_AddRow(_flex_D, e);
                                    }

                                    _flex_D.FlexGridV2.FinishEditing();

                                    _flex_D[iRow, "ITEM_CD"     ] = drTarget["ITEM_CD"].ToString();
                                    _flex_D[iRow, CL("ITEM_NM") ] = drTarget[CL("ITEM_NM")].ToString();
                                    _flex_D[iRow, CL("ITEM_DC") ] = drTarget[CL("ITEM_DC")].ToString();
                                    _flex_D[iRow, "UNITMANG_DC" ] = drTarget["UNITMANG_DC"].ToString();

                                    // For one m_strCUST_CD value only, the unit weight is read by
                                    // item code; a null or empty result writes "0".
                                    if (m_strCUST_CD.Equals("31051"))
                                    {
                                        object[] values = new object[]{ Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language
                                                                      , Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode
                                                                      , _flex_D[iRow, "ITEM_CD"].ToString()
                                                                      };
                                        DataTable iDt = (DataTable)Selneza.Asp.Windows.Base.IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_SITEM", values);
                                        _flex_D[iRow, "UNIT_WEIGHT_QT"] = iDt != null && iDt.Rows.Count > 0 ? iDt.Rows[0]["WEIGHT_QT"].ToString() : "0";
                                    }

                                    // Under price policies "3" and "4", the price type for each
                                    // item is looked up from partner, currency and policy; when no
                                    // row comes back, both price type columns are cleared.
                                    if (m_SL_CFG_UM == "3" || m_SL_CFG_UM == "4")
                                    {
                                        object[] values = new object[] {  Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language
                                                                        , Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode
                                                                        , drTarget["ITEM_CD"].ToString()
                                                                        , _flex_H["TR_CD"].ToString()
                                                                        , _flex_H["EXCH_CD"].ToString()
                                                                        , m_SL_CFG_UM
                                                                        };
                                        DataTable dt = (DataTable)Selneza.Asp.Windows.Base.IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UMFG_SELECT", values);
                                        if(dt.Rows.Count < 1)
                                        {
                                            grid[e.Row + i, "UM_FG"] = "";
                                            grid[e.Row + i, CL("UM_NM")] = "";
                                        }
                                        else
                                        {
                                            grid[e.Row + i, "UM_FG"] = dt.Rows[0]["UM_FG"].ToString();
                                            grid[e.Row + i, CL("UM_NM")] = dt.Rows[0][CL("UM_NM")].ToString();
                                        }

                                    }

                                    //관리항목 맵핑
                                    if (isCustomizeIXRIBEX && oITEM.SelectedDataRows.Length == 1 && (e.Row + i) > grid.Rows.Fixed)
                                    {
                                        // The management and project codes are copied from the row
                                        // above the edited row.
                                        grid[e.Row + i, "MGMT_CD"   ] = grid[e.Row -1, "MGMT_CD"].ToString();
                                        grid[e.Row + i, CL("MGMT_NM") ] = grid[e.Row -1, CL("MGMT_NM")].ToString();
                                        grid[e.Row + i, "PJT_CD"    ] = grid[e.Row -1, "PJT_CD"].ToString();
                                        grid[e.Row + i, CL("PJT_NM")  ] = grid[e.Row -1, CL("PJT_NM")].ToString();
                                    }
                                    else if ((e.Row + i) > grid.Rows.Fixed)
                                    {
                                        // Each further line copies the line just above it, so
                                        // lines picked on the first row take that row's codes.
                                        grid[e.Row + i, "MGMT_CD"] = grid[iRow - 1, "MGMT_CD"].ToString();
                                        // The Rows.Fixed test keeps the first data row from
                                        // copying the header: with one fixed row, data starts at
                                        // index 1, and only rows 2 and below copy.
                                        grid[e.Row + i, CL("MGMT_NM")] = grid[iRow - 1, CL("MGMT_NM")].ToString();
                                        grid[e.Row + i, "PJT_CD"] = grid[iRow - 1, "PJT_CD"].ToString();
                                        grid[e.Row + i, CL("PJT_NM")] = grid[iRow - 1, CL("PJT_NM")].ToString();
                                    }

                                    // The partner default applies only where the price policy
                                    // lookup above did not set the price type.
                                    if (arrUMFgInfo != null && m_SL_CFG_UM != "3" && m_SL_CFG_UM != "4")
                                    {
                                        grid[iRow, "UM_FG"] = arrUMFgInfo[0];
                                        grid[iRow, CL("UM_NM")] = arrUMFgInfo[1];
                                    }

                                    // When both customizations are active, the Evbevio value
                                    // below is written last and wins.
                                    if (isCustomizeCYDADOR && _flex_H["CUST_FG"].ToString().Equals("1"))
                                    {
                                        // Under isCustomizeCYDADOR, when the header partner type
                                        // is "1", the sale price is taken from the item's purchase
                                        // price.
                                        _flex_D[iRow, "SALE_UM"] = EmptyToZero(drTarget["PURCH_UM"]);                                       
                                    }

                                    if(isCustomizeIno)
                                    {
                                        _flex_D[iRow, "SALE_UM"] = EmptyToZero(drTarget["USER_DEF_DC4"]);
                                    }


                                    // Runs after the price type and sale price of this row are
                                    // written, so it works on the values set above.
                                    SetUnitUm(iRow);

                                    // The data event is raised once for each mapped row, not once
                                    // for the whole selection.
                                    _flex_D.RaisingDataHandlerEvent();
                                    _flex_D.Focus();

                                }
                            }

                            // Called once after the loop, with the last mapped row only: items
                            // mapped to rows 2 to 4 pass row 4. If every selected row was null,
                            // row 0 is passed.
                            oneGrid_EnableByFlexCode(_flex_D, iRow);

                        }
                        else
                        {
                            // The not-found message is shown only for a typed code; a help window
                            // that was closed without a choice just cancels.
                            if (e.Source == CodeHelpEnum.Code)
                            {
                                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1079, "코드가 존재하지 않습니다."));//코드가 존재하지 않습니다.
                            }

                            _flex_D.Select(e.Row, "ITEM_CD");
                            e.Cancel = true;
                        }

                        // The item path ends here, so the shared mapping below is never reached
                        // for this column.
                        return;
                    }
                    else if (e.ColumnName == CL("ATTR_NM"))
                    {
                        // When setUmCheck is on and the partner is being set from empty, any
                        // checked detail row sets setTrcdCheck; the repricing that flag triggers
                        // runs only after the partner lookup succeeds.
                        if(setUmCheck)
                        {
                            //구매정책에 따른 단가 변경
                            if (String.IsNullOrEmpty((_flex_H[e.Row, CL("ATTR_NM")]).ToString()) || e.OriginValue.Equals(string.Empty))
                            {
                                // The loop does not stop early, because one checked row is enough
                                // to set the flag.
                                for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                                {
                                    if(_flex_D.EqualCheckState(i, CHECK_STATE.Checked))
                                    {
                                        setTrcdCheck = true;
                                    }
                                }
                            }
                        }
                        // The partner code goes to TR_CD and the partner name to the name column.
                        sTag1 = "TR_CD";
                        sTag2 = CL("ATTR_NM");
                    }
                    else if (e.ColumnName == "EXCH_CD")
                    {// 화폐코드 Tag
                        // Currency has no name column, so sTag2 stays empty and only the code is
                        // written.
                        sTag1 = "EXCH_CD";
                    }
                    else if (e.ColumnName == CL("REQEMP_NM"))
                    {
                        sTag1 = "REQEMP_CD";
                        sTag2 = CL("REQEMP_NM");
                    }
                    else if (e.ColumnName == CL("UM_NM"))
                    {
                        //단가유형 도움창 Open
                        BPM_UM_FG_PriceHelp oUmFG = new BPM_UM_FG_PriceHelp(BPM_UM_FG_PriceHelp.Module.A, grid[e.Row, "ITEM_CD"]
                                                                                                         , _flex_H["REQR_DT"]
                                                                                                         , _flex_H["TR_CD"]
                                                                                                         , m_sKRW
                                                                                                         , _flex_H["VAT_FG"]);

                        // The price-type help gets the column names UM_FG, the name column and
                        // REQ_UM, plus an empty fourth entry; any result other than OK cancels the
                        // edit.
                        if (BPM_UM_FG_PriceHelp.ResultMode.OK != oUmFG.CodeSearchOrHelpWindow(e, grid, new string[] { "UM_FG", CL("UM_NM"), "REQ_UM", "" }))
                        {
                            e.Cancel = true;
                            return;
                        }

                        // On success the row is recalculated and the handler returns, so the
                        // shared mapping is skipped for this column.
                        _calc.Calc(e.Row);

                        return;
                    }
                    else if(e.ColumnName == "REQ_UM")
                    {
                        // A typed unit price is accepted as it is, with no lookup and no cancel.
                        if (e.Source == CodeHelpEnum.Code)
                        {
                            return;
                        }

                        // The past-price help only opens under price policy "5"; under any other
                        // policy, opening it is cancelled.
                        if(m_SL_CFG_UM != "5")
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The nine parameters keep a fixed order for the procedure.
                        object[] values = new object[9];

                        int iIndex = 0;
                        values[iIndex++] = Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language;
                        values[iIndex++] = Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode;
                        values[iIndex++] = oDIV_CD.AControl.Text.ToString(); //사업장
                        // The department is passed only when GlobalGrant is at least 3, and the
                        // employee only when it equals 4, e.g. grant 3 sends a department and a
                        // null employee.
                        values[iIndex++] = (this.GlobalGrant >= 3) ? oDEPT_CD.AControl.Text.ToString() : null;  //부서
                        values[iIndex++] = (this.GlobalGrant == 4) ? oEMP_CD.AControl.Text.ToString() : null;     //사원
                        // Partner, item, order type and currency come from the current row of each
                        // grid, not from e.Row.
                        values[iIndex++] = _flex_H[(_flex_H.Row), "TR_CD"].ToString();
                        values[iIndex++] = _flex_D[(_flex_D.Row), "ITEM_CD"].ToString();
                        values[iIndex++] = _flex_H[(_flex_H.Row), "PO_FG"].ToString();
                        values[iIndex++] = _flex_H[(_flex_H.Row), "EXCH_CD"].ToString();

                        DataTable dt = (DataTable)Selneza.Asp.Windows.Base.IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_BEFORE_DANGA", values);

                        // More than one past price opens a pick dialog, and exactly one is written
                        // directly; none leaves the cell unchanged without cancelling.
                        if(dt.Rows.Count > 1)
                        {
                            CustomHelpDialog chpDlg = new CustomHelpDialog(dt);
                            chpDlg.VisibleNumber = false;
                            // Mapping names, captions and column sizes all match by position:
                            // date, price, number and sequence, with widths 75, 80, 90 and 30.
                            chpDlg.SetColMappingName(new string[]{ "REQR_DT", e.ColumnName, "REQR_NB", "REQR_SQ" });
                            chpDlg.SetColName(new string[] { LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1047, "품의일자") //품의일자
                                                           , LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가") //단가
                                                           , LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호") //품의번호
                                                           , "No"});
                            chpDlg.SetColFormat("REQR_DT", IGlobal.InfoConfig.SFormat.YearMonthDay);
                            chpDlg.SetColFormat(e.ColumnName, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"));
                            chpDlg.SetColTextAlign("REQR_SQ", TextAlignEnum.RightCenter);
                            chpDlg.SetColTextAlign(e.ColumnName, TextAlignEnum.RightCenter);
                            chpDlg.SetColSize(new int[] { 75, 80, 90, 30 });

                            chpDlg.CanMultiSelect = false;
                            chpDlg.TitleText = LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1080, "직전 단가 도움");//직전 단가 도움

                            if (chpDlg.ShowDialog() == DialogResult.OK)
                            {
                                DataRow drPrevUm = chpDlg.DataRow;

                                _flex_D.FlexGridV2.FinishEditing();

                                // The price is read from the chosen row's REQ_UM field, which is
                                // the column the dialog maps under e.ColumnName here.
                                _flex_D[_flex_D.Row, "REQ_UM"] = drPrevUm["REQ_UM"];

                                _calc.Calc(e.Row);
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else if(dt.Rows.Count == 1)
                        {
                            _flex_D.FlexGridV2.FinishEditing();
                            // With a single past price, no dialog is shown, and the value is
                            // written as text before recalculating.
                            _flex_D[_flex_D.Row, "REQ_UM"] = dt.Rows[0]["REQ_UM"].ToString();
                            _calc.Calc(e.Row);
                        }


                        return;
                    }
                    else if(e.ColumnName == "PJT_CD")
                    {
                        sTag1 = "PJT_CD";
                        sTag2 = CL("PJT_NM");
                    }
                    else
                    {
                        //예외처리
                        return;
                    }


                    // The outer source check already limits the source to these two kinds, so one
                    // of the branches below always sets the result.
                    CODEHELP_RESULT codeHelpResult = CODEHELP_RESULT.OK;
                    // validation check
                    if (e.Source == CodeHelpEnum.Code)
                    {// 코드 입력시
                        // The typed value is set as Code1 before the search, so the search runs on
                        // what the user entered.
                        e.IHelpForm.Code1 = e.EditValue;

                        codeHelpResult = e.IHelpForm.CodeSearch();
                    }
                    else if (e.Source == CodeHelpEnum.Client)
                    {// CodeHelpWindow 
                        codeHelpResult = e.IHelpForm.ShowHelpDialog();
                    }



                    if(codeHelpResult == CODEHELP_RESULT.OK)
                    {
                        if (sTag1.Length > 0)
                        {
                            // Only the first code and the first name returned by the help form are
                            // written, even if it returned several.
                            grid[e.Row, sTag1] = ((object[])e.IHelpForm.CodeValues)[0].ToString();
                        }
                        if (sTag2.Length > 0)
                        {
                            grid[e.Row, sTag2] = ((object[])e.IHelpForm.CodeNames)[0].ToString();
                        }

                        if(e.ColumnName == CL("ATTR_NM"))
                        {
                            // A header that already has a REQR_NB value keeps its prices when the
                            // partner changes.
                            if (!String.IsNullOrEmpty((_flex_H[e.Row, "REQR_NB"]).ToString() ))
                            {
                                return;
                            }

                            if (setTrcdCheck)
                            {
                                // Repricing happens only under policies "2", "3" and "6"; only
                                // then are both flags reset, so under other policies setTrcdCheck
                                // stays set.
                                if (m_SL_CFG_UM == "2" || m_SL_CFG_UM == "3" || m_SL_CFG_UM == "6")
                                {
                                    setChangeUm();
                                    setTrcdCheck = false;
                                    setUmCheck = false;
                                }
                            }
                        }

                        if(e.ColumnName == "UM_NM")
                        {
                            SetUnitUm(e.Row);
                        }
                    }
                    else
                    {
                        if (e.Source == CodeHelpEnum.Code)
                        {
                            Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1079, "코드가 존재하지 않습니다."));//코드가 존재하지 않습니다.
                        }

                        // A failed lookup always cancels the edit, with a message only when the
                        // code was typed.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception oException)
            {
                // Errors from the lookups, the procedure calls and the casts all end here.
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowError(oException);
                e.Cancel = true;
            }
        }


        /// <summary>
        /// 구매정책에 따른 단가 변경
        /// </summary>
        private void setChangeUm()
        {
            // Reprices every detail row from the current header values; a SystemException is shown
            // here, and other exceptions pass to the caller.
            try
            {
                object[] param = new object[2];
                //단가 확인후 화면에 재계산
                for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                {
                    DataRow dr = _flex_D.GetDataRow(i);
                    // The price is looked up from item, request date, partner, currency, VAT flag
                    // and the row's price type, and its first element becomes REQ_UM.
                    param = BPM_UnitPrice.GetPurchasePrice(_flex_D[i, "ITEM_CD"], _flex_H["REQR_DT"], _flex_H["TR_CD"], _flex_H["EXCH_CD"], _flex_H["VAT_FG"], _flex_D[i, "UM_FG"]);
                    dr["REQ_UM"] = param[0].ToString();
                    // Each row is recalculated from its data row, using the VAT flag of the
                    // current header row.
                    _calc.Calc(dr, _flex_H[_flex_H.Row, "VAT_FG"]);
                }
            }
            catch (SystemException se)
            {
                IGlobal.IMFrame.ShowError(se);
            }
        }
        #endregion

        #region 기초자료 문자열 변환
        /// <summary>
        /// 원하는 값의 문자열 변환
        /// </summary>
        /// <param name="value">데이타값</param>
        /// <returns>[string]문자열 변환값</returns>
        public string StrParse(object value)
        {
            // A null value becomes an empty string, and any other value is trimmed, e.g. " A01 "
            // gives "A01".
            if (value != null)
            {
                return value.ToString().Trim();
            }

            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Returns false only when the user chooses to save and the save fails; choosing No, or
        /// having nothing unsaved, returns true so the caller can go on.
        /// </summary>
        private bool SaveMsgAction()          //콤보 체인지 시 아이템 그리드에 값이 있으면 출력
        {
            if (IsSaveData(_flex_H.Row, false) != IsSaveType.NOT_SAVE)
            {
                if (DialogResult.Yes == Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1081, "저장되지 않은 항목이 있습니다.\n\n저장하시겠습니까?")// 저장되지 않은 항목이 있습니다.
                                                           , MessageBoxButtons.YesNo, Selneza.Asp.Windows.Forms.Msg.IconType.Question))
                {
                    // Saves the current header row through the bulk handler; its result decides
                    // whether the caller may go on.
                    if (!Bulk_DBHandler(_flex_H.Row))
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }

            return true;
        }
    }
}
