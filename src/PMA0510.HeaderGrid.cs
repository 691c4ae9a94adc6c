using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	public partial class PMA0510 : Selneza.Asp.Windows.Forms.PageBase
	{
		#region Load 폼로드 이벤트 및 함수 정의
		#region InitGrid_H_List 마스터 그리드 조회
		/// <summary>
		/// 마스터그리드 조회
		/// </summary>
		private void InitGrid_H_List()
		{
			try
			{

				// Site, department, employee and both period dates must be filled before the query
				// runs.
				if(oDIV_CD.AControl.Text.ToString() == "" || oDEPT_CD.AControl.Text.ToString() == "" || oEMP_CD.AControl.Text.ToString() == "" ||
					oREQR_DT.AControl.Text.ToString() == "" || oREQR_DT.BControl.Text.ToString() == "")
				{
					IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1377, "사업장/부서/사원/품의기간은 필수입력입니다."), MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Warning);
					return;
				}
				
				Selneza.Asp.Windows.Forms.MsgHandler.ShowMsgProgressAuto(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1309, "데이터를 조회중입니다. 잠시만 기다려 주십시오."));
				
				object[] oParams = 
				new object[18]{ 	IGlobal.GlobalConfig.CApplication.Language,
									IGlobal.InfoCompany.CompanyCode,
									oDIV_CD.AControl.Text,
									GlobalGrant >= 3 ? oDEPT_CD.AControl.Text.ToString() : null,	//부서레벨이상
									GlobalGrant == 4 ? oEMP_CD.AControl.Text.ToString() : null,	//사원
									oREQR_DT.AControl.Text,											//품의기간
									oREQR_DT.BControl.Text,
									oTR_CD.AControl.Text == "" ? null : oTR_CD.AControl.Text,											//거래처코드
									oTRADE_GRP.AControl.Text == "" ? null : oTRADE_GRP.AControl.Text,									//거래처그룹
									oREQEMP_CD.AControl.Text == "" ? null : oREQEMP_CD.AControl.Text,									//품의자
									oREQODR_FG.SelectedIndex <=0 ? null : oREQODR_FG.SelectedValue.ToString(),					//품의구분
									oSUNGIN_YN.SelectedIndex <=0 ? null : oSUNGIN_YN.SelectedValue.ToString(),					//진행상태										
									oMGMT_CD.AControl.Text == "" ? null : oMGMT_CD.AControl.Text,									//계정과목
									oITEMGRP_CD.AControl.Text == "" ? null : oITEMGRP_CD.AControl.Text,								//품목군
									oITEM_FG.SelectedIndex  < 0 ? null : oITEM_FG.SelectedIndex.ToString(),							//품목성격											
									oITEM_LIKE.AControl.Text.ToString() == "" ? null : oITEM_LIKE.AControl.Text.ToString(),			//품목명
									"0",																							//관리항목구분::발주품의
									Selneza.Asp.Pages.Common.BPM.BPM_Empty.EmptyToNull(oREQR_NB.AControlText)										//품의번호
								};

				_flex_H.ClearRow();
				
				//ERP-2006-02-027(품목명조건)
				DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_H", oParams);

				#region bp그룹웨어 설정
				bpGroupware.FlexGridBeforeBindingJob(dt);
				#endregion


				_flex_H.SetDataSource(dt);

				Selneza.Asp.Windows.Forms.MsgHandler.CloseMsgProgressAuto();
				_flex_H.Focus();
				//최초 첫행은 추가행을 만듬  2007.01.20
				DataRow drH = _flex_H.AddDataRow();
				drH["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
				_flex_H.AddFinished("REQR_DT");


			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);				
			}			
			finally
			{
				// The progress box is closed again here, so an exception before the first close
				// cannot leave it open.
				Selneza.Asp.Windows.Forms.MsgHandler.CloseMsgProgressAuto();
			}

		}
		#endregion

		#region InitGrid_D_List 마스터그리드 클릭 디테일그리드 조회
		/// <summary>
		/// 마스터그리드 클릭시 디테일 정보를 보여준다
		/// </summary>
		private void InitGrid_D_List()
		{
			
			try
			{				
					
						
						object[] oParams = new object[3]{ IGlobal.GlobalConfig.CApplication.Language,
															 IGlobal.InfoCompany.CompanyCode,
															 _flex_H.GetData("REQR_NB").ToString()
                                                         };

						_flex_D.ClearRow();
						DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_SELECT_D", oParams);
						_flex_D.SetDataSource(dt);

						// A blank detail line is added unless the header row is approved, has a
						// request number and is unchanged, because only open requests may take new
						// lines.
						if(!_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") ||
							_flex_H[_flex_H.Row, "REQR_NB"].ToString() == "" ||
							_flex_H.GetCheckState(_flex_H.Row) != CHECK_STATE.CHECK)	//완료되지 않은(수정가능)상태 Dummy Add
								_flex_D_AddRow(false);
						
						//포커스를 다시 되돌려준다.
						_flex_H.Focus();
                
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}

		}
		#endregion

		#region oneGrid1_BeforeItemFocusChange
		private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			// Tab on the last enabled filter field runs the search instead of moving focus.
			if(e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Tab && e.Control == oneGrid1.GetEnabledLastControl())
			{
				e.Cancel = true;
				OnToolBarSelect();
			}
		}
		#endregion

		#region oneGrid2_BeforeItemFocusChange
		private void oneGrid2_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			 
			if(e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Tab && e.Control == oneGrid2.GetEnabledLastControl())
			{	
				// A request that is approved, numbered and unchanged gets no new line; focus only
				// moves to the next existing detail row, or stays on the last one.
				if ( _flex_H[_flex_H.Row, "SUNGIN_YN"].ToString().Equals("1") &&
					_flex_H[_flex_H.Row, "REQR_NB"].ToString() != "" &&
					_flex_H.GetCheckState(_flex_H.Row) == CHECK_STATE.CHECK)
				{
					
					//데이터가 조삭이되고 품의번호가 있는경우 기존 로우 다음 라인을 Focus로한다 2007.01.12
					if(_flex_D.Row + 1 >= _flex_D.Rows.Count)
						_flex_D.Select(_flex_D.Row,"ITEM_CD", true);
					else
						_flex_D.Select(_flex_D.Row + 1,"ITEM_CD", true);
				
					e.Cancel = true;
					return;
				}
				else
				{
					//명세서입력이 없거나 결제요청전인경우 더미를 삽입하고 포커스를 준다.
					//데이터에서 엔터시에 Focus을 이동 행이 더미행인경우 처리 2007.01.12
					if(_flex_D.Row + 1 >= _flex_D.Rows.Count)
						_flex_D_AddRow(true);
					else
						_flex_D.Select(_flex_D.Row + 1,"ITEM_CD", true);

				
					e.Cancel = true;
					return;
				}

			}
			else if(e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Tab && e.Control == oD_PJT_CD && m_strCUST_CD.Equals("S3808"))
			{
				DataTable dtD = _flex_D.DataTable;

				string rtnPjt = string.Empty;
				string rtnItem = string.Empty;

				for(int i=0; i<dtD.Rows.Count; i++)
				{
					// Codes are joined with a trailing "|" per row, so two lines give "P1|P2|";
					// the procedures receive this one string.
					rtnPjt += dtD.Rows[i]["PJT_CD"].ToString() + "|";
					rtnItem += dtD.Rows[i]["ITEM_CD"].ToString() + "|";
				}

				object[]  oParams;
				//프로젝트제우기간 조회
				oParams = new object[]{IGlobal.GlobalConfig.CApplication.Language, 
										  IGlobal.InfoCompany.CompanyCode,
										  rtnPjt};
                
				DataTable dtPjt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_PJT_SELECT_S3808", oParams);

				for(int i=0; i<dtD.Rows.Count; i++)
				{
					for(int j=0; j<dtPjt.Rows.Count; j++)
					{
						// Every detail line is matched against every returned project, so the cost
						// grows with lines times projects; a line with no match keeps its old
						// period and name.
						if(dtD.Rows[i]["PJT_CD"].Equals(dtPjt.Rows[j]["PJT_CD"]))
						{
							dtD.Rows[i]["FR_DT"] = dtPjt.Rows[j]["FR_DT"];
							dtD.Rows[i]["TO_DT"] = dtPjt.Rows[j]["TO_DT"];
							dtD.Rows[i]["PJT_NM"] = dtPjt.Rows[j]["PJT_NM"];
						}
					}
				}
				//프로젝트제우기간 조회

				//품목군조회
				oParams = new object[]{IGlobal.GlobalConfig.CApplication.Language, 
										  IGlobal.InfoCompany.CompanyCode,
										  rtnItem};

				DataTable dtItemGrp = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_ITEMGRP_SELECT_S3808", oParams);
				decimal sumReqh = 0;

				for(int i=0; i<dtD.Rows.Count; i++)
				{
					for(int j=0; j<dtItemGrp.Rows.Count; j++)
					{
						if(dtD.Rows[i]["ITEM_CD"].Equals(dtItemGrp.Rows[j]["ITEM_CD"]))
						{
							dtD.Rows[i]["ITEMGRP_CD"] = dtItemGrp.Rows[j]["ITEMGRP_CD"];
							dtD.Rows[i]["ITEMGRP_NM"] = dtItemGrp.Rows[j]["ITEMGRP_NM"];
						}
					}
				}
				//품목군조회
				
				int t;
				string pjtInSql = string.Empty;
				//프로젝트제우기간 OR문 생성
				for(t=0; t<dtPjt.Rows.Count; t++)
				{
					pjtInSql += "'" + dtPjt.Rows[t]["PJT_CD"].ToString() + "',";
				}
				//프로젝트제우기간 OR문 생성

				if(pjtInSql.Length > 0)
				{
					//프로젝트 총액 DataTable 정렬하여 DataTable 생성
					DataTable resultDt = dtD.Copy();
					DataView resultDv = resultDt.DefaultView;
					// The trailing comma of the built list is cut off here, so three projects give
					// "PJT_CD IN ('A','B','C')". Only lines whose project came back from the
					// project lookup stay in the view.
					resultDv.RowFilter = "PJT_CD IN (" + pjtInSql.Substring(0, pjtInSql.Length-1) + ")";
					resultDv.Sort = "ITEMGRP_CD, PJT_CD, ITEM_CD";
					resultDt = resultDv.ToTable();
					//프로젝트 총액 DataTable 정렬하여 DataTable 생성

					for(int i=0; i<resultDt.Rows.Count; i++)
					{
						string rPjtCd = resultDt.Rows[i]["PJT_CD"].ToString();
						string rItem = resultDt.Rows[i]["ITEM_CD"].ToString();
						string rItemgrp = resultDt.Rows[i]["ITEMGRP_CD"].ToString();

						for(int j=0; j<resultDt.Rows.Count; j++)
						{
							if(rPjtCd.Equals(resultDt.Rows[j]["PJT_CD"]) && 
								rItem.Equals(resultDt.Rows[j]["ITEM_CD"]) &&
								rItemgrp.Equals(resultDt.Rows[j]["ITEMGRP_CD"]) )
							{
								// Adds the amounts of every line with the same project, item and
								// item group as row i, so duplicate lines share one total.
								// Example: two lines of 300 and 200 for one project and item give
								// 500 on both rows.
								sumReqh = sumReqh + (decimal)resultDt.Rows[j]["REQH_AM"];
							}
						}
						resultDt.Rows[i]["SUM_REQH_AM"] = sumReqh;
						// The running total must go back to zero before the next row, or each row
						// would carry the sums of all rows before it.
						sumReqh = 0;
					}
				
					object[]  oParams1;
					oParams1 = new object[]{IGlobal.GlobalConfig.CApplication.Language, 
											   IGlobal.InfoCompany.CompanyCode,
											   oDIV_CD.AControlText,
											   rtnPjt};

					DataTable dtThreeUct = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_UCT_THREE_SELECT_S3808", oParams1);

					#region USER CONTROL TABLE 비교
					for(int i=0; i<resultDt.Rows.Count; i++)
					{
						for(int j=0; j<dtThreeUct.Rows.Count; j++)
						{
							// The message fires on the first line whose item group and project
							// match a budget row, whose summed amount is at least that budget, and
							// whose request date lies within the project period. The date check
							// compares strings, so it relies on both dates having the same
							// fixed-width digit form.
							if(resultDt.Rows[i]["ITEMGRP_CD"].Equals(dtThreeUct.Rows[j]["SEC_NB"]) && 
								resultDt.Rows[i]["PJT_CD"].Equals(dtThreeUct.Rows[j]["FOU_NB"]) &&
								(decimal)resultDt.Rows[i]["SUM_REQH_AM"] >= (decimal)dtThreeUct.Rows[j]["USER_NUM3"] && 
								String.Compare(_flex_H[_flex_H.Row, "REQR_DT"].ToString(), resultDt.Rows[i]["FR_DT"].ToString()) >= 0 &&
								String.Compare(_flex_H[_flex_H.Row, "REQR_DT"].ToString(), resultDt.Rows[i]["TO_DT"].ToString()) <= 0) 
							{
								decimal sumReqAm = 0;
								// The total is reparsed from text so that a missing or unparsable
								// value leaves zero, and the excess is then the total minus the
								// budget.
								decimal.TryParse(resultDt.Rows[i]["SUM_REQH_AM"].ToString(), out sumReqAm);

								IGlobal.IMFrame.ShowMsg(string.Format(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1433, "품목군 : {0}\n")
																		+ Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1434, "프로젝트 : {1}\n")
																		+ Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1435, "최종반영금액 : {2}원\n")
																		+ Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1436, "예산입력금액 : {3}원\n")
																		+ Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1437, "초과금액 : {4}원"),
																		resultDt.Rows[i]["ITEMGRP_NM"].ToString(),
																		resultDt.Rows[i]["PJT_NM"].ToString(),
																		IGlobal.InfoConfig.SFormat.FormattedString("P","06",resultDt.Rows[i]["SUM_REQH_AM"]),
																		IGlobal.InfoConfig.SFormat.FormattedString("P","06",dtThreeUct.Rows[j]["USER_NUM3"]),
																		IGlobal.InfoConfig.SFormat.FormattedString("P","06",sumReqAm - (decimal)dtThreeUct.Rows[j]["USER_NUM3"])),
																		System.Windows.Forms.MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.OKOnly);
								// Clearing the project code makes the user pick a project again
								// before leaving the field, and cancelling keeps focus on it.
								oD_PJT_CD.AControlText = string.Empty;
								oD_PJT_CD.CControlText = string.Empty;

								e.Cancel = true;
								return;
							}
						}
					}
					#endregion
				}
			}
		}
		#endregion
		#endregion
		#region 이벤트 및 함수 정의

		#region _flex_H_ValidateEdit
		private void _flex_H_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
			
			if(_flex_H.Cols[e.Col].Name == "REQR_DT")
			{
				//입력통제기간 기준일 if문 조건 추가 (ERP-2006-CHN-046) 20060929

				if(EmptyToZero(_flex_H[_flex_H.Row, "REQR_DT"]) < EmptyToZero(m_InputDate))
				{
					IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1076, "입력통제일 [") + m_InputDate.Substring(0,4) + "/" + m_InputDate.Substring(4,2)+ "/" + m_InputDate.Substring(6,2) + Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1077, "] 이후만 등록 가능합니다."));
					e.Cancel = true;
				}
				else
				{
					// A valid request date also resets the currency to the stored KRW code.
					_flex_H[_flex_H.Row, "EXCH_CD"] = m_sKRW;
				}
			}
			else if(_flex_H.Cols[e.Col].Name == "SUNGIN_DT")
			{
				// An approval date earlier than the request date is refused without a message.
				if(EmptyToZero(_flex_H[_flex_H.Row, "REQR_DT"]) >
					EmptyToZero(_flex_H[_flex_H.Row, "SUNGIN_DT"]))
				{
					e.Cancel = true;
				}
			}
			else if(_flex_H.Cols[e.Col].Name == "SUNGIN_YN")
			{
				// Editing the approval flag records the current user as the approver.
				_flex_H[_flex_H.Row, "SEMP_CD"] = IGlobal.InfoUser.UserCode;
			}

			#region isCustomizeSOLLERIX
			if (isCustomizeSOLLERIX)
			{
				_flex_H[_flex_H.Row, "REMARK_DC"] = oE2B_REMARK_DC.AControlText;
					
			}
			#endregion
			
		}
		#endregion
		#region _flex_H_BeforeRowChange
		private void _flex_H_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Unsaved edits on the row being left are saved first, and the move is cancelled if
			// saving fails.
			if (!this.Bulk_DBHandler(e.OldRange.r1))
			{
				e.Cancel = true;
			}
		}
		#endregion


		#region _flex_H_AfterRowChange
		/// <summary>
		/// 마스터 그리드 로우 변경 이벤트
		/// 해당 로우에 품의번호가 있으면 디테일그리드에 정보를 보여준다
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _flex_H_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{				
				// Details load only for a data row that already has a request number; new rows get
				// an empty detail grid.
				if(e.NewRange.r1 >= _flex_H.Rows.Fixed && _flex_H.GetData("REQR_NB").ToString() != "" )
				{
					InitGrid_D_List();
				}
				else
				{
					_flex_D.ClearRow();
				}
				
				#region ERP-2006-CHN-065
				if(isCustomizeSOLLERIX)
				{
					// An empty or approved flag locks the remark and the detail form.
					if(String.IsNullOrEmpty(_flex_H[_flex_H.Row,"SUNGIN_YN"].ToString()) || _flex_H[_flex_H.Row,"SUNGIN_YN"].Equals("1"))
					{
						oE2B_REMARK_DC.AControlReadOnly = true;
						oneGrid2.Enabled = false;
					}
					else
					{
						oE2B_REMARK_DC.AControlReadOnly = false;
						oneGrid2.Enabled = true;
					}
				}
				#endregion
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}
		#endregion
		#region _flex_H_CellSkip
		private void _flex_H_CellSkip(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.Events.CellSkipEventArgs e)
		{			
			try
			{
				switch (_flex_H.Cols[e.Col].Name)
				{
					case "REQR_NB":
					case "REQR_DT":
					case "REQODR_FG":
					case "ATTR_NM":
					case "ATTR_NMK":
					case "VAT_FG":
					case "REQEMP_NM":
					case "REQEMP_NMK":
					case "SUNGIN_YN":
					case "SUNGIN_DT":
					case "REMARK_DC":
					case "EXCH_CD":
					case "APPRO_STATE_NM":	//결재상태명
					case "PACKING_DC":
					{	
						// Approved, numbered and unchanged rows are read-only, so their columns
						// are skipped. An unapproved row skips the approval date.
						if(_flex_H[e.Row, "SUNGIN_YN"].ToString().Equals("1") &&
							_flex_H[e.Row, "REQR_NB"].ToString() != "" &&
							_flex_H.GetCheckState(e.Row) == CHECK_STATE.CHECK)
						{
							e.Skip = true;
						}
						else
						{
							if (_flex_H.Cols[e.Col].Name.Equals("SUNGIN_DT"))
							{
								if (_flex_H[e.Row, "SUNGIN_YN"].ToString().Equals("0"))
								{
									e.Skip = true;
								}
							}
						}
							
					}	
						break;
				}

				//품의구분 '0.없음' 인 경우 건너뛰기
				if(_flex_H.Cols[e.Col].Name == "REQODR_FG" && _flex_H[e.Row, "REQODR_FG"].ToString() == "0")
				{
					e.Skip = true;
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
				// On error the cell is skipped so the grid does not halt on it.
				e.Skip = true;
			}
		}
		#endregion
		#region _flex_H_OwnerDrawCell
		private void _flex_H_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			try
			{
				switch(_flex_H.Cols[e.Col].Name)
				{
					case "REQR_NB":
					case "REQR_DT":
					case "REQODR_FG":
					case "ATTR_NM":
					case "ATTR_NMK":
					case "SUNGIN_YN":
					case "SUNGIN_DT":
					case "REQEMP_NM":
					case "REQEMP_NMK":
					case "VAT_FG":
					case "REMARK_DC":
					case "EXCH_CD":
					case "APPRO_STATE_NM":	//결재상태명
					case "PACKING_DC":
						
						if(_flex_H[e.Row, "SUNGIN_YN"].ToString().Equals("1") &&
							_flex_H[e.Row, "REQR_NB"].ToString() != "" &&
							_flex_H.GetCheckState(e.Row) == CHECK_STATE.CHECK)
						{
							// Locked rows are greyed in the same columns that the skip handler
							// passes over.
							_flex_H.SetStyleColor(e, Color.FromArgb(0xE6, 0xE6, 0xE6));
						}
						break;
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}
		#endregion
		#region _flex_H_KeyEnter
		private void _flex_H_KeyEnter(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.Return) && _flex_H.IsLastCol)
			{
				e.Cancel = true;

				// Enter on the last column of the last untouched row adds one more header row.
				if(_flex_H.GetCheckState(_flex_H.Row).Equals(CHECK_STATE.UNCHECK) &&
					_flex_H.Row == _flex_H.RowCount)
				{
					DataRow drH = _flex_H.AddDataRow();
					drH["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
					_flex_H.AddFinished("", false);
				}

				// Details load only when the detail grid is empty; otherwise Enter goes through
				// normally.
				if( _flex_D.RowCount < 1 ){

					InitGrid_D_List();

					if(_flex_D.GetCheckState(_flex_D.RowCount) != CHECK_STATE.NONE)
						_flex_D_AddRow(true);

					//INSERT 후 MASTER 포커스를 바꿔주면 DETAIL 에 포커스를 준다. 2007.01.17
					if(_flex_H.GetCheckState(_flex_H.Row).Equals(CHECK_STATE.UNCHECK) && _flex_D.RowCount > 1)
						_flex_D.Select(_flex_D.Rows.Fixed,"DUE_DT", true);
					else
						_flex_D.Select(_flex_D.RowCount, "ITEM_CD", true);

				}else
					e.Cancel = false;
			}
			else if(e.ColumnName == "REQR_DT")
			{
				// Entering a request date resets the order flag and, unless the option is set,
				// sets approval to 0.
				_flex_H[e.Row, "PO_FG"] = "0";

				if(_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "" && !m_sunginYn)
				{
					_flex_H[_flex_H.Row, "SUNGIN_YN"] = "0";
				}
			}
			else if(e.ColumnName == "SUNGIN_YN")
			{
				// An unapproved flag skips the approval date and jumps to the next field.
				if(_flex_H[_flex_H.Row, "SUNGIN_YN"].ToString() == "0")
				{
					e.Cancel = true;

					#region isCustomizeSOLLERIX
					if (isCustomizeSOLLERIX)
					{
						_flex_H.Select(_flex_H.Row, "PACKING_DC", true);
					}
					else
					{
						_flex_H.Select(_flex_H.Row, "REMARK_DC", true);
					}
					#endregion
				}

				#region isCustomizeSOLLERIX
				if (isCustomizeSOLLERIX)
				{
					oE2B_REMARK_DC.AControlReadOnly = false;
				}
				#endregion
			}
		}
		#endregion
		#region _flex_H_NotNullEvent
		private void _flex_H_NotNullEvent(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.NotNullEventArgs e)
		{
			if(e.Column == "REQR_DT")
			{
				// A blank request date is filled with today, and the currency and order flag are
				// set with it.
				_flex_H[e.Row, e.Column] = IGlobal.IMFrame.Dt_TodayShortString;
				e.Skip =true;

				_flex_H[e.Row, "EXCH_CD"] = m_sKRW;

				_flex_H[e.Row, "PO_FG"] = "0";
			}
		}
		#endregion

		#endregion
	}
}
