/*
 * Dispatches the purchase request page's custom toolbar buttons by control name, and maps a
 * keyboard shortcut onto one of them. Most branches work on the current row of the header grid
 * _flex_H or the detail grid _flex_D. Many first check that data has been retrieved by comparing
 * Rows.Count with Rows.Fixed. Dialogs are created, shown modally, read back and disposed inside
 * each branch. The request-apply and quote-apply branches both set the shared saleYN flag before
 * handing the dialog's table to ApplyData or ApplyAllData, so whichever branch ran last decides
 * the flag's value. OnUIKeyDown first lets grid tab navigation consume a key, and only then routes
 * F6 back into OnToolBarCustom.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    /// <summary>
    /// 구매업무 - 구매요청의뢰서 (PMA0510)
    /// 설    명 : 구매 프로세스 Start!!
    /// </summary>
    public partial class PMA0510 : PageBase
    {
        #region [ToolBar 이벤트]
        //..............................................................................................................
        protected override void OnToolBarCustom(object sender, System.EventArgs e)
        {
            // Dispatch is purely by the sender's Name, so a renamed button silently falls to the
            // default case; the event args are never read, which is why OnUIKeyDown can pass null.
            Control control = (Control)sender;
            int iSelectRow = 0;
            DataRow drCurrent = null;

            switch (control.Name)
            {
                case "btn_LPURREQ_RLSE_Form":
                {
                    // Edits payment and delivery terms of the header row under the cursor; a
                    // negative Row means there is no current row, and then nothing happens.
                    iSelectRow = _flex_H.Row;

                    if( iSelectRow >= 0 )
                    {
                        drCurrent = _flex_H.GetDataRow(iSelectRow);

                        PMA0510_DETAIL frmSchedule = new PMA0510_DETAIL();

                        // The dialog is seeded with six values in a fixed order: payment code,
                        // localized payment name (column resolved through CL), delivery condition
                        // and three remark fields.
                        frmSchedule.SetDisplay(drCurrent["PAY_CD"].ToString(), drCurrent[base.CL("PAY_NM")].ToString(), drCurrent["DELCON_DC"].ToString(), drCurrent["REMARK_DC1"].ToString(), drCurrent["REMARK_DC2"].ToString(), drCurrent["REMARK_DC3"].ToString()); 

                        // Only an OK result writes back; any other result leaves the header row
                        // unchanged.
                        if (frmSchedule.ShowDialog() == DialogResult.OK)
                        {
                            string[] Arg_Return = new string[6]; //Return 받을 수
                            int iVal = 0;

                            // GetDisplay must return the values in the same order SetDisplay
                            // received them; iVal walks indices 0 to 5, so the array needs at
                            // least six entries.
                            Arg_Return = frmSchedule.GetDisplay();

                            drCurrent["PAY_CD"] = Arg_Return[iVal++];
                            drCurrent[base.CL("PAY_NM")] = Arg_Return[iVal++];
                            drCurrent["DELCON_DC"] = Arg_Return[iVal++];
                            drCurrent["REMARK_DC1"] = Arg_Return[iVal++];
                            drCurrent["REMARK_DC2"] = Arg_Return[iVal++];
                            drCurrent["REMARK_DC3"] = Arg_Return[iVal++];
                        }
                        // Disposed on both the OK and the cancel path, because it is outside the
                        // OK block.
                        frmSchedule.Dispose();
                    }
                }
                break;

                #region [PMA0510_GET_LPUR_REQ_Form] 청구적용 이벤트
                case "btn_PMA0510_GET_LPUR_REQ_Form": 

                    // Rows.Count <= Rows.Fixed means only fixed header rows exist, i.e. nothing
                    // has been retrieved yet; with one fixed row, a Count of 1 triggers the
                    // warning.
                    if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                    {
                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1072, "조회 후 청구적용 조회를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    }
                    else 
                    {
                        // Request apply is allowed only when REQODR_FG of the current header row
                        // is "0" or empty, and is refused when SUNGIN_YN is "1" on a row that
                        // already has a REQR_NB.
                        if (_flex_H[_flex_H.Row, "REQODR_FG"].ToString() != "0" && _flex_H[_flex_H.Row, "REQODR_FG"].ToString() != "")
                        {
                            IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1073, "품의구분이 '0.청구품의'가 아닌 경우에는 청구적용을 받으실 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "1"
                            && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "")
                        {
                            IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1074, "승인구분이 1.승인인 경우에는 청구적용을 받으실 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else
                        {
                            // The dialog receives this page; saleYN is cleared here, while the
                            // quote branch sets it true, so the flag tells the apply methods which
                            // source the lines came from.
                            PMA0510_GET_LPUR_REQ getValue = new PMA0510_GET_LPUR_REQ(this);
                            DialogResult result = getValue.ShowDialog();
                            saleYN = false;
                            // The table is read before the result is checked. OK applies it
                            // through ApplyData, and Yes passes it with the dialog's VAT type,
                            // plan code and name, due-date check and ship-request date to
                            // ApplyAllData. Any other result applies nothing.
                            DataTable dt = getValue.GetApplyDataTable();

                            if (result == DialogResult.OK)
                            {
                                ApplyData(dt);
                            }
                            else if (result == DialogResult.Yes)
                            {
                                this.ApplyAllData(dt, getValue.getVAT_FG(), getValue.getPLN_CD(), getValue.getPLN_NM(), getValue.getCheckDUE_DT(), getValue.getSHIPREQ_DT());
                            }
                            // Disposal comes after the apply calls, because those calls still read
                            // values from the dialog.
                            getValue.Dispose();
                        }
                    }
                    break;
                #endregion End of [PMA0510_GET_LPUR_REQ_Form] 청구적용 이벤트

                #region [lRLSE_FG] 릴리스구분 버튼 이벤트
                case "btnFG":
                    // Only shows the release-type dialog; no result is read back.
                    PMA0510_RLSE_FG frm = new PMA0510_RLSE_FG(); 
                    frm.ShowDialog();
                    frm.Dispose();
                    break;
                #endregion [lRLSE_FG] 릴리스구분 버튼 이벤트

                #region 재고확인 버튼 이벤트
                case "btn_JAEGO":
                    // Stock check warns when nothing has been retrieved, but returns silently when
                    // there are no detail lines or the current line has no item code.
                    if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                    {
                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1075, "조회 후 재고확인을 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        return;
                    }

                    if (this._flex_D.Rows.Count <= this._flex_D.Rows.Fixed)
                    {
                        return;
                    }

                    // The current detail row supplies the item; the date comes from the header's
                    // current row.
                    drCurrent = this._flex_D.GetDataRow(this._flex_D.Row);
                    if (drCurrent["ITEM_CD"].ToString() == "")
                    {
                        return;
                    }
                    
                    #region Set Data
                    // GetInvInfo takes the header REQR_DT, the item, the division, three nulls and
                    // both checkboxes as "1"/"0" flags. The result is read by fixed positions (15,
                    // 16, 17, then 8, 11, 14), so it must hold at least 18 entries, and those
                    // entries must be strings for the casts.
                    object[] values = BPM_Functions.GetInvInfo(_flex_H["REQR_DT"], drCurrent["ITEM_CD"], oDIV_CD.AControlText, null, null, null, checkBoxJaego_1.Checked ? "1" : "0", checkBoxJaego_2.Checked ? "1" : "0");
                    this.oJaego_1.AControl.Text = (string)values[15];
                    this.oJaego_2.AControl.Text = (string)values[16];
                    this.oJaego_3.AControl.Text = (string)values[17];

                    this.oJaego_4.AControl.Text = (string)values[8];
                    this.oJaego_5.AControl.Text = (string)values[11];
                    this.oJaego_6.AControl.Text = (string)values[14];
                    #endregion

                    break;
                #endregion 재고확인 버튼 이벤트


                #region GroupWare

                case "btn_Progress": //기안진행상황 이벤트 
                    // Shows the progress dialog modally; no page state is read or changed.
                    BPM_MENU_PROGRESS pgsForm = new BPM_MENU_PROGRESS();
                    pgsForm.ShowDialog();
                    pgsForm.Dispose();
                    break;

                case "_btnGroupware":
                    // Approval proceeds only when the current header row has a REQR_NB and its
                    // check state is not Checked; every other case shows the selection message.
                    if (_flex_H["REQR_NB"].ToString() == "" || (_flex_H["REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.Checked))
                    {
                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1164, "품의 항목을 선택해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Information);
                    }
                    else
                    {
                        // SaveMsgAction must return true before any HTML is built; when it returns
                        // false the branch ends without a message.
                        if (SaveMsgAction())
                        {
                            string sHtmlCode;

                            // One specific customer code in m_strCUST_CD selects createHTML_N3370;
                            // all other codes use createHTML, and both build from the same
                            // REQR_NB.
                            if (this.m_strCUST_CD.Equals("N3370"))
                            {
                                sHtmlCode = createHTML_N3370(_flex_H["REQR_NB"].ToString());
                            }
                            else
                            {
                                sHtmlCode = createHTML(_flex_H["REQR_NB"].ToString());
                            }
                            // An empty string from either builder means no request items were
                            // found, so approval is not requested.
                            if (sHtmlCode == "")
                            {
                                IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1165, "조회된 품의 항목이 없어 결재 요청을 할 수 없습니다."));
                            }
                            else
                            {
                                // ApproveSlipAuto receives the header row index, its employee,
                                // division and department, a fixed code string and the generated
                                // HTML body.
                                bpGroupware.ApproveSlipAuto(_flex_H.Row, _flex_H["EMP_CD"], _flex_H["DIV_CD"], _flex_H["DEPT_CD"], "31000011", sHtmlCode);
                            }
                        }
                    }
                    break;
                #endregion GroupWare

                #region [견적적용]
                case "btn_EST_38463":
                    // Quote apply repeats the request-apply guards with its own message numbers;
                    // only the dialog type and the sale values differ.
                    if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                    {
                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1394, "조회 후 견적적용 조회를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    }
                    else
                    {
                        if (_flex_H[_flex_H.Row, "REQODR_FG"].ToString() != "0" && _flex_H[_flex_H.Row, "REQODR_FG"].ToString() != "")
                        {
                            IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1395, "품의구분이 '0.청구품의'가 아닌 경우에는 견적적용을 받으실 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "1"
                            && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "")
                        {
                            IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1396, "승인구분이 1.승인인 경우에는 견적적용을 받으실 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else
                        {
                            PMA0510_GET_EST_38463 getValue = new PMA0510_GET_EST_38463(this);
                            DialogResult result = getValue.ShowDialog();
                            // saleYN is set true and m_saleVal is taken from the dialog before
                            // either apply method runs, so both values are in place when the lines
                            // are applied.
                            saleYN = true;
                            m_saleVal = getValue.SaleVal();
                            DataTable dt38463 = getValue.GetApplyDataTable();

                            if (result == DialogResult.OK)
                            {
                                ApplyData(dt38463);
                            }
                            else if (result == DialogResult.Yes)
                            {
                                this.ApplyAllData(dt38463, getValue.getVAT_FG(), getValue.getPLN_CD(), getValue.getPLN_NM(), getValue.getCheckDUE_DT(), getValue.getSHIPREQ_DT());
                            }
                            // Disposed after ApplyData/ApplyAllData for the same reason as in the
                            // request branch.
                            getValue.Dispose();
                        }
                    }
                    break;
                #endregion End of [견적적용]

                #region [PJT BOM]
                case "btn_BOM_MSM":
                    // When this customization is off the button does nothing, with no message.
                    if (!isCustomizeMSM)
                    {
                        return;
                    }
                    
                    if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1416, "조회 후 PJT BOM을 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        return;
                    }

                    // Lines may only be appended from the bottom: with 5 rows, Row 4 gives 5 < 5
                    // (false) and proceeds, while Row 3 gives 4 < 5 and shows the message.
                    if (this._flex_D.Row + 1 < this._flex_D.Rows.Count)
                    {
                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1431, "품목내역의 최하단에서만 적용할 수 있습니다."), MessageBoxButtons.OK, Msg.IconType.Information);
                        return;
                    }
                    
                    // drItems stays null unless the dialog returns OK, so a cancelled dialog
                    // applies nothing.
                    DataRow[] drItems = null;
                    // The help dialog receives the header's ATTR_NM, the project code and name
                    // from the line form, the division, department and employee, and the flag
                    // true.
                    PMA0510_BOM_MSM_HelpDlg dlghelp = new PMA0510_BOM_MSM_HelpDlg(_flex_H.Rows[_flex_H.Row]["ATTR_NM"].ToString(),
                        oD_PJT_CD.AControlText, oD_PJT_CD.CControlText,
                        oDIV_CD.AControlText, oDEPT_CD.AControlText, oEMP_CD.AControlText, true);
                    if (dlghelp.ShowDialog() == DialogResult.OK)
                    {
                        drItems = dlghelp.SelectedDataRows;
                    }

                    // When the dialog reports CheckTrCd as true, no lines are applied and
                    // InitGrid_H_List runs instead.
                    if (dlghelp.CheckTrCd == false)
                    {
                        if (drItems != null)
                        {
                            // Target rows are numbered from RowCount upward, one per selected
                            // item, so item i lands at iApplyRow + i.
                            int iApplyRow = _flex_D.RowCount;
                            int iSelectedRow = 0;
                            string strVat_FG = null;
                            decimal dUM_CR = 0;

                            for (int i = 0; i < drItems.Length; i++)
                            {
                                DataRow drItem = drItems[i];
                                // A null entry is skipped, but i still advances, so the row index
                                // it would have used is left untouched.
                                if (drItem != null)
                                {
                                    object[] umValues = new object[2];
                                    // The purchase price is looked up per item from the item, the
                                    // request date, the header TR_CD, a fixed "KRW" currency and
                                    // the item's POUM_FG; the result carries at least two prices.
                                    umValues = bpFunction.Get_COMMON_BPM_GET_PUR_UM(IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, drItem["ITEM_CD"].ToString(), oREQR_DT.BControlText, _flex_H["TR_CD"].ToString(), "KRW", drItem["POUM_FG"].ToString());
                                    strVat_FG = _flex_H["VAT_FG"].ToString();
                                    // VAT_FG "2" or "4" takes the second price, and any other
                                    // value takes the first; EmptyToZero turns an empty value into
                                    // 0.
                                    if (strVat_FG == "2" || strVat_FG == "4")
                                    {
                                        dUM_CR = BPM_Empty.EmptyToZero(umValues[1]);
                                    }
                                    else
                                    {
                                        dUM_CR = BPM_Empty.EmptyToZero(umValues[0]);
                                    }

                                    iSelectedRow = iApplyRow + i;

                                    // A row is added only when the target index is past the grid's
                                    // end: with Rows.Count 3 and target 3, 3 < 4 adds a row;
                                    // otherwise the existing row at that index is overwritten.
                                    if (this._flex_D.Rows.Count < iSelectedRow + 1)
                                    {
                                        // A new row is stamped with the company and the header's
                                        // REQR_NB before AddFinished, so it belongs to the current
                                        // request.
                                        DataRow newrow = this._flex_D.AddDataRow();
											
											newrow["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
											
											newrow["REQR_NB"] = this._flex_H["REQR_NB"];
											
                                        this._flex_D.AddFinished("ITEM_CD");
                                    }

                                    this._flex_D[iSelectedRow, "ITEM_CD"] = drItem["ITEM_CD"];
                                    this._flex_D[iSelectedRow, base.CL("ITEM_NM")] = drItem[base.CL("ITEM_NM")];
                                    this._flex_D[iSelectedRow, base.CL("ITEM_DC")] = drItem[base.CL("ITEM_DC")];
                                    this._flex_D[iSelectedRow, "UNITMANG_DC"] = drItem["UNITMANG_DC"];
                                    // The BOM quantity fills both the requested and the approved
                                    // quantity.
                                    this._flex_D[iSelectedRow, "PREQ_QT"] = BPM_Empty.EmptyToZero(drItem["ITEM_QT"]); //청구수량
                                    this._flex_D[iSelectedRow, "SUNGIN_QT"] = BPM_Empty.EmptyToZero(drItem["ITEM_QT"]); //승인수량
                                    this._flex_D[iSelectedRow, "REQ_UM"] = dUM_CR;
                                    // The project goes through the line form into the current
                                    // line, so each applied line carries the selected project.
                                    this.oD_PJT_CD.AControlText = dlghelp.SelectedPjt[0];
                                    this.oD_PJT_CD.CControlText = dlghelp.SelectedPjt[1];

                                    // Calc runs after price and quantities are in place; calling
                                    // it earlier would compute from the old values.
                                    _calc.Calc(iSelectedRow);

                                    // This runs for every item, so the final cursor reflects the
                                    // last pass: either the header REQR_DT cell when the date is
                                    // empty, or else the first detail row still lacking DUE_DT.
                                    if (this._flex_H["REQR_DT"].ToString() == "")
                                    {
                                        _flex_H.Focus();
                                        _flex_H.Select(_flex_H.Row, "REQR_DT", true); // 요청일자
                                    }
                                    else
                                    {
                                        for (int j= _flex_D.Rows.Fixed; j < _flex_D.Rows.Count; j++)
                                        {
                                            if (_flex_D[j, "DUE_DT"].ToString() == "")
                                            {
                                                _flex_D.Select(j, "DUE_DT", true);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Runs once after the loop with the last target row, or 0 if the loop
                            // processed no entry.
                            oneGrid_EnableByFlexCode(_flex_D, iSelectedRow);
                        }
                    }
                    else
                    {
                        // Reached only when CheckTrCd is true; nothing is applied on this path.
                        InitGrid_H_List();
                    }
                    // The dialog is disposed only after the loop, because the loop reads
                    // SelectedPjt from it on each pass.
                    dlghelp.Dispose();
                    break;
                #endregion End of PJT BOM btn_BOM_MSM

                #region [btnSWC1 BOM정전개]

                case "btnSWC1":
                    // When this customization is off the button does nothing, with no message.
                    if (!isCustomizeTELRELOR)
                    {
                        return;
                    }

                    if (_flex_D.Rows.Count <= _flex_D.Rows.Fixed)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1449, "조회 후 BOM정전개를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    }
                    else if (!String.IsNullOrEmpty(_flex_D[_flex_D.Row, "ITEM_CD"].ToString()) && _flex_D.Rows.Count > _flex_D.Rows.Fixed)
                    {
                        // Opens page SYSE050 rather than a dialog; NewCreate is false, and the
                        // caller code is set to the same page code.
                        PageCallArgs menu = new PageCallArgs("SYSE050", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1450, "BOM정전개II"));
                        menu.NewCreate = false;
                        menu.CallerCode = "SYSE050";
                        // The parameter is six semicolon-joined fields in fixed order: item code,
                        // name, description, unit, DOMYEON, header REQR_DT. For example, item A1
                        // named Bolt gives "A1;Bolt;..." followed by the remaining four fields.
                        menu.Parameter = String.Concat(
                            _flex_D[_flex_D.Row, "ITEM_CD"].ToString(), ";"
                            , _flex_D[_flex_D.Row, CL("ITEM_NM")].ToString(), ";"
                            , _flex_D[_flex_D.Row, CL("ITEM_DC")].ToString(), ";"
                            , _flex_D[_flex_D.Row, CL("UNIT_DC")].ToString(), ";"
                            , _flex_D[_flex_D.Row, "DOMYEON"].ToString(), ";"
                            , _flex_H[_flex_H.Row, "REQR_DT"].ToString()
                        );
                        
                        IGlobal.IMFrame.CallPage(menu);
                    }
                    break;
                #endregion [btnSWC1 BOM정전개]

                #region [btnSWC2 도면보기]
                case "btnSWC2": //도면보기 
                    // When this customization is off the button does nothing, with no message.
                    if (!isCustomizeTELRELOR)
                    {
                        return;
                    }

                    try
                    {
                        if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1439, "조회 후 도면보기를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else
                        {
                            // A missing detail line or an empty item code ends the branch
                            // silently; only an empty DOMYEON shows a message.
                            if (_flex_D.Rows.Count > _flex_D.Rows.Fixed && !String.IsNullOrEmpty(_flex_D[_flex_D.Row, "ITEM_CD"].ToString()))
                            {
                                if (String.IsNullOrEmpty(_flex_D[_flex_D.Row, "DOMYEON"].ToString()))
                                {
                                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1440, "등록된 도면이 없습니다."));
                                    return;
                                }

                                // The stored path is split on backslashes; fewer than two parts
                                // means it has no directory part, so the user is pointed to the
                                // item registration screen.
                                var tmp = _flex_D[_flex_D.Row, "DOMYEON"].ToString().Split('\\');

                                if (tmp.Length <= 1)
                                {
                                    IGlobal.IMFrame.ShowMsg(String.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1441, "품목등록 메뉴에서 '{0}' 품번 도면을 확인해주시기 바랍니다."), _flex_D[_flex_D.Row, "ITEM_CD"].ToString()));
                                    return;
                                }

                                // The last segment is the file name, and Remove cuts it off the
                                // end: "C:\dwg\a.pdf" gives file "a.pdf" and directory "C:\dwg\".
                                var strFileNM = tmp[tmp.Length - 1];
                                var len = _flex_D[_flex_D.Row, "DOMYEON"].ToString().Length;
                                var countCharNM = strFileNM.Length;
                                string strPath = _flex_D[_flex_D.Row, "DOMYEON"].ToString().Remove((len - countCharNM),countCharNM);
                                
                                DirectoryInfo d = new DirectoryInfo(strPath);
                                if (d.Exists)
                                {
                                    // The file name is used as the GetFiles search pattern; a
                                    // non-empty result counts as the file being present.
                                    FileInfo[] Files = d.GetFiles(strFileNM);
                                    if (Files != null && Files.Length > 0)
                                    {
                                        // The full stored path is passed to Process.Start, so the
                                        // system decides which program opens it.
                                        System.Diagnostics.Process.Start(_flex_D[_flex_D.Row, "DOMYEON"].ToString());
                                    }
                                    else
                                    {
                                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1442, "파일이 존재하지 않습니다."));
                                        return;
                                    }
                                }
                                else
                                {
                                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1443, "파일 경로가 존재하지 않습니다."));
                                    return;
                                }
                            }                           
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in this branch, including path or process errors, is shown
                        // through ShowError and not rethrown.
                        IGlobal.IMFrame.ShowError(ex);
                    }
                    break;
                #endregion [btnSWC2 도면보기]

                #region [btnSWC3 비고확인()]
                case "btnSWC3": //비고확인() 
                    // When this customization is off the button does nothing, with no message.
                    if (!isCustomizeTELRELOR)
                    {
                        return;
                    }
                    try
                    {
                        if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1444, "조회 후 비고확인을 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }
                        else
                        {
                            // Same path handling as the drawing branch, but on REMARK_DC; a path
                            // without a backslash is reported as a wrong file format.
                            if (_flex_D.Rows.Count > _flex_D.Rows.Fixed && !String.IsNullOrEmpty(_flex_D[_flex_D.Row, "ITEM_CD"].ToString()))
                            {
                                if (String.IsNullOrEmpty(_flex_D[_flex_D.Row, "REMARK_DC"].ToString()))
                                {
                                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1445, "등록된 파일이 없습니다."));
                                    return;
                                }

                                var tmp = _flex_D[_flex_D.Row, "REMARK_DC"].ToString().Split('\\');
                                if (tmp.Length <= 1)
                                {
                                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1446, "잘못된 파일 형식입니다.."));
                                    return;
                                }
                                var strFileNM = tmp[tmp.Length - 1];

                                var len = _flex_D[_flex_D.Row, "REMARK_DC"].ToString().Length;
                                var countCharNM = strFileNM.Length;
                                // For example, "D:\memo\x.txt" leaves "D:\memo\" as the directory
                                // to check.
                                string strPath = _flex_D[_flex_D.Row, "REMARK_DC"].ToString().Remove((len - countCharNM), countCharNM);

                                DirectoryInfo d = new DirectoryInfo(strPath);
                                if (d.Exists)
                                {
                                    FileInfo[] Files = d.GetFiles(strFileNM);
                                    if (Files != null && Files.Length > 0)
                                    {
                                        // The remark file is passed to Process.Start in the same
                                        // way as the drawing file.
                                        System.Diagnostics.Process.Start(_flex_D[_flex_D.Row, "REMARK_DC"].ToString());
                                    }
                                    else
                                    {
                                        IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1442, "파일이 존재하지 않습니다."));
                                        return;
                                    }
                                }
                                else
                                {
                                    IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1443, "파일 경로가 존재하지 않습니다."));
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported through ShowError and the handler then returns
                        // normally.
                        IGlobal.IMFrame.ShowError(ex);
                    }
                    break;
                #endregion [btnSWC3 비고확인()]

                default:
                    break;
            }
        }

        protected override void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs keyData)
        {
            // The grid with focus is read first, because tab navigation depends on which grid has
            // focus.
            var findedGrid = base.FocusedGrid2;
			
			// A non-null result means the key was used to move between the three grids, so
			// shortcut handling is skipped for that key.
			if (BPM_Functions.TabMoveGridMove(keyData, findedGrid, new Control[] { this._flex_H, this._flex_D, this.oneGrid2 }) != null)
			{
				return;
			}
			

            switch (keyData.Key)
            {
                case Keys.F6:
                    // F6 runs the request-apply branch through OnToolBarCustom, so the same guards
                    // and messages apply as for the button.
                    OnToolBarCustom(btn_PMA0510_GET_LPUR_REQ_Form, null);
                    break;

                default:
                    break;
            }
        }
        #endregion
    }
}
