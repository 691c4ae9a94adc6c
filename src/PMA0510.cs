/*
 * A purchase-request page built on PageBase, with a header grid (_flex_H), a detail grid (_flex_D)
 * and several OneGrid panels linked to them. The constructor checks system setting L/44 and marks
 * the instance as not created unless that setting is "1". StartInitControl works out the customer
 * flags from the customer code and reads the configuration flags. It then applies employee
 * authorization, checks whether this employee may edit approvals, builds both grids and their data
 * maps, and sets up automatic amount recalculation and the panel layout. StartInitData reads the
 * customer flags set there, sets the default date range and, when page-call arguments exist, runs
 * a query and moves to the matching header and detail rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Pages.Common.BPM;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Windows.Print;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : PageBase
    {
        #region 클래스 변수선언

        /// <summary>
        /// BPM 기능 클래스 Var
        /// </summary>
        public BPM_Functions bpFunction;

        /// <summary>
        /// 재고수량표시 유무(시스템환경설정)
        /// </summary>
        private string m_SL_CFG_UM = "";

        /// <summary>
        /// 결재아이디및결재상태표시 유무(시스템환경설정)
        /// </summary>
        private bool m_bIsMgmApp;

        /// <summary>
        /// 적요사항표시 유무(시스템환경설정)
        /// </summary>
        private bool m_bIsRemarkApp;

        /// <summary>
        /// 관리항목사용유무
        /// </summary>
        private bool m_bIsAmFgApp;

        /// <summary>
        /// PageBase에 있는 그랜드를 가져오기 위하여 설정합니다.
        /// </summary>
        public int GlobalGrant = 0;

        /// <summary>
        /// 기안입력자에서 승인입력하지 못하도록 막아둔다.
        /// </summary>
        private bool m_sunginYn = false;

        /// <summary>
        /// 현재 일자 - 변수
        /// </summary>
        private string m_InputDate = "";

        /// <summary>
        /// 화폐단위 환경설정값
        /// </summary>
        private string m_sKRW = "";

        /// <summary>
        /// VAT구분 DataTable
        /// </summary>
        private DataTable dtVAT_RT;

        /// <summary>
        /// 프린터 설정을 위한 클래스
        /// </summary>
        private I_PrintHelper m_prnHelper = new I_PrintHelper();

        /// <summary>
        /// Static Ini Read Class
        /// </summary>
        public Selneza.BCL.Util.ICube.NeoICubeIniReader m_IniReader;

        /// <summary>
        /// Holds a decimal amount; the code shown here neither assigns nor reads it.
        /// </summary>
        decimal m_saleVal; // 매출전환을 위한 금액값
        bool saleYN = false; //매출전환여부

        /// <summary>
        /// 탭 전환 대상 그리드
        /// </summary>
        private FlexGrid[] tabChangeControls;

        /// <summary>
        /// 페이지 호출 인자
        /// </summary>
        private object m_dtPageCallArgs;

        /// <summary>
        /// 사원코드에 의한 컨트롤 제어
        /// </summary>
        private PageControledByEmpCodeHelper m_controledEmp;

        /// <summary>
        /// 합계금액 자동 재계산
        /// </summary>
        private BPM_Calc _calc;

        // 고객사별 커스터마이징 여부
        private bool isCustomizeCYDADOR;
        /// <summary>
        /// Each of these flags is set in StartInitControl by comparing m_strCUST_CD with one fixed
        /// code. isCustomizeMSM is different: it is set only on the SQL Server service-pack path
        /// and otherwise stays false.
        /// </summary>
        private bool isCustomizeOBROVAN;
        private bool isCustomizeFENVOVAN;
        private bool isCustomizeSYRINIA;
        private bool isCustomizeMSM;
        private bool isCustomizeMXN;
        private bool isCustomizeZALNOZA;
        private bool isCustomizeIXVONO;
        private bool isCustomizeIno;
        private bool isCustomizeTELRELOR;
        private bool isCustomizeIXRIBEX;
        private bool isCustomizeSOLLERIX;

        private bool setUmCheck;
        private bool setTrcdCheck;
        private bool codeSearchCheck;

        /// <summary>
        /// 고객사 코드
        /// </summary>
        public string m_strCUST_CD = string.Empty;

        /// <summary>
        /// 엑셀 출력
        /// </summary>
        private ExcelPrintHelper m_ExcelPrintHelper = new ExcelPrintHelper();
        private EntityList m_XmlPrtList = new EntityList();
        #endregion

        #region 컨트롤
        private System.ComponentModel.IContainer components;
        private OneGrid oneGrid1;
        private OneGridItem oneGridItem1;
        private OneGridItem oneGridItem2;
        private OneGridItem oneGridItem3;
        private OneGridItem oneGridItem4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// _flex_D holds detail rows keyed by REQR_NB plus REQR_SQ. _flex_H holds header rows keyed
        /// by REQR_NB alone, as the function-id mapping and the page-call navigation below both
        /// show.
        /// </summary>
        private FlexGrid _flex_D;
        /// <summary>
        /// These three boxes are public and are filled by SetAuthorize, and later by the page-call
        /// arguments. The approval lookup and the control-date query read their text.
        /// </summary>
        public L_Text_Button_Text oEMP_CD;
        public L_Text_Button_Text oDEPT_CD;
        public L_Text_Button_Text oDIV_CD;
        private L_Text_Button_Text oTRADE_GRP;
        private L_Text_Button_Text oTR_CD;
        private L_Date_Date oREQR_DT;
        private L_Combo oSUNGIN_YN;
        private L_Combo oREQODR_FG;
        private L_Text_Button_Text oREQEMP_CD;
        private L_Text_Button_Text oITEMGRP_CD;
        private L_Text_Button_Text oMGMT_CD;
        private TitleBar.ButtonVS btn_LPURREQ_RLSE_Form;
        private TitleBar.ButtonVS btn_PMA0510_GET_LPUR_REQ_Form;
        private OneGrid oneGrid2;
        private OneGridItem oneGridItem5;
        private L_Text oD_REMARK_DC;
        private L_Text_Button_Text oD_MGMT_CD;
        private TitleBar.ButtonVS btnFG;
        private OneGrid oneGrid3;
        private OneGridItem oneGridItem6;
        private OneGridItem oneGridItem7;
        private CheckBoxExt checkBoxJaego_1;
        /// <summary>
        /// The six oJaego amount boxes all take their decimal places from system setting L/02 in
        /// StartInitControl.
        /// </summary>
        private L_CurrencyText oJaego_3;
        private L_CurrencyText oJaego_2;
        private L_CurrencyText oJaego_1;
        private L_Base l_Base1;
        private CheckBoxExt checkBoxJaego_2;
        private L_CurrencyText oJaego_6;
        private L_CurrencyText oJaego_5;
        private L_CurrencyText oJaego_4;
        private L_Base l_Base2;
        private L_Text_Button_Text oD_PJT_CD;
        private L_Text oITEM_LIKE;
        private L_Combo oITEM_FG;
        private TitleBar.ButtonVS btn_JAEGO;
        private OneGridItem oneGridItem8;
        private L_Text_Text oD_ITEMSET_CD;
        private TitleBar.ButtonVS _btnGroupware;
        private TitleBar.ButtonVS btn_Progress;
        private TitleBar.ButtonVS btn_EST_38463;
        private TitleBar.ButtonVS btn_BOM_MSM;
        private OneGridItem oneGridItem9;
        private L_Text oREQR_NB;
        private Selneza.Asp.Pages.Production.SplitContainerEx splitContainerE2B;
        private OneGrid oneGridE2B;
        private OneGridItem oneGridItem10;
        private OneGridItem oneGridItem11;
        private L_Base l_Base7;
        private L_Text oE2B_REMARK_DC;
        private FlexGrid _flex_H;
        #endregion

        /// <summary>
        /// 그룹웨어 생성
        /// </summary>
        BPM_Groupware bpGroupware;
        /// <summary>
        /// Copied from bpGroupware.isGroupwareFile. It decides whether the groupware and progress
        /// buttons are shown.
        /// </summary>
        bool m_bIsGroupware = false;

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public PMA0510()
        {
            // A blank L/44 value is treated as "0", so any value except exactly "1" shows the
            // message and marks the instance as not created.
            if ((IGlobal.InfoConfig.GetSysCfg("L", "44").ToString() == "" ? "0" : IGlobal.InfoConfig.GetSysCfg("L", "44").ToString()) != "1")
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1043, "시스템환경설정에서 품의등록 운영여부를 [운영안함]으로 선택하였습니다.\r\n프로그램이 실행되지 않습니다."), MessageBoxButtons.OK, Msg.IconType.Information);

                // The constructor does not return here, so InitializeComponent still runs and the
                // controls are built even when the page is rejected.
                base.CreatedInstance = false;
            }

            InitializeComponent();
        }
        #endregion

        #region 컨트롤 초기화 Start~End...

        #region InitControl(Page내 컨트롤 초기화 Start~End...)
        /// <summary>
        /// PMA0510의 컨트롤 초기화 Start~End...
        /// </summary>
        protected override void StartInitControl()
        {
            m_controledEmp = new PageControledByEmpCodeHelper();

            // Registers the header, detail and panel grids before any grid or panel is configured
            // below.
            SetGrid(oneGrid1, _flex_H, _flex_D, oneGrid2, oneGrid3, oneGridE2B);

            // The customer code is read once here. Every isCustomize flag except isCustomizeMSM
            // comes from a plain string comparison against it.
            m_strCUST_CD = BPM_Functions.GetCustCodekNumber();
            isCustomizeCYDADOR = (m_strCUST_CD == "N4762");
            isCustomizeOBROVAN = (m_strCUST_CD == "38463");
            isCustomizeFENVOVAN = (m_strCUST_CD == "31462");
            isCustomizeSYRINIA = (m_strCUST_CD == "37711");
            isCustomizeMXN = (m_strCUST_CD == "S3808");
            isCustomizeZALNOZA = (m_strCUST_CD == "S0917");
            isCustomizeIXVONO = (m_strCUST_CD == "S6209");
            isCustomizeIno = (m_strCUST_CD == "S3896");
            isCustomizeTELRELOR = (m_strCUST_CD == "S6716");
            isCustomizeIXRIBEX = (m_strCUST_CD == "S7534");
            isCustomizeSOLLERIX = (m_strCUST_CD == "P0078");

            // The MSM flag and its BOM button are only possible on SQL Server. Because &&
            // short-circuits, the SJ configuration value is read only when the service pack is
            // both available and purchased.
            if (IGlobal.InfoSys.DatabaseType == Selneza.BCL.Data.DataProvider.mssql)
            {
                if (Functions.IsServicePackAvailable("SJ") && Functions.IsServicePackPurchased("SJ") && GET_SP_CFG_VALUE_FG("SJ")[0].ToString() == "1")
                {
                    isCustomizeMSM = true;
                    btn_BOM_MSM.Visible = true;
                }
            }

            // The estimate button is shown for exactly three customer flags and hidden for all
            // others.
            if (isCustomizeOBROVAN || isCustomizeFENVOVAN || isCustomizeIXVONO)
            {
                btn_EST_38463.Visible = true;
            }
            else
            {
                btn_EST_38463.Visible = false;
            }

            // For SOLLERIX the E2B remark box becomes read-only and is resized to height 210
            // inside a 220-high item. For every other customer the E2B panel is collapsed.
            if (isCustomizeSOLLERIX)
            {
                oE2B_REMARK_DC.AControlReadOnly = true;
                this.oneGridItem11.Size = new System.Drawing.Size(oE2B_REMARK_DC.Width, 220);
                this.oE2B_REMARK_DC.Size = new System.Drawing.Size(oE2B_REMARK_DC.Width, 210);

            }
            else
            {
                this.splitContainerE2B.Panel2Collapsed = true;
            }

            this.oneGrid1.UniqueID = "oneGrid1";
            oneGrid2.UniqueID = "oneGrid2";
            oneGrid3.UniqueID = "oneGrid3";

            _flex_H.UniqueID = "_flexTab1_H";
            _flex_D.UniqueID = "_flexTab1_D";
            oneGridE2B.UniqueID = "oneGridE2B";
            // The INI reader is opened on the executable directory for the section or file name
            // "PMA0510".
            m_IniReader = new Selneza.BCL.Util.ICube.NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, "PMA0510");

            /***********************************************************
            * BPM
            ***********************************************************/
            bpFunction = new BPM_Functions();

            /***********************************************************
            * 그룹웨어...
            ***********************************************************/
            bpGroupware = new BPM_Groupware(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1161, "품의"));
            // Groupware use depends only on whether bpGroupware found its file. Both related
            // buttons follow that one flag.
            m_bIsGroupware = bpGroupware.isGroupwareFile;
            _btnGroupware.Visible = m_bIsGroupware;
            btn_Progress.Visible = m_bIsGroupware;

            // 결재아이디및결재상태표시 유무(시스템환경설정)
            m_bIsMgmApp = ((object[])bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("PA"))[0].ToString() == "1" ? true : false;

            //적요사항표시 유무(시스템환경설정)
            m_bIsRemarkApp = ((object[])bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("PD"))[0].ToString() == "1" ? true : false;

            // 재고수량표시 유무(시스템환경설정)
            m_SL_CFG_UM = ((object[])bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("P1"))[0].ToString();

            // 관리항목사용유무...(시스템환경설정)
            if (m_SL_CFG_UM == "0" || m_SL_CFG_UM == "1" || m_SL_CFG_UM == "2" || m_SL_CFG_UM == "5") { m_bIsAmFgApp = true; }
            else { m_bIsAmFgApp = false; }

            //사원권한...20090212...
            // This runs before the employee and division boxes are read below, so the approval
            // lookup and the control date use the values present after this call.
            bpFunction.SetAuthorize(oDIV_CD, oDEPT_CD, oEMP_CD);

            //사번에 따른 기안입력자에서 승인입력을 못하도록 막아두는 작업...
            object[] param1 = new object[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, oEMP_CD.AControl.Text.ToString() == "" ? null : oEMP_CD.AControl.Text.ToString() };
            // The employee code is sent as null when the box is blank, so the procedure receives
            // no code rather than an empty string.
            DataTable dtArg1 = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_SUNGIN_SELECT", param1);

            // m_sunginYn changes only when a row comes back with EDIT_YN "0" or "1". No rows, or
            // any other value, leaves it at its initial false.
            if (dtArg1.Rows.Count >= 1)
            {
                if (dtArg1.Rows[0]["EDIT_YN"].ToString() == "0")
                {
                    m_sunginYn = false;
                }
                else if (dtArg1.Rows[0]["EDIT_YN"].ToString() == "1")
                {
                    m_sunginYn = true;
                }
            }


            // Flexgrid 초기화...
            InitGrid_H();
            // Both grids must exist before the groupware binding, the relation setup, the data
            // maps and BPM_Calc below refer to their columns.
            InitGrid_D();

            // 그룹웨어 사용시에 그리드 연결하는 부분
            bpGroupware.SetFlexGrid(_flex_H, "REQR_NB");

            // OneGrid와 FlexGrid의 연결...
            oneGrid1.SetRelationGrid(Selneza.Asp.Windows.OneControls.OneGrids.RelationOption.RelationChange, _flex_H, _flex_D, oneGrid2, this.oneGridE2B);
            // These handlers run before focus moves between items of oneGrid1 and oneGrid2.
            oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
            oneGrid2.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid2_BeforeItemFocusChange);

            // Print dialog and print events from the print helper are routed to this page's
            // handlers.
            m_prnHelper.OnPrintDialogEventProc += new I_PrintHelper.PrintDialogEventHandler(OnPrintDialogEventProc);
            m_prnHelper.OnPrintEventProc += new I_PrintHelper.PrintEventHandler(OnPrintEventProc);

            // int.Parse throws FormatException if L/02 is blank or not an integer, so this setting
            // must hold a whole number of decimal places.
            oJaego_1.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));  // 단가
            oJaego_2.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));   // 단가
            oJaego_3.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));   // 단가
            oJaego_4.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));   // 단가
            oJaego_5.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));   // 단가
            oJaego_6.AControl.CurrencyDecimalDigits = int.Parse(IGlobal.InfoConfig.GetSysCfg("L", "02"));   // 단가

            // 툴팁 처리...
            ToolTip tltp = new ToolTip();
            // The tooltip shows the button's current text followed by "[F6]".
            tltp.SetToolTip(btn_PMA0510_GET_LPUR_REQ_Form, btn_PMA0510_GET_LPUR_REQ_Form.Text + "[F6]");

            // VAT구분 DataTable
            dtVAT_RT = CtrlCode.GetCodeData("VAT_FG_24", null);

            // A blank CUR_CD falls back to "KRW". For example, "" becomes "KRW", while "USD" is
            // kept as it is.
            m_sKRW = IGlobal.InfoConfig.GetSdbCfg("CUR_CD").ToString();
            m_sKRW = m_sKRW.ToString() == "" ? "KRW" : m_sKRW;

            // 현재 일자
            m_InputDate = ((object[])bpFunction.Get_COMMON_BPM_GET_CTRL_DT(oDIV_CD.AControl.Text.ToString(), "CP"))[0].ToString();

            // The same two-item argument array (language, company) is passed to both RLSE_FG
            // procedures below.
            object[] arge = new object[2];
            arge[0] = IGlobal.GlobalConfig.CApplication.Language;
            arge[1] = IGlobal.InfoCompany.CompanyCode;

            /**********************************************************************
			 * 품의승인여부를 가져오는 부분...
			 **********************************************************************/
            DataTable dtCombo = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_RLSE_FG_SELECT_COMBO", arge);
            // The combo binds to a copy of the returned table. Index 0 then selects whatever row
            // the procedure returns first.
            oREQODR_FG.DataSource = dtCombo.Copy();
            oREQODR_FG.ValueMember = "FLAG_CD";
            oREQODR_FG.DisplayMember = "FLAG_NM";
            oREQODR_FG.SelectedIndex = 0;

            //승인여부...
            string[] arr_combo_code = { "0", "1" };
            // The code arrays and the label arrays line up by position, so SelectedIndex 0 below
            // selects code "0".
            string[] arr_combo_name = { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1139, "0.미승인"),
                                        LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1140, "1.승인") };
            oSUNGIN_YN.SetDataSourceBind(arr_combo_name, arr_combo_code);
            oSUNGIN_YN.SelectedIndex = 0;


            /**********************************************************************
			 * FlexGrid의 콤보...
			 **********************************************************************/

            DataTable dtFlex = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_RLSE_FG_SELECT_FLEX", arge);
            // Header REQODR_FG codes are shown through the FLAG_CD/FLAG_NM pairs returned by the
            // flex procedure. This is a different call from the one that fills the search combo.
            _flex_H.SetDataMap("REQODR_FG", dtFlex, "FLAG_CD", "FLAG_NM");

            // 부가세구분 FG
            DataTable dtVAT_FG = CtrlCode.GetCodeData("VAT_FG_24", null);
            // dtVAT_FG is loaded with the same code group as dtVAT_RT but is a separate call, so the
            // grid map does not share the field's table.
            _flex_H.SetDataMap("VAT_FG", dtVAT_FG, "FLAG_CD", "FLAG_NM");


            // For CYDADOR a two-row CUST_FG lookup is built in memory. Both columns are unique, so
            // adding a second row with the same code or the same label would throw a
            // ConstraintException.
            if (isCustomizeCYDADOR)
            {
                DataTable dtCUST_FG = new DataTable();
                DataColumn workcol;
                DataRow workrow;

                workcol = new DataColumn();
                workcol.DataType = System.Type.GetType("System.String");
                workcol.ColumnName = "FLAG_CD";
                workcol.Unique = true;
                dtCUST_FG.Columns.Add(workcol);

                workcol = new DataColumn();
                workcol.DataType = System.Type.GetType("System.String");
                workcol.ColumnName = "FLAG_NM";
                workcol.Unique = true;
                dtCUST_FG.Columns.Add(workcol);

                workrow = dtCUST_FG.NewRow();
                workrow["FLAG_CD"] = "0";
                workrow["FLAG_NM"] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1381, "부");
                dtCUST_FG.Rows.Add(workrow);

                workrow = dtCUST_FG.NewRow();
                workrow["FLAG_CD"] = "1";
                workrow["FLAG_NM"] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1382, "여");
                dtCUST_FG.Rows.Add(workrow);

                // After this mapping, CUST_FG values "0" and "1" appear in the header grid with
                // their two localized labels.
                _flex_H.SetDataMap("CUST_FG", dtCUST_FG, "FLAG_CD", "FLAG_NM");
            }

            // The grid labels for SUNGIN_YN use different text keys (1044/1045) from the search
            // combo, which uses 1139/1140 with a numeric prefix.
            string[] arr_combo_code2 = { "0", "1" };
            string[] arr_combo_name2 = { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1044, "미승인"),
                                        LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1045, "승인") };
            _flex_H.SetDataMap("SUNGIN_YN", arr_combo_code2, arr_combo_name2);



            // The detail project box is mandatory only for MXN and ZALNOZA.
            if (isCustomizeMXN || isCustomizeZALNOZA)
            {
                oD_PJT_CD.RequiredInput = true;
            }
            // A blank page grant becomes 4. For example, "" gives 4 and "2" gives 2; any other
            // non-numeric text makes int.Parse throw.
            GlobalGrant = int.Parse(IGlobal.CurrentPage.Grant.ToString() == "" ? "4" : IGlobal.CurrentPage.Grant.ToString());

            // Tab switching moves between the grids in this order: header first, then detail.
            this.tabChangeControls = new FlexGrid[2] { _flex_H, _flex_D };

            ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            // Header 합계금액, Tailer 합계금액 자동 재계산
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            _calc = new BPM_Calc(BPM_Calc.Module.typePurchaseMaterial, _flex_D, "SUNGIN_QT", "REQ_UM", null, "REQG_AM", "REQV_AM", "REQH_AM", null, null, null);
            // BPM_Calc is built on the detail grid with SUNGIN_QT as the quantity column, REQ_UM
            // as the unit price and REQG_AM, REQV_AM and REQH_AM as the amount columns.
            // AddHeaderInfo then attaches the header grid and its VAT_FG column.
            _calc.AddHeaderInfo(_flex_H, true, "VAT_FG", null);
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////


            ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            // 공용 설정 : 공장 항목에서 사용되는 참조 FUNC ID 설정
            // 
            // BPM_FunAndValue 개체를 compoment designer 에서 생성되도록 하면 StartInitControl() 에서 NullReferenceException 이 발생하며 Page null 에러 발생. 
            // 해당 BPM_FunAndValue 는 programatically 생성하도록 시정
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
            BPM_FunAndValue bpmFunAndValue = new BPM_FunAndValue(
                    new BPM_FunAndValueItem(BPM_FunAndValueItem.eType.typeFuncId, "LPURREQ_RLSE", _flex_H, "REQR_NB"),
                    new BPM_FunAndValueItem(BPM_FunAndValueItem.eType.typeFuncId, "LPURREQ_RLSE_D", _flex_D, "REQR_NB", "REQR_SQ")
                );

            /**********************************************************************
             * 관리항목대분류 좌물류항목 grid 의 컨트롤 가져오기..
             * *******************************************************************/
            oneGrid1.UseCustomLayout = true;
            // The extra controls must be added and the size preset set before InitCustomLayout
            // runs, because that call builds the layout from them.
            oneGrid1.CustomLayoutAddSetItemControl(new Control[] { oITEM_FG, oITEM_LIKE });
            oneGrid1.CustomLayoutControlSizePreset = true;
            oneGrid1.InitCustomLayout();

            // IXRIBEX removes the project and remark controls. Every other customer removes
            // oneGridItem9 instead, so exactly one of the two layouts remains.
            if (isCustomizeIXRIBEX == true)
            {
                //프로젝트,적요 컨트롤을 제거하고 사용자 항목만 보이도록 합니다.
                oD_PJT_CD.RemoveMeFromParent();
                oD_REMARK_DC.RemoveMeFromParent();
            }
            else
            {
                //사용자 항목을 제거하고 기존 항목만 보이도록 합니다.
                oneGridItem9.RemoveMeFromParent();
            }
            

            // Excel output is bound to the header grid under the page name and also receives
            // oneGrid1 and the detail grid.
            m_ExcelPrintHelper.BindGrid(this._flex_H, IGlobal.CurrentPage.PageName, new ExcelPrintInfo(oneGrid1, _flex_H, _flex_D));

            // Lets the message loop process pending layout and paint messages before
            // initialization returns.
            System.Windows.Forms.Application.DoEvents();

        }
        #endregion

        #endregion

        #region InitData(Page내 컨트롤 데이터 바인딩 Start~End...)

        protected override void StartInitData()
        {
            // The default request-date range runs from the first day of the current month to
            // today.
            oREQR_DT.AControl.Text = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
            oREQR_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;
            oITEM_FG.SelectedIndex = 0;
            // BPM_ReadWriteCombo.Set runs after the combo has already been set to index 0.
            BPM_ReadWriteCombo.Set(this, oITEM_FG);

            // The three extra buttons are hidden for every customer except the one with the
            // TELRELOR flag.
            if (!isCustomizeTELRELOR)
            {
                // One chained assignment hides all three buttons together.
                btnSWC1.Visible = btnSWC2.Visible = btnSWC3.Visible = false;

            }

            // With no call arguments the page just opens with its defaults and runs no query.
            if (m_dtPageCallArgs != null)
            {
                // The division, department, employee and date range come from the call arguments.
                // The remaining filters are then cleared, so the query is not narrowed by leftover
                // values.
                OpenEditMenuInFlexGrid.SetCondtionByPageCallArgs(m_dtPageCallArgs,
                    oDIV_CD, oDEPT_CD, oEMP_CD, oREQR_DT);

                OpenEditMenuInFlexGrid.ClearCondtions(
                    oTR_CD, oTRADE_GRP, oREQEMP_CD, oREQODR_FG, oSUNGIN_YN, oMGMT_CD, oITEMGRP_CD, oITEM_LIKE);

                // The query must run before the grids are searched, because the move calls below
                // look for rows that are already loaded.
                OnToolBarSelect();

                // The detail row is looked up by REQR_NB and REQR_SQ only if a matching header row
                // was found first.
                if (OpenEditMenuInFlexGrid.MoveToFindFlexGrid(_flex_H, m_dtPageCallArgs, "REQR_NB"))
                {
                    OpenEditMenuInFlexGrid.MoveToFindFlexGrid(_flex_D, m_dtPageCallArgs, "REQR_NB", "REQR_SQ");
                }

            }
        }

        private void SetControlData()
        {

        }
        #endregion
    }
}
