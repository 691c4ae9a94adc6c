/*
 * Queries request rows for a dialog and exposes them to callers. SelectList checks the required
 * date range, builds a positional parameter array from this dialog's filter controls and from the
 * parent form, runs a stored procedure through IGlobal.IMFrame.Invoke, and passes the result to
 * m_applyHelper for the current tab. Pressing Right on the grid's last enabled control starts that
 * search, and each tab change is saved through the parent form's ini reader. GetDetailData and
 * GetSelectDetailData run further procedures for one request number, and the getters return values
 * kept in fields.
 */
using System;
using System.Data;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	public partial class PMA0510_GET_LPUR_REQ : PageDialog
	{
		#region ▶ Events
	
		private void SelectList()
		{
			
			// The tab is read once so that clearing and binding target the same grids: tab 0 uses
			// _flex_List, any other tab uses _flex_D and _flex_H.
			int nTab = tabControlExt1.SelectedIndex;

			try
			{
				// Both ends of the date range are required; if either is empty a warning is shown
				// and no query is sent.
				if(oReq_Dt.AControl.Text.ToString() == "" || oReq_Dt.BControl.Text.ToString() == "" )
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,"PMA0510",1301,"청구기간은 필수입력입니다."), System.Windows.Forms.MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Warning);
					return;
				}
				if (nTab == 0)
					_flex_List.ClearRow();
				else
				{
					_flex_D.ClearRow();
					_flex_H.ClearRow();
				}

				int n = 0;
				object[] objParam = null;
				
				_flex_List.ClearRow();

				// The 18 slots are filled by position, so their order must match the procedure's
				// parameter order; adding or moving a filter means changing both.
				objParam = new object[18];
				objParam[n++] = IGlobal.GlobalConfig.CApplication.Language;
				objParam[n++] = IGlobal.InfoCompany.CompanyCode;
				objParam[n++] = m_parentForm.oDIV_CD.AControl.Text;
				// The department is sent only when GlobalGrant is 3 or more, and the employee only
				// when it is exactly 4. For example, grant 3 sends the department with a null
				// employee, and grant 2 sends both as null.
				objParam[n++] = m_parentForm.GlobalGrant>=3 ? m_parentForm.oDEPT_CD.AControl.Text.ToString() : null;
				objParam[n++] = m_parentForm.GlobalGrant==4 ? m_parentForm.oEMP_CD.AControl.Text.ToString() : null;
				objParam[n++] = EmptyToNull(oReq_Dt.AControl.Text);
				objParam[n++] = EmptyToNull(oReq_Dt.BControl.Text);
				objParam[n++] = EmptyToNull(oReqemp_Cd1.AControl.Text);
				objParam[n++] = EmptyToNull(oReq_Nb.AControl.Text);
				objParam[n++] = EmptyToNull(oMgmt_Cd.AControl.Text);
				// The combo's selected index is sent as text, not the item's display text.
				objParam[n++] = ComboToNull(oETC_FG.AControl);
				objParam[n++] = EmptyToNull(oETC_LIKE.AControlText);
				objParam[n++] = ComboToNull(oITEM_FG.AControl);
				objParam[n++] = EmptyToNull(oITEM_LIKE.AControlText);
				objParam[n++] = EmptyToNull(oTr_Cd.AControl.Text);
				objParam[n++] = EmptyToNull(oPJT_CD.AControl.Text);
				// The lock flag is sent as "0" or "1".
				objParam[n++] = (m_bKEY_LOCK == false ? "0" : "1");
				objParam[n++] = m_parentForm.m_strCUST_CD;

				// 화면조회
				DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_LPURREQ_LIST_SELECT", objParam);

				// 화면Grid에 Data를 Display
				m_applyHelper.Binding(nTab, dt);
			}
			catch(Exception ex) 
			{
				// Any failure, including a failed cast of the result, is reported here, and the
				// grids cleared above stay empty.
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			// The focus move is cancelled so focus stays on the last control after the search.
			if (e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Right && e.Control == this.oneGrid1.GetEnabledLastControl())
			{
				SelectList();
				e.Cancel = true;
			}
		}

		private void tabControlExt1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The tab index is written on every change.
			m_parentForm.m_IniReader.Write(  "LPUR_REQ_LSE_TAB_IDX", tabControlExt1.SelectedIndex);
		}
		#endregion

		#region ▶ Convert Helper
		public string EmptyToNull(object value)
		{
			// Empty text becomes null and other text is returned unchanged; a null argument throws
			// on ToString.
			if (value.ToString() != "")
				return value.ToString();
			else
				return null;
		}

		public decimal EmptyToZero(object value)
		{
			// Empty text gives 0; other text goes to Decimal.Parse, which throws on input like
			// "abc".
			return (value.ToString() == "" ? 0 : Decimal.Parse(value.ToString()));
		}

		public string ComboToNull(object value)
		{
			// The cast throws if the control is not a ComboBox. An index of -1 gives null and an
			// index of 2 gives "2".
			System.Windows.Forms.ComboBox com = (System.Windows.Forms.ComboBox)value;
			if (com.SelectedIndex >= 0)
				return com.SelectedIndex.ToString();
			else
				return null;
		}
		#endregion

		public DataTable GetApplyDataTable()
		{
			// Returns the field's reference, so callers share the same table instance.
			return m_dtApply;
		}

		public DataTable GetDetailData(string sREQ_NB, decimal sREQ_SQ, bool bTR_CD)
		{
			try
			{
				object[] objParam = new object[5];

 				int n = 0;
				objParam[n++] = IGlobal.GlobalConfig.CApplication.Language;
				objParam[n++] = IGlobal.InfoCompany.CompanyCode;
                objParam[n++] = sREQ_NB;
				objParam[n++] = sREQ_SQ;
				// A false flag sends null, and a true flag sends "1".
				objParam[n++] = (bTR_CD == false ? null : "1");
				
				DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMB0110_BY_LPURREQ_COUNT_SELECT_DETAIL", objParam);
				return dt;
			}
			catch(Exception ex) 
			{
				IGlobal.IMFrame.ShowError(ex);
				// After showing the error, the method returns null, so callers must check for it.
				return null;
			}
		}


		public DataTable GetSelectDetailData(string strREQ_NB, bool bTR_CD)
		{
			try
			{
				// There are 11 positional slots; the request number is ninth and the flag is
				// tenth.
				object[] objParam = new object[11];
				int n = 0;
				objParam[n++] = IGlobal.GlobalConfig.CApplication.Language;
				objParam[n++] = IGlobal.InfoCompany.CompanyCode;
				objParam[n++] = EmptyToNull(oMgmt_Cd.AControl.Text);
				objParam[n++] = ComboToNull(oETC_FG.AControl);
				objParam[n++] = EmptyToNull(oETC_LIKE.AControl.Text);
				objParam[n++] = ComboToNull(oITEM_FG.AControl);
				objParam[n++] = EmptyToNull(oITEM_LIKE.AControl.Text);
				objParam[n++] = EmptyToNull(oTr_Cd.AControl.Text);
				objParam[n++] = strREQ_NB;
				objParam[n++] = (bTR_CD == false ? null : "1");
				objParam[n++] = EmptyToNull(oPJT_CD.AControl.Text);
				
				DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMB0110_BY_LPURREQ_COUNT_SELECT_D", objParam);
				return dt;
			}
			catch(Exception ex) 
			{
				IGlobal.IMFrame.ShowError(ex);
				return null;
			}
		}

		public string getVAT_FG()
		{
			return m_sVAT_FG;
		}

		public string getPLN_CD()
		{
			return m_sPLN_CD;
		}

		public string getPLN_NM()
		{
			return m_sPLN_NM;
		}

		public bool getCheckDUE_DT()
		{
			return m_bCheckDUE_DT;
		}

		public string getSHIPREQ_DT()
		{
			return m_sSHIPREQ_DT;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, and the base is always
			// disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
