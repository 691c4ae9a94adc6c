/*
 * Handles the delete, print and close toolbar actions for a purchase request screen that has a
 * header grid (_flex_H) and a detail grid (_flex_D). Delete scans the checked rows of both grids
 * and sets aside rows under an approved, numbered, partially checked header. In groupware mode it
 * then blocks rows by approval state and asks for confirmation. It removes a row only when a
 * stored procedure reports no purchase order for its request number. Print needs at least one
 * checked header row before it sets up the shared print helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.BpControls;

using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Print;
using Selneza.BCL.Util;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	#region Class 선언부

	/// <summary>
	/// 구매품의 화면입니다.
	/// </summary>
    public partial class PMA0510 : Selneza.Asp.Windows.Forms.PageBase
    {
		#region	상위 폼 이벤트
		/// <summary>
		/// [삭제]버튼 클릭시
		/// </summary>
		protected override void OnToolBarDelete()
		{
			try
			{
				int i = 0;
				bool isChecked_D = false;
				bool isChecked_H = false;
				bool bIsManager = false;
				// With an empty header grid there is nothing to delete, so the method returns
				// before any scan.
				if (_flex_H.RowCount <= 0)
				{
					MSG.Show(MSG.msgType.GR_NO_DATA_DELETE);
					return;
				}
				// 그룹웨어 프로젝트에 체크된 row가 있는지 확인(Begin)
				for (i = _flex_D.Rows.Count - 1; i >= _flex_D.Rows.Fixed; i--)
				{
					// Detail rows are judged by the current header row. A checked row under an
					// approved header with a request number and a partial check only sets
					// bIsManager. Any other checked row sets isChecked_D and ends the scan.
					if (_flex_D.GetCellCheck(i, "S"))
					{
						if (_flex_H["SUNGIN_YN"].ToString().Equals("1") && _flex_H["REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.PartialChecked)
						{
							bIsManager = true;
						}
						else
						{
							isChecked_D = true;
							break;
						}
					}
				}
				for (i = _flex_H.Rows.Count - 1; i >= _flex_H.Rows.Fixed; i--)
				{
					if (_flex_H.GetCellCheck(i, "S"))
					{
						// Header rows use the same rule as detail rows, but each row is judged by
						// its own values.
						if (_flex_H[i, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[i, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(i) == CHECK_STATE.PartialChecked)
						{
							bIsManager = true;
						}
						else
						{
							isChecked_H = true;
							break;
						}
					}
				}
				// 그룹웨어 프로젝트에 체크된 row가 있는지 확인(End)
				// 결재상신, 결재진행중일 경우 삭제할 수 없음(Begin)
				if (isChecked_D || isChecked_H)
				{
					// The approval state check applies only in groupware mode.
					if (m_bIsGroupware)
					{
						bool bCheck = false;
						int n_state = 0;
						if (isChecked_H)
						{
							System.Data.DataTable dt_CheckRow = _flex_H.GetCheckedRows("S");//fleGrid 의 헤더.
							foreach (System.Data.DataRow dr in dt_CheckRow.Rows)
							{
								// A state that does not parse becomes 2 and is allowed, like 0, -1
								// and -3. For example, "abc" becomes 2 and passes, while "1" sets
								// bCheck and blocks the whole delete.
								if (!int.TryParse(dr["APPRO_STATE"].ToString(), out n_state))
									n_state = 2;
								//0인 경우는 미결,-1:진행,-3:상신할 항목이기 때문에 삭제하면 안됨.
								if (n_state != 2 && n_state != 0 && n_state != -1 && n_state!=-3)
								{
									bCheck = true;
									break;
								}
							}
						}
						if (isChecked_D && !bCheck)
						{
							// Checked detail rows use the current header's approval state. This
							// check is skipped when the header check has already blocked the
							// delete.
							if (!int.TryParse(_flex_H["APPRO_STATE"].ToString(), out n_state))
								n_state = 2;
							//0인 경우는 미결,-1:진행,-3:상신할 항목이기 때문에 삭제하면 안됨.
							if (n_state != 2 && n_state != 0 && n_state != -1 && n_state != -3)
							{
								bCheck = true;

							}
						}
						if (bCheck)
						{
							IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1163, "선택된 항목중 그룹웨어에 등록된 항목이 존재합니다.\n삭제할 수 없습니다.(미결,미제출 항목만 삭제 가능)"), MessageBoxButtons.OK, Msg.IconType.Error);
							return;
						}

					}

				}
				// 결재상신, 결재진행중일 경우 삭제할 수 없음(End)

				if (!isChecked_D && !isChecked_H)
				{
					// bIsManager changes only which message is shown when no deletable row is
					// checked.
					if (bIsManager)
					{
						IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1063, "삭제할 항목을 선택해 주십시오.\r\n승인구분이 '승인'인 항목은 삭제할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Error);
					}
					else
					{
						MSG.Show(MSG.msgType.GR_NO_DELETE);
					}
					return;
				}

				// The prompt depends on the flags: both set gives 1065, detail only gives 1066,
				// header only gives 1067. The default button is No.
				if (IMFrame.ShowMsg((isChecked_D && isChecked_H) ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1065, "선택된 항목을 삭제하시겠습니까?\n\n헤더를 삭제할 경우 하단의 품목리스트도 삭제됩니다.") :
					isChecked_D ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1066, "선택된 품목 항목을 삭제하시겠습니까?") : LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1067, "선택된 품의등록항목을 삭제하시겠습니까?\n\n하단의 품목리스트도 삭제됩니다."),
					MessageBoxButtons.YesNo, Msg.IconType.QUERY, DialogResult.No) != DialogResult.Yes)
				{
					isChecked_D = isChecked_H = false;
					return;
				}
				bool bCheck2 = false;
				if (isChecked_D)
				{
					// The loop runs bottom-up, so removing row i does not shift the rows still to
					// be visited.
					for (i = _flex_D.Rows.Count - 1; i >= _flex_D.Rows.Fixed; i--)
					{
						if (_flex_D.GetCellCheck(i, "S"))
						{
							if (!(_flex_H["SUNGIN_YN"].ToString().Equals("1") && _flex_H["REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.PartialChecked))
							{
								// COUNTNUM below 1 for the header's request number lets the row be
								// removed. Otherwise bCheck2 records the refusal, and one message
								// is shown after both loops.
								DataTable rtnInfoTbl = (DataTable)IMFrame.Invoke("USP_PMA0510_BY_PO_SELECT", new object[] { GlobalConfig.CApplication.Language, InfoCompany.CompanyCode, _flex_H[_flex_H.Row, "REQR_NB"].ToString() });
								if (int.Parse(rtnInfoTbl.Rows[0]["COUNTNUM"].ToString()) < 1)
								{
									_flex_D.RemoveForce(i);
								}
								else
								{
									bCheck2 = true;
								}
							}
						}
					}
					// && binds tighter than ||, so a blank row is added when the grid is empty or
					// its last row is neither unchecked nor checked.
					if ((_flex_D.RowCount < 1) || !_flex_D.EqualCheckState(_flex_D.Rows.Count - 1, CHECK_STATE.Unchecked) &&
						!_flex_D.EqualCheckState(_flex_D.Rows.Count - 1, CHECK_STATE.Checked))
					{
						_flex_D_AddRow(true);
					}
				}

				if (isChecked_H)
				{
					for (i = _flex_H.Rows.Count - 1; i >= _flex_H.Rows.Fixed; i--)
					{
						if (_flex_H.GetCellCheck(i, "S"))
						{
							if (!(_flex_H[i, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[i, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(i) == CHECK_STATE.PartialChecked))
							{
								DataTable rtnInfoTbl = (DataTable)IMFrame.Invoke("USP_PMA0510_BY_PO_SELECT", new object[] { GlobalConfig.CApplication.Language, InfoCompany.CompanyCode, _flex_H[i, "REQR_NB"].ToString() });
								if (int.Parse(rtnInfoTbl.Rows[0]["COUNTNUM"].ToString()) < 1)
								{
									_flex_H.Remove(i);
								}
								else
								{
									bCheck2 = true;
								}
							}
						}
					}
				}
				if (bCheck2)
					IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1068, "발주적용 받은 항목에 대해서는 삭제 할 수 없습니다."));
			}

			catch (Exception exp)
			{
				// Rows removed before an exception, such as a failed COUNTNUM parse, stay removed.
				IMFrame.ShowError(exp);
			}
		}
		#endregion
		/// <summary>
		/// [출력]버튼 클릭시
		/// </summary>
		protected override void OnToolBarPrint()
		{
			// A grid holding only fixed rows has no data to print.
			if (_flex_H.Rows.Count <= _flex_H.Rows.Fixed)
			{
				MSG.Show(MSG.msgType.GR_NO_PRINT);
				return;
			}

			bool isChecked = false;

			// The scan stops at the first checked header row.
			for (int i = _flex_H.Rows.Fixed; i < _flex_H.Rows.Count; i++)
			{
				isChecked = _flex_H.GetCellCheck(i, "S");
				if (isChecked)
				{
					break;
				}
			}

			if (!isChecked)
			{
				MSG.Show(MSG.msgType.GR_NO_PRINT_DATA);
				return;
			}

			// The helper is set up again on each print, and the report file name is built from
			// rdName.
			m_prnHelper.SetInit(PrintDialogOptionType.UseEditButton, 0);

			string rdName = "PMA0510";
			m_prnHelper.AddContentsString(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1071, "구매품의서"), rdName + "_0000.rdf");

			m_prnHelper.SetPrintPaperOrientation(PrintOrientation.Landscape);
			m_prnHelper.SetUsePrintFormBank(true);
			m_prnHelper.ShowPrintDialog();
		}

		public override bool OnToolBarClose()
		{
			return true;
		}
	}
	#endregion
}
