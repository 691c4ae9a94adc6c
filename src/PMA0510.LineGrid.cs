/*
 * Handles events for a header grid (_flex_H) of purchase request records and a detail grid
 * (_flex_D) of item lines, and saves both through stored procedures. Several handlers share one
 * lock: the current header row has SUNGIN_YN "1", a non-empty REQR_NB and is checked; with
 * m_bIsGroupware set, an APPRO_STATE of "0" or "1" also blocks changes. Detail dates DUE_DT and
 * SHIPREQ_DT are checked against each other and against the header REQR_DT, then copied down into
 * later empty rows that have an item code. Price edits recompute REQ_UM and refresh amounts
 * through _calc. Each grid's DBHandler passes insert, update and delete to a handler that fills a
 * parameter array and invokes the matching USP_PMA0510 procedure.
 */
using System;
using System.Data;
using System.Drawing;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.DataMap;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using System.Windows.Forms;
using System.Diagnostics;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	public partial class PMA0510 : PageBase
	{
		/// <summary>
		/// Runs twice per header drop-down: in Changing mode it prepares or vetoes the list before
		/// a pick, and in Changed mode it reacts to the picked code in e.NewData[0]. Any exception
		/// is shown and cancels the drop-down.
		/// </summary>
		private void _flexH_CustomDropDown(object sender, CustomDropDownEventArgs e)
		{
            try
            {

                
				if(e.Mode == DropDownMode.Changing)
				{
					if(e.ColumnName == "REQODR_FG")
					{
                        // 긴급여부에 대해 숫자로 Showing하도록한다..
                        e.CustomDropDown.SetDiplayCode(new String[] { "1", 
                                                                  "2", 
                                                                  "3", 
                                                                  "4", 
                                                                  "5", 
                                                                  "6", 
                                                                  "7", 
                                                                  "8", 
                                                                  "9" });

                        // Opening the REQODR_FG list on a row whose SUNGIN_YN is still empty,
                        // while m_sunginYn is false, seeds that column with "0". It writes to
                        // _flex_H.Row, the current row, not to e.Row.
                        if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "" && !m_sunginYn)
                        {
                            _flex_H[_flex_H.Row, "SUNGIN_YN"] = "0";
                        }
					}

                    //---그룹웨어 연동시 변경가능 상태 체크해서 변경 못하게
                    #region .. 그룹웨어 연동시 변경가능 상태 체크해서 변경 못하게..
                    //---그룹웨어 연동시 변경가능 상태 체크해서 변경 못하게
                    if (m_bIsGroupware && _flex_H["APPRO_STATE"].ToString().Trim().Length > 0)
                    {
                        // This veto runs after the REQODR_FG block, so the display codes and the
                        // SUNGIN_YN default are already applied when a pending state ("0" or "1")
                        // cancels the list. Any other non-empty state lets the drop-down open.
                        if (_flex_H["APPRO_STATE"].ToString().Trim().Equals("0") || _flex_H["APPRO_STATE"].ToString().Trim().Equals("1"))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    #endregion

                    //---CYDADOR 고객사
                    #region..CYDADOR 고객사
                    //---SEUBT 고객사
                    if (isCustomizeCYDADOR && e.ColumnName.Equals("CUST_FG"))
                    {
                        // For isCustomizeCYDADOR the CUST_FG list opens preset to "1".
                        e.CustomDropDown.SetDefaultValue("1");
                    }
                    #endregion


                }
                else if (e.Mode == DropDownMode.Changed)
                {
                    // strNewData is read only by the groupware approval check below; the CUST_FG
                    // branch reads e.NewData[0] directly.
                    string strNewData = e.NewData[0];

                    #region .. 그룹웨어 미결상태 정보 ..
                    if (m_bIsGroupware)
                    {
                        //---미결상태 인 경우 승인을 못하게
                        if (e.ColumnName == "SUNGIN_YN" && !_flex_H["APPRO_STATE"].ToString().Trim().Equals("1") && strNewData.Equals("1"))
                        {
                            // Setting SUNGIN_YN to "1" while APPRO_STATE is anything other than
                            // "1" shows a stop message with the REQR_NB and forces the cell back
                            // to "0". It then cancels, so the approval never reaches the row.
                            IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1321, "청구품의건 [{0}]은 그룹웨어에 결재완료상태가 아닙니다.\n승인할 수 없습니다."), _flex_H["REQR_NB"].ToString()), MessageBoxButtons.OK, Msg.IconType.Stop);
                            _flex_H[_flex_H.Row, e.ColumnName] = "0";
                            e.Cancel = true;
                            return;
                        }
                    }
                    #endregion


                    #region .. 원구매처 검증 ..
                    //---CYDADOR 고객사
                    if (isCustomizeCYDADOR && e.ColumnName == "CUST_FG")
                    {

                        // An emptied CUST_FG is refilled before the confirm step. The first data
                        // row (Rows.Fixed) gets "1", and any later row copies the row above, so a
                        // blank on the third data row takes the second row's value.
                        if (e.NewData[0] == null || e.NewData[0].Equals(string.Empty))
                        {
                            if (e.Row == _flex_H.Rows.Fixed)
                            {
                                _flex_H[e.Row, "CUST_FG"] = "1";
                            }
                            else
                            {
                                _flex_H[e.Row, "CUST_FG"] = _flex_H[e.Row - 1, "CUST_FG"].ToString();
                            }
                        }

                        // The confirm message shows only when the old value was non-empty and the
                        // new value differs. If the user picks Cancel, the loop below does not run
                        // and detail prices stay as they were.
                        if ( !e.OldData.ToString().Equals(string.Empty) && !e.NewData[0].Equals(e.OldData.ToString()) && IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1384, "List Price여부 수정시 하단의 List Price/단가 컬럼이 함께 수정됩니다.\n\n수정하시겠습니까?"), MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            _flex_H[e.Row, "CUST_FG"] = e.NewData[0];

                            // Every detail row with an ITEM_CD is repriced. CUST_FG "1" restores
                            // SALE_UM from SALE_UM_TEMP; any other value zeroes SALE_UM and
                            // CUST_RT. SetUnitUm(i) then recalculates the row in both cases.
                            for (int i = _flex_D.Rows.Fixed; i < _flex_D.Rows.Count; i++)
                            { 
                                if(!_flex_D[i, "ITEM_CD"].ToString().Equals(string.Empty))
                                { 
                                if(e.NewData[0].Equals("1"))
                                {
                                    if (_flex_D[i, "ITEM_CD"].ToString().Equals("") == false)
                                    {
                                        _flex_D[i, "SALE_UM"] = EmptyToNull(_flex_D[i, "SALE_UM_TEMP"]);
                                    }
    								SetUnitUm(i);
                                }
                                else
                                {
                                    if (_flex_D[i, "ITEM_CD"].ToString().Equals("") == false)
                                    {
                                        _flex_D[i, "SALE_UM"] = EmptyToZero(0);
                                        _flex_D[i, "CUST_RT"] = EmptyToZero(0);
                                    }
    								SetUnitUm(i);
                                }
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                // Cancelling stops a half-applied drop-down change after an exception.
                e.Cancel = true;
            }
		}

		#region .. AddRow(_flex_H) ..
		/// <summary>
		/// Toolbar or grid entry point; it always asks for focus on the new row.
		/// </summary>
		private void _flex_H_AddRow(object sender, EventArgs e)
		{
			_flex_H_AddRow(true);
		}
		/// <summary>
		/// Adds a header row stamped with the company code. bFocus only decides whether AddFinished
		/// moves the cursor to REQR_DT.
		/// </summary>
		private void _flex_H_AddRow(bool bFocus)
		{
			DataRow row = _flex_H.AddDataRow();
			row["CO_CD"] = InfoCompany.CompanyCode;
			if(bFocus)
				_flex_H.AddFinished("REQR_DT", true);
			else
				_flex_H.AddFinished("REQR_DT", false);
		}
		#endregion
		
		#region .. FlexGrid DB Handling .. 
		/// <summary>
		/// DBAction.None rows are skipped. Any exception from the stored procedure call is shown,
		/// and e.Success is set to false so the grid can treat the row as failed.
		/// </summary>
		private void _flex_H_DBHandler(object sender, FlexGridDBEvents e)
		{
			try	
			{
				if(e.DBAction != DBAction.None)
				{
					OnLpurreq_Rlse_DBHandler(e);
				}
			}
			catch(Exception ex)
			{
				IMFrame.ShowError(ex);		
				e.Success = false;
			}
		}
        #endregion

        #region .. StartEdit(_flex_H) ..
        /// <summary>
        /// Shared StartEdit handler; the sender decides which grid is checked. The groupware lock
        /// applies to both grids for every column except "S". The approval lock below applies only
        /// to listed header columns.
        /// </summary>
        private void _flex_StartEdit(object sender, RowColEventArgs e)
        {
            FlexGrid fg = (FlexGrid)sender;
            string colName = fg.Cols[e.Col].Name;

            #region .. 그룹웨어 미결로 올라간 상태에서 ..
            //---전표 승인진행시 수정이 안되게.
            if (!colName.Equals("S") && m_bIsGroupware && _flex_H["APPRO_STATE"].ToString().Trim().Length > 0)
            {
                if (_flex_H["APPRO_STATE"].ToString().Trim().Equals("0") || _flex_H["APPRO_STATE"].ToString().Trim().Equals("1"))
                {
                    IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1166, "현재 품의건은 그룹웨어에 등록되어있는 상태입니다.\n수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);
                    e.Cancel = true;
                    return;
                }
            }
            #endregion

            if (fg.Equals(_flex_H))
            {
                // Only these header columns go on to the approval lock check. Any other column
                // returns at once with e.Cancel untouched, leaving it to the grid's own edit
                // rules.
                switch (_flex_H.Cols[e.Col].Name)
                {
                    case "REQR_NB":
                        break;
                    case "REQR_DT":
                        break;
                    case "REQODR_FG":
                        break;
                    case "ATTR_NM":
                        break;
                    case "ATTR_NMK":
                        break;
                    case "VAT_FG":
                        break;
                    case "REQEMP_NM":
                        break;
                    case "REQEMP_NMK":
                        break;
                    case "SUNGIN_YN":
                        break;
                    case "SUNGIN_DT":
                        break;
                    case "REMARK_DC":
                        break;
                    case "EXCH_CD":
                        break;
                    default:
                        return;
                }

                // A header that is approved (SUNGIN_YN "1"), already numbered (REQR_NB set) and
                // checked cannot be edited in these columns. The edit is cancelled without a
                // message.
                if (_flex_H[e.Row, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[e.Row, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(e.Row) == CHECK_STATE.CHECK)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion


        #region .. _flex_D : 그리드 : 수정시작 ..
        /// <summary>
        /// ITEM_CD is locked only by REQ_NB on the detail row. Every other column except "S" is
        /// locked by the header's groupware state, with a message shown before cancelling.
        /// </summary>
        private void _flex_D_StartEdit(object sender, RowColEventArgs e)
        {
            FlexGrid fg = (FlexGrid)sender;

            if (fg.Cols[e.Col].Name == "S")
                return;

            // 값이 있으면 수정 불가능 하도록 처리(코드)
            if (_flex_D.Cols[e.Col].Name == "ITEM_CD")
            {
                // Once REQ_NB has a value, the line's item code can no longer be changed.
                if (_flex_D[e.Row, "REQ_NB"].ToString() != "")
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
              #region.. 그룹웨어 미결로 올라간 상태에서 ..
                //---전표 승인진행시 품목정보 수정이 안되게.
                if (m_bIsGroupware && _flex_H["APPRO_STATE"].ToString().Trim().Length > 0)
                {
                    if (_flex_H["APPRO_STATE"].ToString().Trim().Equals("0") || _flex_H["APPRO_STATE"].ToString().Trim().Equals("1"))
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1166, "현재 품의건은 그룹웨어에 등록되어있는 상태입니다.\n수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);
                        e.Cancel = true;
                    }
                }
                #endregion
            }
        }
        #endregion


        #region .. _flex_D : 그리드 : 유효성 검증 ..
        /// <summary>
        /// Column-specific validation for the detail grid. DUE_DT and SHIPREQ_DT return early after
        /// their own handling. The CUST_RT pricing at the end runs only for other columns.
        /// </summary>
        private void _flex_D_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
			if(_flex_D.Cols[e.Col].Name == "SUNGIN_QT")
			{
                // Empty quantities count as 0. For example, PREQ_QT 10 with SUNGIN_QT 12 shows the
                // message and cancels, while SUNGIN_QT 10 is accepted.
                if (decimal.Parse(_flex_D[_flex_D.Row, "PREQ_QT"].ToString() == "" ? "0" : _flex_D[_flex_D.Row, "PREQ_QT"].ToString()) < decimal.Parse(_flex_D[_flex_D.Row, "SUNGIN_QT"].ToString() == "" ? "0" : _flex_D[_flex_D.Row, "SUNGIN_QT"].ToString()))
				{
					IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1311, "승인수량은 품의수량과 같거나 작아야 입력할 수 있습니다."));
					e.Cancel = true;
				}
			}

			if(_flex_D.Cols[e.Col].Name == "DUE_DT")
			{
				// Dates are compared as numbers through EmptyToZero. A due date earlier than the
				// header's REQR_DT cancels the edit without a message.
				if(EmptyToZero(_flex_H[_flex_H.Row, "REQR_DT"]) > EmptyToZero(_flex_D[_flex_D.Row, "DUE_DT"]))
				{
					e.Cancel = true;
					return;
				}

                // Instead of rejecting the edit, a SHIPREQ_DT later than the new DUE_DT is pulled
                // back to equal it.
                if (EmptyToZero(_flex_D[_flex_D.Row, "SHIPREQ_DT"]) > EmptyToZero(_flex_D[_flex_D.Row, "DUE_DT"]))
                {
                    _flex_D[e.Row, "SHIPREQ_DT"] = _flex_D[e.Row, "DUE_DT"];
                }

				// Starting at the edited row, every row with an item code and an empty DUE_DT gets
				// this due date. Its SHIPREQ_DT is then capped the same way, so one entry fills
				// the rest of the lines.
				for(int i=e.Row; i<=_flex_D.RowCount; i++)
				{
					if((_flex_D[i, "DUE_DT"]).ToString() == "" && _flex_D[i, "ITEM_CD"].ToString() != "")
					{
						_flex_D[i, "DUE_DT"] = _flex_D[e.Row, "DUE_DT"];
                        if (EmptyToZero(_flex_D[i, "SHIPREQ_DT"]) > EmptyToZero(_flex_D[i, "DUE_DT"]))
                        {
                            _flex_D[i, "SHIPREQ_DT"] = _flex_D[i, "DUE_DT"];
                        }
					}
				}
                return;
			}

			if(_flex_D.Cols[e.Col].Name == "SHIPREQ_DT")
			{
				// SHIPREQ_DT must not be later than DUE_DT. The same rule is worded differently
				// for IXRIBEX.
				if(EmptyToZero(_flex_D[_flex_D.Row, "SHIPREQ_DT"]) > EmptyToZero(_flex_D[_flex_D.Row, "DUE_DT"]))
				{
                    if (isCustomizeIXRIBEX)
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language,"PMA0510", 1460 , "[입고요청일2]는 [입고요청일]과 같거나 \r\n이전일자로만 입력할 수 있습니다."));
                    }
                    else
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "PMA0510", 1158, "입고예정일은 납기일과 같거나 \r\n이전일자로 입력할 수 있습니다."));
                    }
					e.Cancel = true;
					return;
				}

				// After a valid SHIPREQ_DT, later rows that have an item code but no SHIPREQ_DT
				// copy it. Rows that already have a date keep it.
				for(int i=e.Row; i<=_flex_D.RowCount; i++)
				{
					if((_flex_D[i, "SHIPREQ_DT"]).ToString() == "" && _flex_D[i, "ITEM_CD"].ToString() != "")
					{
						_flex_D[i, "SHIPREQ_DT"] = _flex_D[e.Row, "SHIPREQ_DT"];
					}
				}
                return;
			}


            if (isCustomizeCYDADOR && _flex_D.Cols[e.Col].Name == "CUST_RT" && _flex_H["CUST_FG"].ToString() == "1")
            {

                // CYDADOR with CUST_FG "1" derives the unit price from the list price less the
                // customer rate, rounded by the "L"/"03" rule. Example: SALE_UM 5000 and CUST_RT
                // 12 give 5000 * (1 - 0.12) = 4400. Calc then refreshes the row's amounts.
                _flex_D[e.Row, "REQ_UM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal
                    ("L", "03",
                        EmptyToZero(_flex_D[e.Row, "SALE_UM"]) * (1 - EmptyToZero(_flex_D[e.Row, "CUST_RT"]) * 0.01M)
                    );
                // Calc refreshes the row's amounts from the new REQ_UM.
                _calc.Calc(e.Row);
            }
		}
		#endregion

		
        #region .. _flex_D: 그리드 : AfterEdit ..
        /// <summary>
        /// Reprices the current row after an edit. PREQ_QT also resets SUNGIN_QT to the same
        /// quantity. For m_strCUST_CD "31051", REQ_UM is derived from weights. Example: PREQ_QT 4
        /// and UNIT_WEIGHT_QT 2.5 give WEIGHT_QT 10, and with WEIGHT_UM 300, REQ_UM = 10 / 4 * 300
        /// = 750.
        /// </summary>
        private void _flex_D_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            FlexGrid fg = (FlexGrid)sender;
            string colName = fg.Cols[e.Col].Name;
            DataRow row = fg.GetDataRow(fg.Row);
            // The row comes from fg.Row rather than e.Row, so the current row is the one being
            // recalculated.
            int CurrentRow = fg.Row;
            if (colName.Equals("PREQ_QT"))
            {
                // Approved quantity follows the requested quantity on every PREQ_QT edit and
                // overwrites any earlier SUNGIN_QT.
                row["SUNGIN_QT"] = row["PREQ_QT"];

                if (m_strCUST_CD.Equals("31051"))
                {
                    //100KG 단위때 = 100KG전용 계량단가 x (수량 x  포장무게) 계산
                    row["WEIGHT_QT"] = EmptyToZero(row["PREQ_QT"]) * EmptyToZero(row["UNIT_WEIGHT_QT"]);
                    row["REQ_UM"] = InfoConfig.SFormat.FormattedString("L", "03", EmptyToZero(row["WEIGHT_QT"]) / EmptyToOne(row["PREQ_QT"]) * EmptyToZero(row["WEIGHT_UM"]));
                }
                _calc.Calc(CurrentRow);
            }
            else if (colName.Equals("WEIGHT_QT"))
            {
                //100KG 단위때 = 100KG전용 계량단가 x (수량 x  포장무게) 계산
                if (m_strCUST_CD.Equals("31051"))
                {
                    // A direct WEIGHT_QT edit keeps PREQ_QT and recomputes only the unit price.
                    // For example, WEIGHT_QT 12 with PREQ_QT 4 and WEIGHT_UM 300 gives 900.
                    row["REQ_UM"] = InfoConfig.SFormat.FormattedString("L", "03", EmptyToZero(row["WEIGHT_QT"]) / EmptyToOne(row["PREQ_QT"]) * EmptyToZero(row["WEIGHT_UM"]));
                    _calc.Calc(CurrentRow);
                }
                
            }
            else if (colName.Equals("WEIGHT_UM"))
            {
                //100KG 단위때 = 100KG전용 계량단가 x (수량 x  포장무게) 계산
                if (m_strCUST_CD.Equals("31051"))
                {
                    row["REQ_UM"] = InfoConfig.SFormat.FormattedString("L", "03", EmptyToZero(row["WEIGHT_QT"]) / EmptyToOne(row["PREQ_QT"]) * EmptyToZero(row["WEIGHT_UM"]));
                    _calc.Calc(CurrentRow);
                }
            }
            // CalcAfterEdit runs for every edited column, after any row-specific Calc above.
            _calc.CalcAfterEdit(e);

        }
        #endregion

        #region .. 그리드 : _flex_D_NotNullEvent ..

        /// <summary>
        /// Fills a missing required DUE_DT instead of reporting it. The date is the header REQR_DT
        /// when that is later than today, otherwise today. The value is then copied down to later
        /// item rows, and e.Skip suppresses the not-null error.
        /// </summary>
        private void _flex_D_NotNullEvent(object sender, NotNullEventArgs e)
        {
          if (e.Column == "DUE_DT")
            {
                // 필수값이 아니면, 입고 요청일 로 대채한다.
                if (int.Parse(IMFrame.Dt_TodayShortString) < int.Parse(_flex_H[_flex_H.Row, "REQR_DT"].ToString() == "" ? "0" : _flex_H[_flex_H.Row, "REQR_DT"].ToString()))
                {
                    _flex_D[e.Row, e.Column] = _flex_H[_flex_H.Row, "REQR_DT"].ToString();
                }
                else
                {
                    _flex_D[e.Row, e.Column] = IMFrame.Dt_TodayShortString;
                }

                for (int i = e.Row; i <= _flex_D.RowCount; i++)
                {
                    if ((_flex_D[i, "DUE_DT"]).ToString() == "" && _flex_D[i, "ITEM_CD"].ToString() != "")
                    {
                        _flex_D[i, "DUE_DT"] = _flex_D[e.Row, e.Column];
                    }
                }
                e.Skip = true;
            }
        }

        #endregion

        #region .. 그리드 : 필수값 ..
        /// <summary>
        /// Cursor navigation skips these columns while the current header is approved, numbered and
        /// checked, so locked lines cannot be entered by moving through cells.
        /// </summary>
        private void _flex_D_CellSkip(object sender, CellSkipEventArgs e)
        {
            try
            {
							switch (_flex_D.Cols[e.Col].Name)
							{
								case "REQR_SQ":
                                case "ITEM_CD":
                                case "ITEM_NM":
								case "ITEM_NMK":
								case "ITEM_DC":
								case "ITEM_DCK":
								case "UNITMANG_DC":
								case "DUE_DT":
								case "SHIPREQ_DT":
								case "PREQ_QT":
								case "SUNGIN_QT":
								case "UM_NM":
								case "REQ_UM":
								case "REQG_AM":
								case "REQV_AM":
								case "REQH_AM":
                                case "EXCH_UM":
                                case "EXCH_AM":
                                case "WEIGHT_QT":
									if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.CHECK)
                                    {
                                        e.Skip = true;
                                    }
									break;
                                case "WEIGHT_UM":
                                    // && binds tighter than ||, so WEIGHT_UM is also skipped on
                                    // any row whose WEIGHT_QT is 0, whatever the header's lock
                                    // state.
                                    if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.CHECK || EmptyToZero(_flex_D[e.Row, "WEIGHT_QT"]) == 0)
                                    {
                                        e.Skip = true;
                                    }
                                    break;
                                
							}

            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                e.Skip = true;
            }
        }
        #endregion

        #region .. 그리드 : OwnerDrawCell(sender, e) ..
        /// <summary>
        /// Paints detail cells in the listed columns. A locked header greys them with RGB
        /// 230,230,230. When m_controledEmp.IsVisibleDanga is false, the handler draws the cell
        /// itself and marks the event handled.
        /// </summary>
        private void _flex_D_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
							switch (_flex_D.Cols[e.Col].Name)
							{
								case "S":
								case "REQR_SQ":
                                case "ITEM_CD":
                                case "ITEM_NM":
								case "ITEM_NMK":
								case "ITEM_DC":
								case "ITEM_DCK":
								case "UNITMANG_DC":
								case "DUE_DT":
								case "SHIPREQ_DT":
								case "PREQ_QT":
								case "SUNGIN_QT":
								case "UM_NM":
								case "REQ_UM":
								case "REQG_AM":
								case "REQV_AM":
								case "REQH_AM":
								case "EXCH_UM":
								case "EXCH_AM":
                                case "WEIGHT_QT":
                                case "WEIGHT_UM":
									// Writes a trace line every time one of these cells is
									// painted.
									Trace.WriteLine(String.Format("e.Row : {0}", e.Row));
									// Row 0 is excluded from the greying, and the lock is read
									// from the header's current row, not from the detail row being
									// drawn.
									if (e.Row >= 1 && _flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.CHECK)
                                    {
                                        _flex_H.SetStyleColor(e, Color.FromArgb(230, 230, 230));
                                    }

                                    if(!m_controledEmp.IsVisibleDanga)
                                    {
                                        e.DrawCell();
                                        e.Handled = true;
                                    }
									break;
							}
            }
            catch (Exception ex)
            {
                // Paint errors are only shown; the event is not cancelled.
                IMFrame.ShowError(ex);
            }
        }
        #endregion


        #region .. 그리드 : KeyEnter(sender, e) ..
        private void _flex_D_KeyEnter(object sender, GridKeyDownEventArgs e)
        {
            try
            {
                // For IXRIBEX, Enter on PJT_CD never moves on normally. It jumps to PJT_NM only
                // when a code is present.
                if(isCustomizeIXRIBEX && _flex_D.Cols[e.Col].Name.ToString().Equals("PJT_CD"))
                {                    
                    if(!String.IsNullOrEmpty(_flex_D[_flex_D.Row, "PJT_CD"].ToString()))
                    {
                        _flex_D.Select(_flex_D.Row, CL("PJT_NM"));
                    }
                    e.Cancel = true;
                    return;
                }
                else if (e.KeyCode.Equals(Keys.Return) && _flex_D.IsLastCol)
                {
                    e.Cancel = true;

                    if (_flex_D.Row == _flex_D.RowCount)
                    {
                        _flex_D_AddRow(false);
                    }

                    oneGrid_EnableByFlexCode(_flex_D, _flex_D.Row);

                    if (oneGrid2.Enabled == true)
                    {
                        oneGrid2.GetEnabledFirstControl().Focus();
                    }
                    
                }
                
				if(isCustomizeSYRINIA)
				{
					if(_flex_D.Cols[e.Col].Name == "DUE_DT")
					{
						// SYRINIA copies the previous row's due date into an empty one, except on
						// the first data row.
						if(_flex_D.Rows.Fixed < e.Row && string.IsNullOrEmpty(_flex_D[e.Row, "DUE_DT"].ToString()))
						{
                            _flex_D[e.Row, "DUE_DT"] = _flex_D[e.Row - 1, "DUE_DT"].ToString();
						}
					}

					// For isCustomizeSYRINIA, any Enter in the grid, not only on DUE_DT, copies
					// the edited row's DUE_DT into later item rows with an empty due date.
					for(int i=e.Row; i<=_flex_D.RowCount; i++)
					{
						if((_flex_D[i, "DUE_DT"]).ToString() == "" && _flex_D[i, "ITEM_CD"].ToString() != "")
						{
							_flex_D[i, "DUE_DT"] = _flex_D[e.Row, "DUE_DT"];
						}
					}
				}
                    

                // An empty SHIPREQ_DT on Enter takes the row above's value, or this row's DUE_DT
                // on the first data row. Later item rows with a due date but no SHIPREQ_DT then
                // take their own DUE_DT.
                if (_flex_D.Cols[e.Col].Name == "SHIPREQ_DT")
                {
                    // The empty check reads SHIPREQ_DT on the grid's current row, while the fill
                    // writes to e.Row.
                    if (_flex_D["SHIPREQ_DT"].ToString() == "")
                    {
                        if (_flex_D.Rows.Fixed < e.Row)
                        {
                            _flex_D[e.Row, "SHIPREQ_DT"] = _flex_D[e.Row - 1, "SHIPREQ_DT"].ToString();
                        }
                        else
                        {
                            _flex_D[e.Row, "SHIPREQ_DT"] = _flex_D[e.Row, "DUE_DT"];
                        }
                        
                        for (int i = e.Row; i <= _flex_D.RowCount; i++)
                        {
                            if ((_flex_D[i, "SHIPREQ_DT"]).ToString() == "" && _flex_D[i, "ITEM_CD"].ToString() != "" && (_flex_D[i, "DUE_DT"]).ToString() != "")
                            {
                                _flex_D[i, "SHIPREQ_DT"] = _flex_D[i, "DUE_DT"];
                            }
                        }
                    }

                }
                else if (isCustomizeCYDADOR && _flex_D.Cols[e.Col].Name == "CUST_RT" && EmptyToZero(_flex_D[e.Row, "CUST_RT"]) != 0)
                {
                    for (int i = e.Row; i <= _flex_D.RowCount; i++)
                    {
                        if (_flex_D[i, "ITEM_CD"].ToString() != "")
                        {
                            if (i == e.Row || EmptyToZero(_flex_D[i, "CUST_RT"]) == 0)
                            {
                                _flex_D[i, "CUST_RT"] = EmptyToZero(_flex_D[e.Row, "CUST_RT"]);

                                // With header CUST_FG "1", each updated row's REQ_UM is recomputed
                                // from SALE_UM less the rate, and its amounts are refreshed.
                                if (_flex_H["CUST_FG"].ToString() == "1")
                                {
                                    _flex_D[i, "REQ_UM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal
                                        ("L", "03",
                                                EmptyToZero(_flex_D[i, "SALE_UM"]) * (1 - EmptyToZero(_flex_D[i, "CUST_RT"]) * 0.01M));
                                    _calc.Calc(i);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                // Any error cancels the key's default action as well as being shown.
                e.Cancel = true;
            }
        }
        #endregion


        #region .. 그리드 : AddRow ..
        /// <summary>
        /// Grid entry point; the new line gets focus on ITEM_CD.
        /// </summary>
        private void _flex_D_AddRow(object sender, EventArgs e)
        {
            _flex_D_AddRow(true);
        }

        /// <summary>
        /// Adds a detail line under the current header unless that header is locked by approval or
        /// by a pending groupware state. In those cases it returns silently and no row is added.
        /// </summary>
        private void _flex_D_AddRow(bool bFocus)
        {
            if (_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") && _flex_H[_flex_H.Row, "REQR_NB"].ToString() != "" && _flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.CHECK)
            {
                return;
            }

            //---전표 승인진행시 품목정보 수정이 안되게.
            if (m_bIsGroupware && _flex_H["APPRO_STATE"].ToString().Trim().Length > 0)
            {
                if (_flex_H["APPRO_STATE"].ToString().Trim().Equals("0") || _flex_H["APPRO_STATE"].ToString().Trim().Equals("1"))
                {
                    return;
                }
            }

            DataRow row = _flex_D.AddDataRow();
            row["CO_CD"] = InfoCompany.CompanyCode;
            // The new line takes REQR_NB from the current header row, which is empty until the
            // header insert has returned a number.
            row["REQR_NB"] = _flex_H.GetData("REQR_NB").ToString();
            if (bFocus)
            {
                _flex_D.AddFinished("ITEM_CD", true);
            }
            else
            {
                _flex_D.AddFinished("", false);
            }
            // The detail input controls are re-evaluated for the newly added row.
            oneGrid_EnableByFlexCode(_flex_D, _flex_D.Row);
        }
        #endregion


        #region .. 그리드 : AfterCodeChangd(sender, e) ..
        private void _flex_D_AfterRowChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Enables the detail input controls for the first row of the new selection.
                oneGrid_EnableByFlexCode(_flex_D, e.NewRange.r1);
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }
        #endregion


        #region .. FlexGrid DB Handling .. 
        /// <summary>
        /// Forwards non-None actions to the detail save handler; exceptions mark the row as failed.
        /// </summary>
        private void _flex_D_DBHandler(object sender, FlexGridDBEvents e)
        {
            try
            {
                if (e.DBAction != DBAction.None)
                {
                    OnLpurreq_Rlse_D_DBHandler(e);
                }
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                e.Success = false;
            }
        }

        #region .. SP : OnDataProcess(obj) ..
        /// <summary>
        /// Saves one header row. _flex_H_MakeParam fills a 27-slot array for insert or update.
        /// Insert writes the returned REQR_NB and EXCH_CD back into the row, and delete passes only
        /// language, company and REQR_NB. It returns false, with e.Success false, on any exception.
        /// </summary>
        private bool OnLpurreq_Rlse_DBHandler(object obj)
        {
            object[] objPara = null;

            FlexGridDBEvents e = (FlexGridDBEvents)obj;
            objPara = new object[27];
            DataRow row = (DataRow)e.Value;

            try
            {
                // DB에 넘길 파라미터 만들러 가기..					
                _flex_H_MakeParam(objPara, row, e.DBAction);

                if (e.DBAction == DBAction.Insert)
                {
                    // DB에 파라미터를 넘기고 실행..(Insert)
                    string[] result = (string[])IMFrame.Invoke("USP_PMA0510_INSERT_H", objPara);

                    // The procedure's result array must hold at least two strings. Element 0
                    // becomes the request number that later detail lines copy.
                    row["REQR_NB"] = result[0];
                    row["EXCH_CD"] = result[1];
                }

                if (e.DBAction == DBAction.Update)
                {
                    // DB에 파라미터를 넘기고 실행..(Update)
                    IMFrame.Invoke("USP_PMA0510_UPDATE_H", objPara);
                }
                else if (e.DBAction == DBAction.Delete)
                {
                    //---품의번호를 WHERE조건으로 삭제한다.
                    object[] objDEL = new object[3];
                    objDEL[0] = GlobalConfig.CApplication.Language;
                    objDEL[1] = InfoCompany.CompanyCode;
                    objDEL[2] = EmptyToNull(row["REQR_NB"]);
                    IMFrame.Invoke("USP_PMA0510_DELETE_H", objDEL);
                }
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                e.Success = false;
                return false;
            }
            return true;
        }
        #endregion

        #region .. SP : OnDataProcess(obj) ..
        /// <summary>
        /// Saves one detail line with a 29-slot array from _flex_D_MakeParam. Insert writes the
        /// generated REQR_SQ back to the row. Delete keys on REQR_NB plus REQR_SQ, with an empty
        /// sequence sent as 0.
        /// </summary>
        private bool OnLpurreq_Rlse_D_DBHandler(object obj)
        {
            object[] objPara = null;

            FlexGridDBEvents e = (FlexGridDBEvents)obj;
            objPara = new object[29];
            DataRow row = (DataRow)e.Value;

            try
            {
                // DB에 넘길 파라미터 만들러 가기..					
                _flex_D_MakeParam(objPara, row, e.DBAction);

                if (e.DBAction == DBAction.Insert)
                {
                    // DB에 파라미터를 넘기고 실행..(Insert)
                    string[] result = (string[])IMFrame.Invoke("USP_PMA0510_INSERT_D", objPara);

                    // 1. 요청순서
                    row["REQR_SQ"] = result[0];
                }

                if (e.DBAction == DBAction.Update)
                {
                    // DB에 파라미터를 넘기고 실행..(Update)
                    IMFrame.Invoke("USP_PMA0510_UPDATE_D", objPara);
                }
                else if (e.DBAction == DBAction.Delete)
                {                   
                    // Only fully checked rows are deleted. Unchecked or half-checked rows return
                    // false without calling the procedure, and e.Success is left untouched.
                    if (e.CHECK_STATE == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UNCHECK || e.CHECK_STATE == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.HALF)
                    {
                        return false;
                    }

                    //---품의번호, 순번을 WHERE조건으로 삭제한다.
                    object[] objDEL = new object[4];
                    objDEL[0] = GlobalConfig.CApplication.Language;
                    objDEL[1] = InfoCompany.CompanyCode;
                    objDEL[2] = row["REQR_NB"].ToString();
                    objDEL[3] = decimal.Parse(row["REQR_SQ"].ToString() == "" ? "0" : row["REQR_SQ"].ToString());
                    IMFrame.Invoke("USP_PMA0510_DELETE_D", objDEL);
                }
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
                e.Success = false;
                return false;
            }
            return true;
        }
        #endregion
        #endregion

    }
}
