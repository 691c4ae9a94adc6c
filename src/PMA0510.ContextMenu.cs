/*
 * Handles the right-click menu of the page's header and detail grids, and calls made into this
 * page by a parent. The menu handler switches on the clicked item's Name and works against the
 * current row of the header grid `_flex_H` and the detail grid `_flex_D`. Some branches open
 * lookup or history dialogs. The BOM and set-item branches append rows to the detail grid, the
 * COPY branch turns the current document into a new entry, and another branch starts groupware
 * approval. `ExecuteCall` stores a row handed over by a caller in `m_dtPageCallArgs` and reloads
 * the page, and exceptions in both entry points are reported through `IMFrame.ShowError`.
 */
#region ▶ Import Libraries
using System;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;

using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;
#endregion

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : Selneza.Asp.Windows.Forms.PageBase
    {
        #region ▶ Event Handlers
        void _flex_ContextMenuClick(object sender, EventArgs e)
		{
			try
			{
				// The sender is cast directly, so a sender other than a ToolStripMenuItem throws
				// InvalidCastException, which the catch below reports.
				ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
				switch (mnu.Name)
				{
					case "BPM_STRADE_INFO": //  거래처정보를 여는 메뉴
							// With no vendor code on the header row, the menu does nothing and
							// shows no message.
							if (_flex_H["TR_CD"].Equals("")) return;
							BPM_STRADE_INFO vendor = new BPM_STRADE_INFO(_flex_H["TR_CD"].ToString(),true);
							vendor.ShowDialog();
						break;
                    case "BPM_TR_CREDIT_INFO_DELIVER":   //  거래처별여신현황을 여는 메뉴
						if (_flex_H["TR_CD"].Equals("")) return;
                        // Division text, vendor code and today's short date string are passed; the
                        // two credit branches differ only in the Deliver or Closing enum value.
                        BPM_TR_CREDIT_INFO deliver = new Selneza.Asp.Pages.Common.BPM.BPM_TR_CREDIT_INFO(oDIV_CD.AControl.Text, _flex_H["TR_CD"].ToString(), IGlobal.IMFrame.Dt_TodayShortString, BPM_TR_CREDIT_INFO.TrCreditInfoEnum.Deliver, true);
						deliver.ShowDialog();
                        break;
                    case "BPM_TR_CREDIT_INFO_CLOSING":   //  거래처별여신현황을 여는 메뉴
						if (_flex_H["TR_CD"].Equals("")) return;
                        BPM_TR_CREDIT_INFO closing = new Selneza.Asp.Pages.Common.BPM.BPM_TR_CREDIT_INFO(oDIV_CD.AControl.Text, _flex_H["TR_CD"].ToString(), IGlobal.IMFrame.Dt_TodayShortString, BPM_TR_CREDIT_INFO.TrCreditInfoEnum.Closing, true);
                        closing.ShowDialog();
                        break;
                    case "BPM_SITEM_BOM_HELP":   //  Bom 적용
					case "BPM_SITEM_SET_HELP":
                        // The header reference date must be exactly 8 characters; a blank or
                        // partial value stops with a warning before any dialog opens.
                        if (_flex_H["REQR_DT"].ToString().Length != 8)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1297, "BOM 및 SET품 적용은 기준일(품의일자)가 필요합니다.\r\n품의일자를 입력하고 조회하십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                            return;
						}
						// The current row must be the last detail row. For example, with
						// Rows.Count 5 and Row 3, 3+1 < 5 warns, and only Row 4 passes. Selected
						// rows are written starting at the current row, so applying mid-grid would
						// overwrite the lines below.
						if(_flex_D.Row+1 < _flex_D.Rows.Count)
						{
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1097, "BOM 및 SET품 적용은 멀티 선택입니다.\r\n품목내역의 최하단에서만 적용할 수 있습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
							return;
						}

						DataRow[] dtList = null;

						if (mnu.Name.Equals("BPM_SITEM_BOM_HELP"))
						{
							// The dialog gets the reference date, the current item code and the
							// approved quantity (empty becomes zero), and rows are taken only when
							// it closes with OK.
							BPM_SITEM_BOM_HELP frmBom = new BPM_SITEM_BOM_HELP(_flex_H["REQR_DT"].ToString(), _flex_D["ITEM_CD"].ToString(), EmptyToZero(_flex_D["SUNGIN_QT"]));
							if (frmBom.ShowDialog() == DialogResult.OK)
								dtList = frmBom.SelectedDataRows;
						}
						else
						{
							BPM_SITEM_SET_HELP frmSet = new BPM_SITEM_SET_HELP(_flex_H["REQR_DT"].ToString(), _flex_D["ITEM_CD"].ToString(), EmptyToZero(_flex_D["SUNGIN_QT"]));
							if (frmSet.ShowDialog() == DialogResult.OK)
								dtList = frmSet.SelectedDataRows;
						}

						// A cancelled dialog leaves dtList null and exits here without touching
						// the grid.
						if (dtList == null) { return; }

						int rowIndex = _flex_D.Row;
						int i = 0;
						int nRowAdd = 0;
						
						// An empty selection also exits without changing the grid.
						if (dtList == null || dtList.Length < 1) return;      //  추가할 데이터가 없다.

						DataRow drCopy;

						string[] ret;
						// The vendor's default price type is fetched once before the loop, and
						// only if the grid has the UM_NM column. The first element of the result
						// is read as an object array of code and name, stored as ret[0] and
						// ret[1].
						if (_flex_D.Cols.Contains(CL("UM_NM")))
						{
							object[] pm = BPM_Functions.GetDefaultTradeValues(IGlobal.InfoCompany.CompanyCode, StrParse(_flex_H["TR_CD"]), "POUM_FG");
                            ret = new string[] { StrParse(((object[])pm[0])[0]), StrParse(((object[])pm[0])[1]) };
						}
						else
							ret = null;
						for (i = 0; i < dtList.Length; i++)
						{
							drCopy = dtList[i];
							if (drCopy != null)
							{
								// Rows are written at rowIndex+i. With Row 4, Count 5 and three
								// selections, the targets are rows 4, 5 and 6: row 4 is
								// overwritten, and rows 5 and 6 are each added by `_flex_D_AddRow`
								// first because Count is below nRowAdd+1.
								nRowAdd = rowIndex + i;
								if (_flex_D.Rows.Count < nRowAdd + 1)
								{
									_flex_D_AddRow(true);
								}
								_flex_D[nRowAdd, "ITEM_CD"] = drCopy["ITEM_CD"];
								_flex_D[nRowAdd, CL("ITEM_NM")] = drCopy[CL("ITEM_NM")];
								_flex_D[nRowAdd, CL("ITEM_DC")] = drCopy[CL("ITEM_DC")];
								_flex_D[nRowAdd, "UNITMANG_DC"] = drCopy["UNITMANG_DC"];
								// The dialog's APPLY_QT fills both the requested and the approved
								// quantity.
								_flex_D[nRowAdd, "PREQ_QT"] = drCopy["APPLY_QT"];
								_flex_D[nRowAdd, "SUNGIN_QT"] = drCopy["APPLY_QT"];
								// The set code is written only for rows from the set-item dialog.
								if (mnu.Name.Equals("BPM_SITEM_SET_HELP"))
									_flex_D[nRowAdd, "ITEMSET_CD"] = drCopy["ITEMSET_CD"].ToString();

								// Rows after the first fixed data row copy the management and
								// project codes from the line just above them.
								if (nRowAdd > _flex_D.Rows.Fixed)   //  전 행과 동일하게 관리번호, 프로젝트 코드 처리
								{
									_flex_D[nRowAdd, "MGMT_CD"] = _flex_D[nRowAdd - 1, "MGMT_CD"].ToString();
									_flex_D[nRowAdd, CL("MGMT_NM")] = _flex_D[nRowAdd - 1, CL("MGMT_NM")].ToString();
									_flex_D[nRowAdd, "PJT_CD"] = _flex_D[nRowAdd - 1, "PJT_CD"].ToString();
									_flex_D[nRowAdd, CL("PJT_NM")] = _flex_D[nRowAdd - 1, CL("PJT_NM")].ToString();
								}

								// Configuration values "3" and "4" look up the price type per item
								// through a stored procedure, which costs one call for each
								// written row. An empty result clears both price-type fields
								// instead of falling back to the vendor default.
								if (m_SL_CFG_UM == "3" || m_SL_CFG_UM == "4")           //영업/구매 연동 : 거래처 등록 단가 품번/품명 단가적용
								{
									object[] sppm = new object[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode,
							drCopy["ITEM_CD"].ToString(), _flex_H["TR_CD"].ToString(), _flex_H["EXCH_CD"].ToString(), m_SL_CFG_UM };
									DataTable selectTrUnitPriceItem = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UMFG_SELECT", sppm);
									if (selectTrUnitPriceItem.Rows.Count < 1)
									{
										_flex_D[nRowAdd, "UM_FG"] = "";
										_flex_D[nRowAdd, CL("UM_NM")] = "";
									}
									else
									{
										_flex_D[nRowAdd, "UM_FG"] = selectTrUnitPriceItem.Rows[0]["UM_FG"].ToString();
										_flex_D[nRowAdd, CL("UM_NM")] = selectTrUnitPriceItem.Rows[0][CL("UM_NM")].ToString();
									}
								}
                                // The vendor default applies only where the per-item lookup
                                // above did not run.
                                else if (ret != null)
                                {
                                    _flex_D[nRowAdd, "UM_FG"] = ret[0];
                                    _flex_D[nRowAdd, CL("UM_NM")] = ret[1];
                                }
                                // Called for each written row after its price-type fields have
                                // been filled.
                                SetUnitUm(nRowAdd);
                                if (_flex_H["REQR_DT"].ToString() == "")
                                {
                                    _flex_H.Focus();
                                    _flex_H.Select(_flex_H.Row, "REQR_DT", true);
                                }
                                else
                                {
                                    // Focus moves to the first detail row whose DUE_DT is empty,
                                    // scanning from the first non-fixed row; this repeats for each
                                    // added row.
                                    for (int j = _flex_D.Rows.Fixed; j < _flex_D.Rows.Count; j++)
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
						// nRowAdd holds the index of the last row written, and it is passed here
						// after the loop.
						oneGrid_EnableByFlexCode(_flex_D, nRowAdd);
						break;
					case "BPM_PROGRESS_BEFORE":      //  써킹이력을 여는 메뉴
                        // The before-history dialog needs the request number and sequence on the
                        // current detail row. Rows without them get a warning instead.
                        if (EmptyToNull(_flex_D["REQ_NB"]) == null || EmptyToNull(_flex_D["REQ_SQ"]) == null)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1098, "해당 품의건은 청구 적용을 받지 않았거나, 저장되지 않았습니다.\r\nBEFORE 이력 정보를 조회할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
							return;
						}
						BPM_PROGRESS_BEFORE frm = new BPM_PROGRESS_BEFORE("LPUR_REQ",
							new object[]{ "REQ_NB", _flex_D["REQ_NB"] } ,
						new object[]{ "REQ_SQ", _flex_D["REQ_SQ"] },
						new String[] {"REQ_DT", "REQ_NB", "REQ_SQ", "PREQ_QT" },
                        new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1012, "청구일자"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1011, "청구번호"), "No", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1018, "청구수량") }
						);
						frm.ShowDialog();
						break;
                    case "BPM_PROGRESS_AFTER":       //  써킹이력을 여는 메뉴
						if (EmptyToNull(_flex_D["REQR_NB"]) == null || EmptyToNull(_flex_D["REQR_SQ"]) == null)
						{
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1099, "저장된 값만 이력정보를 조회할 수 있습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
							return;
						}
						// The after-history dialog is keyed on the document number and sequence.
						// It also receives the approved quantity (empty becomes zero) and a label
						// for the not-yet-ordered quantity.
						BPM_PROGRESS_AFTER frm_after = new BPM_PROGRESS_AFTER("LPO",
						new object[]{ "REQR_NB", _flex_D["REQR_NB"] } ,
						new object[]{ "REQR_SQ", _flex_D["REQR_SQ"] },
						new String[] {"PO_DT", "PO_NB", "PO_SQ", "PO_QT" },
                        new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1100, "발주일자"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1101, "발주번호"), "No", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1102, "적용수량") },
                            EmptyToZero(_flex_D["SUNGIN_QT"]), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1103, "미발주수량"));
						frm_after.ShowDialog();
						break;
					case "COPY":   //  현재의 내용을 새로운 입력 모드로 작성하므로 권한이 있어야 한다.
						// Copying needs insert permission, a saved document number, and a true
						// result from `SaveMsgAction`, checked in that order.
						if (!IGlobal.CurrentPage.CanInsert)
						{
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1104, "입력 권한이 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
							return;
						}

						if (_flex_H["REQR_NB"].ToString().Equals(""))
						{
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1298, "원본 품의건이 없습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
							return;
						}

						if (!SaveMsgAction()) return;

						// Header defaults set CO_CD to the current company, SUNGIN_YN to "0" and
						// SUNGIN_DT to empty. A false result returns before the success message.
						if (!BPM_Functions.Copy_Header_Detail(_flex_H, _flex_D,
							"REQR_DT",
							new string[]{ 
								 "REQR_NB",
								 "REQR_DT",
								 "CO_CD",
								 "DIV_CD",
								 "EMP_CD",
								 "SUNGIN_YN",
								 "SUNGIN_DT",
								 "APPRO_KEY",
								 "APPRO_STATE",
								 "APPRO_STATE_NM",
								 "MEMO_CD",
								 "CHECK_PEN"},
							new string[]{
								"REQR_NB", 
								"REQR_SQ", 
								"CO_CD", 
								"REQ_NB", 
								"REQ_SQ",
								"MEMO_CD",
								"CHECK_PEN" },
							false,
							new object[] { 
								new object[] { "CO_CD", IGlobal.InfoCompany.CompanyCode }, 
								new object[] { "SUNGIN_YN", "0" }, 
								new object[] { "SUNGIN_DT", "" }} ,
							new object[] { 
								new object[] { "CO_CD", IGlobal.InfoCompany.CompanyCode }, 
								new object[] { "USE_YN", "1" }, 
								new object[] { "EXPIRE_YN", "1" } }))
							return;
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1106, "복사되었습니다. 품의일자를 입력하고 저장하십시오."), MessageBoxButtons.OK, Msg.IconType.Success);

						break;
					case "BPM_GROUPWARE":   //  결재 상신
						bpGroupware.OpenGroupWareCheck();
						break;
                    case "BPM_WH_LC_INVENTORY":   // 품목별 제조사별 창고별 현재 재고 조회
                        // The first four characters of the trimmed reference date are passed; a
                        // value shorter than four characters makes Substring throw, and the catch
                        // below reports it.
                        BPM_WH_LC_INVENTORY warehouse = new BPM_WH_LC_INVENTORY(oDIV_CD.AControlText, _flex_H["REQR_DT"].ToString().Trim().Substring(0, 4), _flex_D["ITEM_CD"].ToString());
                        warehouse.ShowWarehouseField = true;
						warehouse.ShowDialog();
						break;
				}
			}
			catch(Exception ex)
			{
				// Any exception from any branch is shown to the user rather than propagated.
				IGlobal.IMFrame.ShowError(ex);
			}
        }
		#endregion

		#region ▶ Parent Event Handler
		/// <summary>
		/// ExeCute from Parent
		/// </summary>
		/// <param name="args">PageCallArgs</param>
		/// <returns></returns>
		public override object ExecuteCall(PageCallArgs args) 
		{
			try
			{
				// Cleared on every call, so a row from an earlier call does not carry over when
				// the parameter is of another type.
				m_dtPageCallArgs = null;
				if (args.Parameter is OpenEditMenuInFlexGrid.PageCalledParam)
				{
					m_dtPageCallArgs = ((OpenEditMenuInFlexGrid.PageCalledParam)args.Parameter).CalledDataRow;
                    // The page reloads only when it is attached to a parent and `SaveMsgAction`
                    // returns true.
                    if (this.Parent != null && SaveMsgAction())
					{
						StartInitData();
					}
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
			// Always returns an empty string, whatever path was taken.
			return string.Empty;
		}
		#endregion

        #region ▶ COMBO 생성 함수
		/// <summary>
		/// Calls USP_SYB0020_MSM with the language, company code and the given configuration code,
		/// and casts the result to a string array; a result of another type throws
		/// InvalidCastException to the caller.
		/// </summary>
		private string[] GET_SP_CFG_VALUE_FG(string cfg_cd)
		{
			object[] pm = new object[] { IGlobal.GlobalConfig.CApplication.Language,
                    IGlobal.GlobalConfig.CApplication.CCode, cfg_cd };

			string[] ret = (string[])IGlobal.IMFrame.Invoke("USP_SYB0020_MSM", pm);
			return ret;
		}

		#endregion

        #region ▶ Overrides Methods : Dispose
        /// <summary>
        /// 모든 사용 파일을 해제합니다.
        /// </summary>
        /// <param name="disposing">관리 되는 리소스가 삭제 되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, and base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		#region ▶ Methoes
		/// <summary>
		/// Only sets setUmCheck to true; nothing here resets it.
		/// </summary>
		public void IsSetUm()
		{
			setUmCheck = true;
		}
		#endregion
    }
}
