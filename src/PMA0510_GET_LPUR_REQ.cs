/*
 * A dialog, opened from a PMA0510 form, that searches purchase requests and returns the lines the
 * user checks. Two tabs show the same search: a flat list grid, and a header grid whose rows link
 * to a detail grid by REQ_NB. BPM_ApplyGrids wraps both views, and the selected tab index tells it
 * which view's checked rows to collect into m_dtApply. All four buttons share one click handler:
 * search refills the grids, apply closes with OK, apply-all first gathers VAT and planner settings
 * in a popup and then closes with Yes, and cancel closes. StartInitControl must build the grids
 * and the helper before StartInitData wires the buttons and sets the defaults.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;

using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Pages.PurchaseMaterial;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510_GET_LPUR_REQ : Selneza.Asp.Windows.Forms.PageDialog
    {
        /// <summary>
        /// Owning form, set only by the PMA0510 constructor. StartInitData and both apply paths
        /// dereference it, so it must be set before the dialog is shown.
        /// </summary>
        private PMA0510 m_parentForm;

        /// <summary>
        /// Rows collected on apply or apply-all. A search, cancel or any caught exception sets it
        /// to null, so it holds a selection only after those buttons pass their checks.
        /// </summary>
        private DataTable m_dtApply;
        /// <summary>
        /// Blocks a second search button click while SelectList runs. Only the button path checks
        /// it; the F12 path does not.
        /// </summary>
        private bool m_bSearching;
        /// <summary>
        /// Built in StartInitControl from the list grid first and the header/detail pair second,
        /// then indexed by the selected tab when applying.
        /// </summary>
        private BPM_ApplyGrids m_applyHelper;
        /// <summary>
        /// Copied from the apply-all popup's checkbox only when that popup returns OK.
        /// </summary>
        private bool m_bCheckDUE_DT = false;
        /// <summary>
        /// Set to true in StartInitData only when the configured CUST_CD equals one of two codes;
        /// otherwise it stays false.
        /// </summary>
        private bool m_bKEY_LOCK = false;

        private System.ComponentModel.IContainer components;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.BCL.Windows.Controls.TabControlExt tabControlExt1;
        private Selneza.BCL.Windows.Controls.TabPageExt TAB_LIST;
        private Selneza.BCL.Windows.Controls.TabPageExt TAB_COUNT;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_List;
        private Selneza.Asp.Windows.BpControls.L_Date_Date oReq_Dt;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oReqemp_Cd1;
        private Selneza.Asp.Windows.BpControls.L_Text oReq_Nb;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMgmt_Cd;
        private Selneza.BCL.Windows.Controls.RoundedButton btnCancel;
        private Selneza.BCL.Windows.Controls.RoundedButton btnApply;
        private Selneza.BCL.Windows.Controls.RoundedButton btnSearch;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt1;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_H;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTr_Cd;
        private Selneza.Asp.Windows.BpControls.L_Text oITEM_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oITEM_FG;
        private Selneza.Asp.Windows.BpControls.L_Text oETC_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oETC_FG;
        private Selneza.BCL.Windows.Controls.RoundedButton btnApply_All;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REMARK_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REQEMP_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_REMARK_DC_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oDL_PJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oDL_MGMT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oD_REMARK_DC_D;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oD_PJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Text oD_MGMT_CD;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text oDL_TR_CD;

        #region 부가세 적용도 추가
        /// <summary>
        /// These fields keep their empty defaults until the apply-all popup returns OK; m_sCUST_CD
        /// is the exception and is read from configuration in StartInitData.
        /// </summary>
        private String m_sVAT_FG = "";
        private String m_sPLN_CD = ""; // 사용자
        private String m_sPLN_NM = ""; // 사용자
        private String m_sSHIPREQ_DT = "";
        private String m_sCUST_CD = "";
        #endregion

        /// <summary>
		/// 생성자
		/// </summary>
        public PMA0510_GET_LPUR_REQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parent is stored before InitializeComponent so it is already available when the base
        /// page's init hooks run.
        /// </summary>
        public PMA0510_GET_LPUR_REQ(PMA0510 app)
        {
            m_parentForm = app;

            InitializeComponent();
        }

        /// <summary>
        /// Grids are registered and given UniqueIDs, then their columns are built. The apply helper
        /// is created only after that, because it wraps the configured grids. It pairs _flex_H with
        /// _flex_D through the REQ_NB key, so header rows select their detail rows.
        /// </summary>
        protected override void StartInitControl()
        {
            this.IsApplyStyle = true;
            this.StyleID = "PMA0510_GET_LPUR_REQ";
            this.SetGrid(new Control[] { this.oneGrid1, this.oneGrid2, this.oneGrid3, this._flex_List, this._flex_H, this._flex_D });

            this.oneGrid1.UniqueID = "oneGrid1";
            this.oneGrid2.UniqueID = "oneGrid2";
            this.oneGrid3.UniqueID = "oneGrid3";
            this._flex_List.UniqueID = "_flex_List";
            this._flex_H.UniqueID = "_flex_H";
            this._flex_D.UniqueID = "_flex_D";

            InitGrid_List();
            InitGrid_H();
            InitGrid_D();

            this.m_applyHelper = new BPM_ApplyGrids(
                new BPM_ApplyGrid(this._flex_List),
                new BPM_ApplyGrid(this._flex_H, this._flex_D, new string[] { "REQ_NB" }, "REQ_NB"));

            this._flex_List.EnabledSort = true;
            this._flex_H.EnabledSort = true;
            this._flex_D.EnabledSort = true;

            // This focus handler is attached after the grids exist, so it never fires during the
            // grid setup above.
            this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGrid1_BeforeItemFocusChange);

            // Processes queued window messages before the base page moves on to StartInitData.
            Application.DoEvents();
        }

        protected override void StartInitData()
        {
            // All four buttons share _btnCommon_Click, which tells them apart by reference.
            this.btnApply.Click += new EventHandler(this._btnCommon_Click);
            this.btnCancel.Click += new EventHandler(this._btnCommon_Click);
            this.btnSearch.Click += new EventHandler(this._btnCommon_Click);
            this.btnApply_All.Click += new EventHandler(this._btnCommon_Click);

            this.tabControlExt1.SelectedIndexChanged += new EventHandler(this.tabControlExt1_SelectedIndexChanged);

            // Restores the last used tab. Only 0 and 1 are valid because there are two tab pages;
            // any other stored value, such as 2, falls back to 0.
            int nIndex = m_parentForm.m_IniReader.ReadInteger("LPUR_REQ_LSE_TAB_IDX");
            if (nIndex != 0 && nIndex != 1)
                nIndex = 0;
            this.tabControlExt1.SelectedIndex = nIndex;

            // The configured CUST_CD decides m_bKEY_LOCK: "31864" or "35533" set it to true, and
            // anything else leaves it false.
            m_sCUST_CD = IGlobal.InfoConfig.GetSdbCfg("CUST_CD");
            if (m_sCUST_CD == "31864" || m_sCUST_CD == "35533")
            {
                m_bKEY_LOCK = true;
            }

            // Runs last, after the tab index is restored and the handlers are attached.
            SetControlData();
        }

        private void SetControlData()
        {
            // Default search range runs from the first day of the current month to today.
            this.oReq_Dt.AControl.Text = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
            this.oReq_Dt.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;

            // Both combos start at index 0 before BPM_ReadWriteCombo.Set is applied to the same
            // two combos.
            this.oETC_FG.SelectedIndex = 0;
            this.oITEM_FG.SelectedIndex = 0;
            #region 콤보기능
            BPM_ReadWriteCombo.Set(this, this.oITEM_FG, this.oETC_FG);
            #endregion

            // Maps the stored codes "0" and "1" in REQODR_FG to the localized labels for purchase
            // and production.
            this._flex_H.SetDataMap(
                "REQODR_FG",
                new string[] { "0", "1" },
                new string[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1009, "구매"),
                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1010, "생산")}
                );
        }

        #region GRID 초기화
        /// <summary>
        /// initGrid
        /// </summary>
        private void InitGrid_List()
        {
            // The 18 headers must stay in the same order as the SetColStyle calls below. Adding a
            // column means adding a header and a style at the same position.
            string[] headers = new string[]
				{
                    "S",
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1011, "청구번호"),
                    "No",
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1012, "청구일자"),
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번"),
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1017, "단위(관리)"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1018, "청구수량"),
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1020, "청구잔량"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1038, "비고(건)"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1023, "주거래처"),
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분"),
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1302, "비고(내역)")
					
				};

            // The column count is headers.Length + 1 (19 here), because iCol starts at 1 and
            // column 0 is left outside the data columns.
            this._flex_List.SetStart(1, 1, headers.Length + 1, 1);
            this._flex_List.SetColHeadName(headers);

            int iCol = 1;
            this._flex_List.SetColStyleCheck(iCol++, "S");
            this._flex_List.SetColStyle(iCol++, "REQ_NB", 120, false, 12);
            this._flex_List.SetColStyle(iCol++, "REQ_SQ", 50, false, 5);
            this._flex_List.SetColStyle(iCol++, "REQ_DT", 80, false, "####/##/##");
            this._flex_List.SetColStyle(iCol++, "ITEM_CD", 100, false, 30);
            this._flex_List.SetColStyle(iCol++, this.CL("ITEM_NM"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, this.CL("ITEM_DC"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, "DUE_DT", 80, false, "####/##/##");
            this._flex_List.SetColStyle(iCol++, "UNITMANG_DC", 50, false, 40);
            // PREQ_QT takes its format from GetSysCode("L", "02") with its own numeric arguments,
            // while SUNGIN_QT and LEFT_QT use SFormat.Sys02.
            this._flex_List.SetColStyle(iCol++, "PREQ_QT", 120, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_List.SetColStyle(iCol++, "SUNGIN_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_List.SetColStyle(iCol++, "LEFT_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_List.SetColStyle(iCol++, this.CL("REQEMP_NM"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, "REMARK_DC_H", 100, false, 60);
            this._flex_List.SetColStyle(iCol++, this.CL("ATTR_NM"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, this.CL("MGMT_NM"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, this.CL("PJT_NM"), 100, false, 40);
            this._flex_List.SetColStyle(iCol++, "REMARK_DC_D", 100, false, 60);

            // These six columns stay configured and bound but are hidden, so their data remains in
            // the rows while the list view shows only the core columns.
            this._flex_List.Cols[this.CL("REQEMP_NM")].Visible = false;
            this._flex_List.Cols["REMARK_DC_H"].Visible = false;
            this._flex_List.Cols[this.CL("ATTR_NM")].Visible = false;
            this._flex_List.Cols[this.CL("MGMT_NM")].Visible = false;
            this._flex_List.Cols[this.CL("PJT_NM")].Visible = false;
            this._flex_List.Cols["REMARK_DC_D"].Visible = false;

            // The names passed here are the same ones wrapped in CL in the column styles above.
            this._flex_List.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "REQEMP_NM", "ATTR_NM", "MGMT_NM", "PJT_NM" });   // 멀티-랭귀지 처리

            this._flex_List.SetBinding(this.oneGrid2);
            // Closes the configuration opened by SetStart; the column styles must come before this
            // call.
            this._flex_List.SetEnd();
        }

        /// <summary>
        /// One row per request: 5 headers plus the extra column give 6 columns. REQ_NB is the key
        /// the apply helper uses to link each header row to its detail rows.
        /// </summary>
        private void InitGrid_H()
        {
            this._flex_H.SetStart(1, 1, 6, 1);
            this._flex_H.SetColHeadName(new string[]
				{
					"S",
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1011, "청구번호"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1012, "청구일자"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고")
				});

            this._flex_H.SetColStyleCheck(1, "S");
            this._flex_H.SetColStyle(2, "REQ_NB", 120, false, 12);
            this._flex_H.SetColStyle(3, "REQ_DT", 80, false, "####/##/##");
            this._flex_H.SetColStyle(4, this.CL("REQEMP_NM"), 100, false, 10);
            this._flex_H.SetColStyle(5, "REMARK_DC_H", 160, false, 60);

            this._flex_H.SetEnd();
        }

        /// <summary>
        /// Has no REQ_NB column, because the selected header row supplies the request number. The
        /// 14 headers give 15 columns.
        /// </summary>
        private void InitGrid_D()
        {
            string[] headers = new string[]
				{
                    "S",
					"No.",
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
				};

            this._flex_D.SetStart(1, 1, headers.Length + 1, 1);
            this._flex_D.SetColHeadName(headers);

            int iCol = 1;
            this._flex_D.SetColStyleCheck(iCol++, "S");
            this._flex_D.SetColStyle(iCol++, "REQ_SQ", 50, false, 5);
            this._flex_D.SetColStyle(iCol++, "ITEM_CD", 100, false, 30);
            this._flex_D.SetColStyle(iCol++, this.CL("ITEM_NM"), 100, false, 40);
            this._flex_D.SetColStyle(iCol++, this.CL("ITEM_DC"), 100, true, 40);
            this._flex_D.SetColStyle(iCol++, "DUE_DT", 80, false, "####/##/##");
            this._flex_D.SetColStyle(iCol++, "UNITMANG_DC", 50, false, 4);
            this._flex_D.SetColStyle(iCol++, "PREQ_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_D.SetColStyle(iCol++, "SUNGIN_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_D.SetColStyle(iCol++, "LEFT_QT", 170, false, IGlobal.InfoConfig.SFormat.Sys02, 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flex_D.SetColStyle(iCol++, this.CL("ATTR_NM"), 100, false, 40);
            this._flex_D.SetColStyle(iCol++, this.CL("MGMT_NM"), 100, false, 40);
            this._flex_D.SetColStyle(iCol++, this.CL("PJT_NM"), 100, false, 40);
            this._flex_D.SetColStyle(iCol++, "REMARK_DC_D", 100, false, 60);

            // Unlike the list grid, ATTR_NM stays visible here; only the management, project and
            // detail remark columns are hidden.
            this._flex_D.Cols[this.CL("MGMT_NM")].Visible = false;
            this._flex_D.Cols[this.CL("PJT_NM")].Visible = false;
            this._flex_D.Cols["REMARK_DC_D"].Visible = false;

            this._flex_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM", "ATTR_NM" });   // 멀티-랭귀지 처리

            this._flex_D.SetBinding(this.oneGrid3);
            this._flex_D.SetEnd();
        }
        #endregion

        #region 버튼기능

        #region 버튼Common
        /// <summary>
        /// Each branch compares the sender with a button field. A click from a control other than
        /// these four does nothing, apart from the cast, which throws if the sender is not a
        /// RoundedButton.
        /// </summary>
        private void _btnCommon_Click(object sender, System.EventArgs e)
        {
            try
            {
                RoundedButton btn = (RoundedButton)sender;

                #region 조회버튼
                if (btn.Equals(this.btnSearch))
                {
                    // Ignores the click if a search is already running.
                    if (this.m_bSearching)
                        return;

                    this.m_bSearching = true;

                    this.SelectList();

                    this.m_bSearching = false;
                    // Clears any earlier selection, so rows picked before a new search cannot be
                    // returned.
                    this.m_dtApply = null;
                }

                #endregion 조회버튼

                #region 적용버튼
                else if (btn.Equals(this.btnApply))
                {
                    // The tab index picks the helper entry: 0 is the list grid, 1 is the
                    // header/detail pair, in the order the helper was built.
                    int currentIdx = this.tabControlExt1.SelectedIndex;
                    this.m_dtApply = this.m_applyHelper.GetSelectedDataTable(currentIdx);

                    // A null or empty selection shows a message and leaves the dialog open.
                    if (m_dtApply == null || m_dtApply.Rows.Count < 1)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1300, "적용할 항목을 선택해 주십시오."));
                        return;
                    }
                    // Called on the parent only after a non-empty selection is confirmed and
                    // before the dialog closes.
                    m_parentForm.IsSetUm();

                    // OK marks a normal apply; apply-all closes with Yes instead, so the caller
                    // can tell the two apart by the result.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                #endregion 적용버튼

                #region 일괄적용
                else if (btn.Equals(this.btnApply_All))
                {
                    int currentIdx = this.tabControlExt1.SelectedIndex;
                    this.m_dtApply = this.m_applyHelper.GetSelectedDataTable(currentIdx);

                    // Uses the same empty-selection rule as single apply.
                    if (m_dtApply == null || m_dtApply.Rows.Count < 1)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1300, "적용할 항목을 선택해 주십시오."));
                        return;
                    }

                    // Warns that apply-all works per main vendor and only includes checked items
                    // that have a main vendor.
                    IGlobal.IMFrame.ShowMsg(
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1025, "청구일괄 적용은 품목별이 아닌 주거래처별로 적용됩니다.\r\n") +
                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1026, "선택한 청구건 중 주거래처가 있는 품목만 적용 대상이 됩니다."),
                    MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Warning);

                    #region 부가세포함/별도 선택 팝업
                    // The popup is seeded with the parent's current VAT flag and request employee
                    // code and name.
                    PMA0510_APPLY_ALL _PMA0510_APPLY_ALL = new PMA0510_APPLY_ALL(m_parentForm.GetVAT_FG(), m_parentForm.GetREQEMP_CD(), m_parentForm.GetREQEMP_NM());
                    DialogResult _PMA0510_APPLY_ALL_DR = _PMA0510_APPLY_ALL.ShowDialog();
                    if (_PMA0510_APPLY_ALL_DR == DialogResult.OK)
                    {
                        // Captures the VAT flag, the planner code and name, the due-date checkbox
                        // and the ship request date. They are taken only on OK, so a cancelled
                        // popup leaves the earlier values.
                        m_sVAT_FG = _PMA0510_APPLY_ALL.getVAT_FG();
                        m_sPLN_CD = _PMA0510_APPLY_ALL.getREQEMP_CD();
                        m_sPLN_NM = _PMA0510_APPLY_ALL.getREQEMP_NM();
                        m_bCheckDUE_DT = _PMA0510_APPLY_ALL.checkBoxExt1.Checked;
                        m_sSHIPREQ_DT = _PMA0510_APPLY_ALL.oSHIP_REQ_DT.AControlText;
                    }
                    else
                    {
                        // Cancelling the popup keeps this dialog open with m_dtApply still holding
                        // the selection.
                        return;
                    }
                    #endregion

                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                #endregion 일괄적용

                #region 닫기버튼
                else if (btn.Equals(this.btnCancel))
                {
                    // No DialogResult is set here before Close, unlike apply and apply-all.
                    this.m_dtApply = null;
                    this.Close();
                }
                #endregion 닫기버튼
            }
            catch (Exception err)
            {
                // Any exception from the branches above clears the selection and shows the error.
                // The dialog stays open, and DialogResult is set only if the failure came after
                // that assignment.
                this.m_dtApply = null;
                IGlobal.IMFrame.ShowError(err);
            }
        }
        #endregion 버튼Common
        #endregion 버튼기능

        #region 이벤트 재 정의
        /// <summary>
        /// F12 calls SelectList directly. It skips the m_bSearching guard and does not clear
        /// m_dtApply, unlike the search button.
        /// </summary>
        protected override void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs key)
        {
            if (key.Key == Keys.F12)
            {
                this.SelectList();
            }
        }
        #endregion 이벤트 재 정의
    }
}
