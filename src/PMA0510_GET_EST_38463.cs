/*
 * Lists purchase requests for a date range and other filters, lets the user tick request lines and
 * pick a supplier per request, and returns the ticked lines to the PMA0510 form together with a
 * value from a PMA0510_SALE_RATE dialog. StartInitControl builds a header grid of requests and a
 * detail grid of their lines, and links them through a BPM_ApplyGrids helper keyed on REQ_NB.
 * Searching by button, F12 or tabbing past the last filter runs SelectListH, which sends 17 filter
 * values to a stored procedure chosen by the parent's customer code and binds the result. Picking
 * a supplier in a header row writes TR_CD2 and searches again. Apply stores the ticked rows in
 * m_dtApply, asks for the rate and closes with OK, after which the caller reads GetApplyDataTable
 * and SaleVal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.BCL.Data;
using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.BCL.Windows.Controls.Controls.Container;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	/// <summary>
	/// PMA0510_GET_EST_38463 에 대한 요약 설명입니다.
	/// </summary>
	public partial class PMA0510_GET_EST_38463 : Selneza.Asp.Windows.Forms.PageDialog
	{
        /// <summary>
        /// Owning form, set only by the PMA0510 constructor; StartInitData, SelectListH and the
        /// code help dereference it for its settings, filters, grant level and customer code, so
        /// the parameterless constructor leaves these paths with a null reference.
        /// </summary>
        private PMA0510 m_parentForm;

        /// <summary>
        /// Rows the user ticked, filled by Apply and read back through GetApplyDataTable; a search,
        /// Cancel or any caught error resets it to null, so the caller gets data only after a
        /// completed Apply.
        /// </summary>
        private System.Data.DataTable m_dtApply;

        /// <summary>
        /// Blocks a second search from the Search button while one is still running; the F12 and
        /// focus-change paths call SelectListH without checking it.
        /// </summary>
        private bool m_bSearching;

        /// <summary>
        /// Links _flex_H to _flex_D on REQ_NB and both binds search results and gathers the ticked
        /// rows; it is built in StartInitControl only after both grids are configured.
        /// </summary>
        private Selneza.Asp.Pages.Common.BPM.BPM_ApplyGrids m_applyHelper;

        /// <summary>
        /// Index into the helper's grid pairs; left at its default 0 here, it picks the single pair
        /// registered in StartInitControl.
        /// </summary>
        private int m_applyIndex;

		private System.ComponentModel.IContainer components = null;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.Asp.Windows.BpControls.L_Date_Date oReq_Dt;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oReqemp_Cd1;
        private Selneza.Asp.Windows.BpControls.L_Text oReq_Nb;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMgmt_Cd;
        private Selneza.BCL.Windows.Controls.RoundedButton btnCancel;
        private Selneza.BCL.Windows.Controls.RoundedButton btnApply;
        private Selneza.BCL.Windows.Controls.RoundedButton btnSearch;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTr_Cd;
        private Selneza.Asp.Windows.BpControls.L_Text oITEM_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oITEM_FG;
        private Selneza.Asp.Windows.BpControls.L_Text oETC_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oETC_FG;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt2 splitContainerExt2;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_H;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oD_MGMT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oD_PJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oD_REMARK_DC_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oDL_MGMT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oDL_PJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REMARK_DC_D;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REQEMP_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REMARK_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_TR_CD;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.Asp.Windows.BpControls.L_Text_Text o_MGMT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text o_REMARK_DC_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Text o_PJT_CD;
        /// <summary>
        /// Returned by getCheckDUE_DT; it starts false.
        /// </summary>
        private bool m_bCheckDUE_DT;
        /// <summary>
        /// Value taken from the rate dialog when Apply succeeds, returned by SaleVal(); before that
        /// it holds the decimal default 0.
        /// </summary>
        private decimal saleVal;
        /// <summary>
        /// Request number of the header row whose supplier code help was last opened, since
        /// _flex_H_CodeHelp stores it in m_REQ_NB.
        /// </summary>
        public string REQ_NB
        {
            get { return this.m_REQ_NB; }
        }
        #region *** Class Fields ***
        /// <summary>
        /// These getter-backed fields all start as empty strings.
        /// </summary>
        private string m_sVAT_FG = string.Empty;
        private string m_sPLN_CD = string.Empty;
        private string m_sPLN_NM = string.Empty;
        /// <summary>
        /// Public and also exposed through REQ_NB; the supplier code help receives it so the lookup
        /// can be tied to the current request.
        /// </summary>
        public string m_REQ_NB = String.Empty;
        #endregion
        private string m_sSHIPREQ_DT = string.Empty;

        #region *** Constructors ***
        /// <summary>
        /// Parameterless form used by the designer; it does not set m_parentForm.
        /// </summary>
        public PMA0510_GET_EST_38463()
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			this.InitializeComponent();
		}

        /// <summary>
        /// Normal entry point: keeps the parent form before building the controls, so later
        /// handlers can read its filters and customer code.
        /// </summary>
        public PMA0510_GET_EST_38463(PMA0510 app)
		{
			this.m_parentForm = app;
			InitializeComponent();
        }
		#endregion
		#region Dispose
		/// <summary>
		/// Releases the designer's component container when disposing managed resources, then lets
		/// the base dialog clean up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose( disposing );
		}
        #endregion
        #region StartInitControl()
        /// <summary>
        /// Grids must be registered and styled before the apply helper is created, because the
        /// helper is given _flex_H and _flex_D as a linked pair and binds data into them later.
        /// </summary>
        protected override void StartInitControl()
        {
            this.IsApplyStyle = true;
            this.StyleID = "PMA0510_GET_EST_38463";

            // Registers both condition grids and both flex grids with the base dialog before their
            // unique IDs and styles are set.
            SetGrid(this.oneGrid1, this.oneGrid3, this._flex_H, this._flex_D);

            this.oneGrid1.UniqueID = "oneGrid1";
            this.oneGrid3.UniqueID = "oneGrid3";
            this._flex_H.UniqueID = "_flex_H";
            this._flex_D.UniqueID = "_flex_D";

            this.InitGrid_H();
            this.InitGrid_D();

            // One header/detail pair joined on REQ_NB: ticking or selecting a header request
            // drives which detail lines belong to it.
            m_applyHelper = new BPM_ApplyGrids(new BPM_ApplyGrid[] { new BPM_ApplyGrid(this._flex_H, this._flex_D, new string[] { "REQ_NB" }, "REQ_NB") });

            this._flex_H.EnabledSort = true;
            this._flex_D.EnabledSort = true;

            // Hooked here so that tabbing forward out of the last filter control triggers a
            // search.
            oneGrid1.BeforeItemFocusChange += new ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);

            //****************
            // Application.DoEvents()는 ShowInTaskbar로 TopMost되지 않는 화면을 전면으로
            // 불러오기 위하여 꼭 필요함. 
            //****************
           System.Windows.Forms.Application.DoEvents();
       }
        #endregion
        #region StartInitData()
        /// <summary>
        /// Runs after StartInitControl, so buttons are wired and default filter values set only
        /// once the grids exist.
        /// </summary>
        protected override void StartInitData()
        {
            // 이벤트 OnClick 핸들러 추가.
            this.btnApply.Click   += new EventHandler(_btnCommon_Click);
            // All three buttons share one handler that branches on the sender.
            this.btnCancel.Click  += new EventHandler(_btnCommon_Click);
            this.btnSearch.Click  += new EventHandler(_btnCommon_Click);

            int tabIdx = this.m_parentForm.m_IniReader.ReadInteger("LPUR_REQ_LSE_TAB_IDX");
            if (tabIdx.Equals(1) == true || tabIdx.Equals(0) == true)
            {
            }
            else
            {
                tabIdx = 0;
            }

            // Filters are seeded last so the first search uses the default date range and combo
            // choices.
            this.SetControlData();
        }
        /// <summary>
        /// Date range defaults to the first day of the current month through today; both combos
        /// start on their first entry before BPM_ReadWriteCombo.Set is applied to them.
        /// </summary>
        private void SetControlData()
        {
            this.oReq_Dt.AControl.Text = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
            this.oReq_Dt.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;
            oETC_FG.SelectedIndex = 0;
            oITEM_FG.SelectedIndex = 0;
            BPM_ReadWriteCombo.Set(this, this.oITEM_FG, this.oETC_FG);

            // Maps stored codes "0" and "1" in REQODR_FG to the localized texts for purchase and
            // production.
            this._flex_H.SetDataMap("REQODR_FG", new string[2]{"0", "1"}, new string[]{
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1009, "구매"), 
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1010, "생산")
			});			
        }
        #endregion
        #region InitGrid_H()
        /// <summary>
        /// Header grid: one row per request with a check column, number, date, requester, remark
        /// and supplier; the six header texts are laid out from column 1, so the grid is started
        /// with lst.Length + 1 columns.
        /// </summary>
        private void InitGrid_H()
        {
            #region HEADER TEXT
            string[] lst = new string[]{
				"S",							//0
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1011, "청구번호"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1012, "청구일자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처")
			};
			#endregion
            _flex_H.SetStart(1, 1, (lst.Length + 1), 1, false);
			_flex_H.SetColHeadName(lst);

			int i = 1;
            // i starts at 1 and is bumped after each column, so "S" lands on column 1 and ATTR_NM2
            // on column 6, matching the order of the header texts above.
            _flex_H.SetColStyleCheck(i++, "S");                           //0
			_flex_H.SetColStyle(i++, "REQ_NB", 120, false, 12);
			_flex_H.SetColStyle(i++, "REQ_DT", 80,  false, "####/##/##");
			_flex_H.SetColStyle(i++, CL("REQEMP_NM"), 100, false, 10);
			_flex_H.SetColStyle(i++, "REMARK_DC_H", 160, false, 60);
            // The supplier column is the only one here given true in this argument slot, and the
            // only one given code help.
            _flex_H.SetColStyle(i++, CL("ATTR_NM2"), 150, true, 60);
            // Code help on the supplier name column writes the chosen code into TR_CD2, which
            // SelectListH later passes as the last filter.
            _flex_H.SetCodeHelp("ATTR_NM2", "TR_CD2", "ATTR_NM2", CODEHELP_DEF.TR_CD2, new string[0]);
            _flex_H.SetEnd(EndStyle.eEnd);
			// Handles both typed codes and the lookup button for the supplier column.
			_flex_H.CodeHelp += new CodeHelpEventHandler(_flex_H_CodeHelp);
        }

        #endregion
        #region InitGrid_D()

        /// <summary>
        /// Detail grid: request lines with quantities, supplier, management class, project, remark
        /// and price columns; 18 header texts give columns 1 to 18 and lst.Length + 1 columns in
        /// all.
        /// </summary>
        private void InitGrid_D()
        {
            #region HEADER TEXT
            string[] lst = new string[]{
				"S", 																			//0
				"No.", 																			//1
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1017, "단위(관리)"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1018, "청구수량"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1020, "청구잔량"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1023, "주거래처"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1302, "비고(내역)"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1060, "부가세"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1061, "합계액")
				
			};
			#endregion
			this._flex_D.SetStart(1, 1, (lst.Length + 1), 1, false);
			this._flex_D.SetColHeadName(lst);

            int i = 1;
			this._flex_D.SetColStyleCheck(i++, "S");							//0
            this._flex_D.SetColStyle(i++, "REQ_SQ", 50, false, 5);
			this._flex_D.SetColStyle(i++, "ITEM_CD", 100, false, 30);
			this._flex_D.SetColStyle(i++, CL("ITEM_NM"), 100, false, 40);
			// Of the descriptive columns only ITEM_DC and the four price and amount columns get
			// true in this argument slot.
			this._flex_D.SetColStyle(i++, CL("ITEM_DC"), 100, true, 40);
			this._flex_D.SetColStyle(i++, "DUE_DT", 80,  false, "####/##/##");
			this._flex_D.SetColStyle(i++, "UNITMANG_DC", 50, false, 4);
			// Requested, approved and remaining quantities share the system quantity format and
			// right alignment.
			this._flex_D.SetColStyle(i++, "PREQ_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, TextAlignEnum.RightCenter);
			this._flex_D.SetColStyle(i++, "SUNGIN_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, TextAlignEnum.RightCenter);
			this._flex_D.SetColStyle(i++, "LEFT_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, TextAlignEnum.RightCenter);

			this._flex_D.SetColStyle(i++, CL("ATTR_NM"), 100, false, 40);
			this._flex_D.SetColStyle(i++, CL("MGMT_NM"), 100, false, 40);
			this._flex_D.SetColStyle(i++, CL("PJT_NM"), 100, false, 40);
			this._flex_D.SetColStyle(i++, "REMARK_DC_D", 100, false, 60);
            // Unit price uses one system format code and the three amount columns share another.
            this._flex_D.SetColStyle(i++, "REQ_UM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17.6, true);
            this._flex_D.SetColStyle(i++, "REQG_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);
            this._flex_D.SetColStyle(i++, "REQV_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);
            this._flex_D.SetColStyle(i++, "REQH_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);

            // These three columns stay loaded but hidden; SetBinding below ties the detail grid to
            // oneGrid3.
            this._flex_D.Cols[CL("MGMT_NM")].Visible = false;
            this._flex_D.Cols[CL("PJT_NM")].Visible = false;
            this._flex_D.Cols["REMARK_DC_D"].Visible = false;

            this._flex_D.SetMultiLanguage("ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM", "ATTR_NM");			
			this._flex_D.SetBinding(this.oneGrid3);
			this._flex_D.SetEnd(EndStyle.eNormal);
		}
        #endregion

        #region TOOL BAR
        /// <summary>
        /// Single click handler for Search, Apply and Cancel; any exception clears m_dtApply so a
        /// failed action never leaves stale rows for the caller.
        /// </summary>
        private void _btnCommon_Click(object sender, EventArgs e)
        {
            try
            {
                RoundedButton btn = (RoundedButton)sender;
                if (btn.Equals(this.btnSearch))
                {
                    // 조회버튼 중복체크
                    if (this.m_bSearching == true)
                    {
                        return;
                    }
                    this.m_bSearching = true;
                    // SelectListH catches its own exceptions, so the flag below is always reset
                    // after it returns.
                    this.SelectListH();
                    this.m_bSearching = false;
                    // A new search invalidates any earlier selection.
                    m_dtApply = null;
                }
                else if (btn.Equals(this.btnApply))
                {
                    // Collects the ticked detail rows of grid pair m_applyIndex; an empty result
                    // stops Apply with a message and leaves the dialog open.
                    m_dtApply = m_applyHelper.GetSelectedDataTable(this.m_applyIndex);
                    if (m_dtApply == null || m_dtApply.Rows.Count < 1)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1300, "적용할 항목을 선택해 주십시오."));
                        return;
                    }
                    else
                    {
                        // The rate prompt decides whether Apply completes: OK stores its value and
                        // closes this dialog with OK; any other result keeps this dialog open with
                        // m_dtApply still filled.
                        PMA0510_SALE_RATE saleRate = new PMA0510_SALE_RATE();
                        saleRate.ShowDialog();
                        if (saleRate.DialogResult == DialogResult.OK)
                        {
                            this.saleVal = saleRate.SaleVal;
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        // Disposed on both outcomes, after its value has been read.
                        saleRate.Dispose();
                    }
                }
                else if (btn.Equals(this.btnCancel))
                {
                    // Closing here sets no DialogResult, and m_dtApply is cleared first so
                    // GetApplyDataTable returns null.
                    m_dtApply = null;
                    this.Close();
                }
            }
            catch (Exception err)
            {
                m_dtApply = null;
                IGlobal.IMFrame.ShowError(err);
            }
        }
        #endregion
        #region ToolBar F12
        /// <summary>
        /// F12 runs the same search as the Search button but without the m_bSearching check.
        /// </summary>
        protected override void OnUIKeyDown(UIKeyEventArgs key)
        {
            if (key.Key == Keys.F12)
            {
                this.SelectListH();
            }
        }
        #endregion

        #region SELECT LIST H
        /// <summary>
        /// Both ends of the request date range are required; then 17 parameters are built in the
        /// order the stored procedure expects, where empty text and unselected combos become null.
        /// </summary>
        private void SelectListH()
        {
            try
            {
                if (this.oReq_Dt.AControlText.ToString().Equals(string.Empty)
                    || this.oReq_Dt.BControlText.ToString().Equals(string.Empty))
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1301, "청구기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.qe);
                    return;
                }

                int n = 0;
                object[] obj = null;

                #region Make Sp Parameter
                obj = new object[17];
                obj[n++] = IGlobal.GlobalConfig.CApplication.Language;
                obj[n++] = IGlobal.InfoCompany.CompanyCode;
                obj[n++] = this.m_parentForm.oDIV_CD.AControl.Text;
                // Grant level limits the search scope: at 3 the department filter is sent and the
                // employee is null, at 4 both are sent, and below 3 neither is.
                obj[n++] = (this.m_parentForm.GlobalGrant >= 3 ? this.m_parentForm.oDEPT_CD.AControl.Text : null);
                obj[n++] = (this.m_parentForm.GlobalGrant == 4 ? this.m_parentForm.oEMP_CD.AControl.Text : null);
                obj[n++] = EmptyToNull(this.oReq_Dt.AControl.Text);
                obj[n++] = EmptyToNull(this.oReq_Dt.BControl.Text);
                obj[n++] = EmptyToNull(this.oReqemp_Cd1.AControl.Text);
                obj[n++] = EmptyToNull(this.oReq_Nb.AControl.Text);
                obj[n++] = EmptyToNull(this.oMgmt_Cd.AControl.Text);
                // Combo filters pass the selected index as a string, for example the third entry
                // becomes "2".
                obj[n++] = ComboToNull(this.oETC_FG.AControl);
                obj[n++] = EmptyToNull(this.oETC_LIKE.AControlText);
                obj[n++] = ComboToNull(this.oITEM_FG.AControl);
                obj[n++] = EmptyToNull(this.oITEM_LIKE.AControlText);
                obj[n++] = EmptyToNull(this.oTr_Cd.AControl.Text);
                obj[n++] = EmptyToNull(this.oPJT_CD.AControl.Text);
                // The supplier filter is read from whichever header row is current, so re-querying
                // after a supplier is picked narrows the list to that supplier. With no header row
                // or an empty cell an empty string is passed rather than null, unlike the other
                // filters.
                obj[n++] = this._flex_H.Row >= this._flex_H.Rows.Fixed ? Convert.ToString(this._flex_H[this._flex_H.Row, "TR_CD2"]) : "";

                #endregion
				// The parent's customer code picks which stored procedure runs; any other code
				// leaves dt null and that null is passed to Binding.
				string strCustCD  = m_parentForm.m_strCUST_CD ;  

				System.Data.DataTable dt = null; 
				if(strCustCD.Equals("38463"))
				{
                    dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_EST_LIST_SELECT_38463", obj);
				}
                else if (strCustCD.Equals("31462"))
                {
                    dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_EST_LIST_SELECT_31462", obj);
                }
                else if (strCustCD.Equals("S6209"))
                {
                    dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_EST_LIST_SELECT_S6209", obj);
                }
            // The helper fills the header grid and its linked detail grid from the returned table.
            m_applyHelper.Binding(this.m_applyIndex, dt);
          
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region OneGrid Before Item Focus Event
        /// <summary>
        /// Tabbing forward from the last enabled filter control runs a search, and cancelling the
        /// change keeps focus in the filter grid.
        /// </summary>
        private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
        {
            if (e.KeyDirection == KeyDirectionEnums.RightCycle
				&& e.Control == this.oneGrid1.GetEnabledLastControl())
            {
                this.SelectListH();
                e.Cancel = true;
            }
        }
        #endregion

        // 그리드 코드헬프 이벤트용
        private void _flex_H_CodeHelp(object sender, CodeHelpEventArgs e)
        {
            // Only the supplier name column of the header grid is handled; other columns and other
            // code-help sources return untouched.
            try
            {
                if (e.Source == CodeHelpEnum.KeyDown || e.Source == CodeHelpEnum.ButtonClick)
                {

                    string ColumnCode = string.Empty;
                    string ColumnAttrName = string.Empty;

                    if (e.ColumnName == CL("ATTR_NM2"))
                    {
                        ColumnCode = "TR_CD2";
                        ColumnAttrName = CL("ATTR_NM2");
                        // Reads the request number from the grid's current row, not from e.Row,
                        // and passes it to the code help through m_REQ_NB.
                        m_REQ_NB = this._flex_H[this._flex_H.Row, "REQ_NB"].ToString();
                    }
                    else return;

                    PMA0510_TR_CD_CODEHELP_38463 codeHelp = null;
                    DialogResult result = DialogResult.Cancel;

                    if (e.Source == CodeHelpEnum.KeyDown)
                    {
						// Typed entry: the code is checked first; a miss shows a message, cancels
						// the edit and keeps focus in the cell.
						codeHelp = new PMA0510_TR_CD_CODEHELP_38463(this.m_REQ_NB, m_parentForm.m_strCUST_CD);
						if(codeHelp.CodeSearch(e.EditValue) == false)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1079, "코드가 존재하지 않습니다."));
                            e.Cancel = true;
                            e.FocusMoving = false;
                        }
                        else
                        {
                            // A match writes the code and the name of the first returned row, then
                            // re-runs the search so the supplier filter takes effect.
                            DataRow[] rows = codeHelp.NameSearch(e.EditValue);
                            this._flex_H[e.Row, ColumnCode] = e.EditValue;
                            this._flex_H[e.Row, ColumnAttrName] = rows[0]["ATTR_NM"].ToString();
                            SelectListH();
                            return;
                        }
                    }
                    else if (e.Source == CodeHelpEnum.ButtonClick)
                    {
                        // Lookup button: the chosen row's TR_CD and ATTR_NM are written only when
                        // the dialog returns OK.
                        codeHelp = new PMA0510_TR_CD_CODEHELP_38463(this.m_REQ_NB, m_parentForm.m_strCUST_CD);
                        result = codeHelp.ShowDialog();
                    }
 
                   
                    // A found code on the keyboard path has returned above; a code not found
                    // and a closed list without a pick cancel the edit here.
                    if (result == DialogResult.OK)
                    {   
                        this._flex_H[e.Row, ColumnCode] = codeHelp.SelectedDataRows["TR_CD"];
                        this._flex_H[e.Row, ColumnAttrName] = codeHelp.SelectedDataRows["ATTR_NM"];
                        SelectListH();
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }

                    return;
                }
            }
            catch (Exception exp)
            {
	            // Errors cancel the edit so the cell keeps its previous value.
	            IGlobal.IMFrame.ShowError(exp);
                e.Cancel = true;
            }
        }

        #region *** String Methods ***
        /// <summary>
        /// Turns empty text into null so the stored procedure sees an absent filter, for example ""
        /// gives null and "ABC" gives "ABC"; a null value throws on ToString.
        /// </summary>
        public string EmptyToNull(Object value)
        {
            if (value.ToString() != "")
                return value.ToString();
            else
                return null;
        }
        /// <summary>
        /// Parses text as a decimal with empty treated as zero, for example "" gives 0 and "12.5"
        /// gives 12.5; non-numeric text throws a FormatException.
        /// </summary>
        public decimal EmptyToZero(Object value)
        {
            return decimal.Parse(value.ToString() == "" ? "0" : value.ToString());
        }
        /// <summary>
        /// Returns the selected index as text rather than the item's value, or null when nothing is
        /// selected; a value that is not a ComboBox throws on the cast.
        /// </summary>
        public string ComboToNull(Object value)
        {
            ComboBox oCombo = (ComboBox)value;
            if (oCombo.SelectedIndex >= 0)
                return oCombo.SelectedIndex.ToString();
            else
                return null;
        }
        /// <summary>
        /// Ticked rows from a completed Apply, or null after Cancel, a search or an error.
        /// </summary>
        public System.Data.DataTable GetApplyDataTable()
        {
            return this.m_dtApply;
        }
        #endregion

        /// <summary>
        /// Returns the VAT flag field, which starts empty.
        /// </summary>
        public string getVAT_FG()
        {
            return this.m_sVAT_FG;
        }
        public string getPLN_CD()
        {
            return this.m_sPLN_CD;
        }
        public string getPLN_NM()
        {
            return this.m_sPLN_NM;
        }
        /// <summary>
        /// Reports the due-date check flag, false unless set elsewhere.
        /// </summary>
        public bool getCheckDUE_DT()
        {
            return this.m_bCheckDUE_DT;
        }
        public string getSHIPREQ_DT()
        {
            return this.m_sSHIPREQ_DT;
        }
        /// <summary>
        /// Value from the rate dialog; meaningful only when this dialog closed with OK.
        /// </summary>
        public decimal SaleVal()
        {
            return this.saleVal;
        }


	}
}
