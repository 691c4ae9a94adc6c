/*
 * Expands a project's bill of materials through a stored procedure and lets the user pick rows
 * from the result grid in a dialog. StartInitControl builds the grid and the two combos, and
 * decides from whether a supplier code was passed in whether the request panel and the
 * per-supplier checkbox are active; StartInitData fills the default inputs. Searching, by the
 * button or by moving forward out of the level field, validates the header inputs and binds the
 * returned table to _flex. Apply gathers the chosen rows into SelectedDataRows, records the
 * project in SelectedPjt and closes with OK. When the per-supplier option is checked, it then
 * inserts the rows supplier by supplier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

using Selneza.Asp.Pages.Common.Validator;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;
using Selneza.Asp.Windows.BpControls;

namespace Selneza.Asp.Pages.PurchaseMaterial {
    /// <summary>
    /// Callers read SelectedDataRows, SelectedPjt and CheckTrCd after the dialog closes; all three
    /// are set or decided inside the dialog's own handlers.
    /// </summary>
    public class PMA0510_BOM_MSM_HelpDlg : PageDialog {

        #region 멤버변수 정의
        /// <summary>
        /// Stays null until SetSelectedDataRow finds a row. In multi-select with nothing usable, a
        /// later call leaves the previous value in place.
        /// </summary>
        private System.Data.DataRow[] m_drSelectedDataRows = null;      // 도움창에서 선정된 Data Row Array
        private bool m_bMultiSelect = false;                            // 다중선택
        /// <summary>
        /// Holds the project code then its name, filled only on the OK path of the apply handler,
        /// so it is null after Cancel.
        /// </summary>
        private string[] m_pjt;
        private string pjt_cd;
        private string pjt_nm;
        private string div_cd;
        private string dept_cd;
        private string tr_cd;
        private string emp_cd;

        #endregion


        #region 프로퍼티 정의
        public System.Data.DataRow[] SelectedDataRows {
            get { return m_drSelectedDataRows; }
        }

        /// <summary>
        /// Element 0 is the project code and element 1 the display name, as read from oPJT_CD when
        /// Apply succeeded.
        /// </summary>
        public string[] SelectedPjt {
            get { return m_pjt; }
        }

        /// <summary>
        /// Reports the checkbox state that StartInitControl derived from tr_cd. The checkbox is
        /// disabled in the designer, so the user cannot change it.
        /// </summary>
        public bool CheckTrCd {
            get { return this.chkTrcd.Checked; }
        }
        #endregion


        #region 생성자
        /// <summary>
        /// The arguments are only stored here. StartInitControl, StartInitData and the apply
        /// handler read them later, and bMulti must be set before InitGrid runs because it controls
        /// the check column behaviour.
        /// </summary>
        public PMA0510_BOM_MSM_HelpDlg(string tr_cd, string pjt_cd, string pjt_nm, string div_cd, string dept_cd, string emp_cd, bool bMulti) {
            this.InitializeComponent();
            this.pjt_cd = pjt_cd;
            this.pjt_nm = pjt_nm;
            this.div_cd = div_cd;
            this.dept_cd = dept_cd;
            this.emp_cd = emp_cd;
            this.tr_cd = tr_cd;
            this.m_bMultiSelect = bMulti;
        }
        #endregion


        /// <summary>
        /// InitGrid runs first so the grid layout exists before any search can bind data. Event
        /// handlers are attached last, after the controls have their initial values.
        /// </summary>
        protected override void StartInitControl() {
            this.oneGrid.UniqueID = "oneGrid";
            this.InitGrid();
            System.Data.DataTable tbl = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_RLSE_FG_SELECT_COMBO"
                , IGlobal.GlobalConfig.CApplication.Language
                , IGlobal.InfoCompany.CompanyCode);
            // Each combo is bound to its own copy, because the same tbl variable is reassigned to
            // the VAT code table a few lines below.
            oREQODR_FG.DataSource = tbl.Copy();
            oREQODR_FG.ValueMember = "FLAG_CD";
            oREQODR_FG.DisplayMember = "FLAG_NM";
            // Index 0 preselects the first returned entry, so the value sent to the insert
            // procedure is never left unselected when the list has rows.
            oREQODR_FG.SelectedIndex = 0;

            tbl = CtrlCode.GetCodeData("VAT_FG_24", null);
            oVAT_FG.DataSource = tbl.Copy();
            oVAT_FG.ValueMember = "FLAG_CD";
            oVAT_FG.DisplayMember = "FLAG_NM";
            oVAT_FG.SelectedIndex = 0;

            // An empty or null supplier code turns the per-supplier insert on and shows the panel
            // holding the request type, VAT, requester and date inputs. A non-empty code hides and
            // disables that panel instead.
            if (string.IsNullOrEmpty(tr_cd)) {
                chkTrcd.Checked = true;
                this.oneGrid1.Visible = true;
                this.oneGrid1.Enabled = true;
            } else {
                chkTrcd.Checked = false;
                this.oneGrid1.Visible = false;
                this.oneGrid1.Enabled = false;
            }

            this.oneGrid.BeforeItemFocusChange += new ItemFocusEventHandler(this.oneGrid_BeforeItemFocusChange);
            this.btnSearch.Click += new System.EventHandler(this.On_btnSearch_Click);
            this.btnApply.Click += new System.EventHandler(this.On_btnApply_Click);
            this.btnCancel.Click += new System.EventHandler(this.On_btnCancel_Click);
        }

        /// <summary>
        /// Project code and name come from the constructor, all three dates default to today, and
        /// quantity and level both start at "1".
        /// </summary>
        protected override void StartInitData() {
            this.oPJT_CD.AControlText = this.pjt_cd;
            this.oPJT_CD.CControlText = this.pjt_nm;
            this.oSHIPREQ_DT.AControlText = IGlobal.IMFrame.Dt_TodayShortString;
            this.oREQ_DT.AControlText = IGlobal.IMFrame.Dt_TodayShortString;
            this.oDUE_DT.AControlText = IGlobal.IMFrame.Dt_TodayShortString;
            this.oITEM_QT.AControlText = "1";
            this.oLEVEL_CD.AControlText = "1";
    }


        /// <summary>
        /// 왼쪽 그리드에 속한 Item 초기화
        /// </summary>
        private void InitGrid() {
            List<string> colHead = new List<string>();
            colHead.AddRange(new string[] {
                  "S"
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1418, "순번")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1419, "메이커")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1420, "필요수량")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1023, "주거래처")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고")
            });

            _flex.SetStart(1, 1, colHead.Count + 1, 1, false);
            _flex.SetColHeadName(colHead.ToArray());

            int col = 1;
            _flex.SetColStyleCheck(col++, "S");
            _flex.SetColStyle(col++, "IDX", 50, false, "###,##0", 5d, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            _flex.SetColStyle(col++, "ITEM_CD", 100, false, 30);
            _flex.SetColStyle(col++, this.CL("ITEM_NM"), 120, false, 80);
            _flex.SetColStyle(col++, "MSM_BRAND", 90, false);
            _flex.SetColStyle(col++, "ITEM_QT", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("S", "02"), 17.6);
            _flex.SetColStyle(col++, this.CL("ATTR_NM"), 120, true, C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            _flex.SetColStyle(col++, "REMARK_DC", 100, false, C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            _flex.SetMultiLanguage("ITEM_NM", "ATTR_NM");

            _flex.SetFooterRowCount(1);
            // The footer label spans the S through MSM_BRAND columns and shows the total caption,
            // while ITEM_QT carries the summed quantity.
            _flex.SetFooter(0, _flex.Cols["S"].Index, _flex.Cols["MSM_BRAND"].Index, "S", MergeSort.CalcuEnums.None, HorizontalAlignment.Center);
            _flex.SetFooter(0, "ITEM_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
            _flex.SetFooterValue(0, "S", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1421, "합 계"));


            // Header check-all and per-row check clicking are enabled only for multi-select, and
            // SetSelectedDataRow reads those checks.
            if (this.m_bMultiSelect) {
                _flex.EnabledHeaderCheck = true;
                _flex.EnabledCheckClick = true;
            } else {
                _flex.EnabledHeaderCheck = false;
                _flex.EnabledCheckClick = false;
            }
            _flex.SetEnd(EndStyle.Default);
            _flex.OwnerDrawCell += new OwnerDrawCellEventHandler(_flex_OwnerDrawCell);
        }

        /// <summary>
        /// For rows whose ITEM_CD is empty, every column after the second (IDX) is drawn blank,
        /// leaving only the check and sequence cells visible.
        /// </summary>
        private void _flex_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e) {
            if (_flex[e.Row, "ITEM_CD"].ToString().Equals("") && e.Col > 2) {
                e.Text = "";
            }
        }

        #region Validation
        /// <summary>
        /// Moving forward out of the level field, the last search input, cancels the normal focus
        /// move and runs the search instead. Focus then lands on the ITEM_CD cell of the first data
        /// row.
        /// </summary>
        private void oneGrid_BeforeItemFocusChange(object sender, ItemFocusEventArgs e) {
            try {
                if (this.oLEVEL_CD == e.Control) {
                    if (e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Next) {
                        e.Cancel = true;
                        this.SelectList();

                        _flex.Focus();
                        _flex.Select(_flex.Rows.Fixed, "ITEM_CD");
                    }
                }
            } catch (System.Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        #endregion

        #region Button Click Event
        private void On_btnSearch_Click(object sender, EventArgs e) {
            try {
                this.SelectList();
            } catch (System.Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// The grid must be bound and the cursor must be on a data row rather than a header row
        /// before anything is collected, even when rows are checked in multi-select.
        /// </summary>
        private void On_btnApply_Click(object sender, EventArgs e) {
            try {
                if (_flex.DataSource != null && _flex.Row >= _flex.Rows.Fixed) {
                    this.SetSelectedDataRow();

                    // An empty result keeps the dialog open with Cancel set and a "no data
                    // selected" message, so the user can pick again.
                    if (this.m_drSelectedDataRows != null && this.m_drSelectedDataRows.Length > 0) {
                        this.DialogResult = DialogResult.OK;
                        m_pjt = new string[] { oPJT_CD.AControlText, oPJT_CD.CControlText };
                        // Close is called here, yet the handler keeps running. The per-supplier
                        // insert below executes after the OK result is set.
                        this.Close();
                    } else {
                        this.DialogResult = DialogResult.Cancel;
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1422, "선택된 자료가 없습니다."));
                        return;
                    }

                    if (chkTrcd.Checked && this.m_drSelectedDataRows != null) {
                        // Starts empty for the first insert. Each call returns a number that is
                        // passed to the next call, so every inserted row after the first carries
                        // the number returned for the row before it.
                        string giro_no = "";
                        DataTable dtTmp = this.m_drSelectedDataRows[0].Table.Clone();
                        // Only the selected rows are copied into dtTmp; a focused row's own table
                        // is the whole grid.
                        for (int i = 0; i < this.m_drSelectedDataRows.Length; i++) {
                            dtTmp.ImportRow(this.m_drSelectedDataRows[i]);
                        }

                        // Rows with a null or empty TR_CD are dropped, and ISNULL covers DBNull
                        // values. Sorting by TR_CD then puts rows of the same supplier next to
                        // each other; for example, suppliers B, A, B are inserted in the order A,
                        // B, B.
                        dtTmp.DefaultView.RowFilter = " ISNULL(TR_CD, '') <> '' ";
                        dtTmp = dtTmp.DefaultView.ToTable();
                        dtTmp.DefaultView.Sort = "TR_CD";
                        dtTmp = dtTmp.DefaultView.ToTable();

                        foreach (DataRow drTmp in dtTmp.Rows) {

                            // Blank item code and category are sent as null and a blank quantity
                            // as zero. The header fields come from the request panel that
                            // StartInitControl showed.
                            string[] str = (string[])IGlobal.IMFrame.Invoke("USP_PMA0510_BOM_INSERT", IGlobal.GlobalConfig.CApplication.Language,
                                IGlobal.InfoCompany.CompanyCode,
                                oPJT_CD.AControlText,
                                giro_no,
                                drTmp["TR_CD"].ToString(),
                                div_cd,
                                dept_cd,
                                emp_cd,
                                BPM_Empty.EmptyToNull(drTmp["ITEM_CD"]),
                                BPM_Empty.EmptyToZero(drTmp["ITEM_QT"]),
                                BPM_Empty.EmptyToNull(drTmp["POUM_FG"]),
                                oREQODR_FG.SelectedValue,
                                oVAT_FG.SelectedValue,
                                oREQ_DT.AControlText,
                                oREQEMP_CD.AControlText,
                                oDUE_DT.AControlText,
                                oSHIPREQ_DT.AControlText);

                            giro_no = str[0].ToString();
                        }
                    }
                } else {
                    // Reached when no table is bound or a fixed header row is focused. The dialog
                    // stays open with Cancel set.
                    this.DialogResult = DialogResult.Cancel;
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1422, "선택된 자료가 없습니다."));
                    return;
                }
            } catch (System.Exception ex) {
                // Exceptions from any insert are only displayed. By that point DialogResult is
                // already OK and the selected rows are already recorded.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void On_btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Function
        /// <summary>
        /// Exceptions are caught and shown here, so the two callers' own catch blocks never see a
        /// failed search.
        /// </summary>
        private void SelectList() {
            try {

                // Checks the required inputs in the search panel. On failure it returns before the
                // grid is cleared, so the previous result stays shown.
                ValidateParameter vp = new ValidateParameter(oneGrid);
                ValidateResultObject vrObject = OneGridValidator.Validate(vp);

                if (vrObject.ValidateResultType != ValidateResultType.Valid) {
                    return;
                }

                // Clearing happens before the query, so an empty result leaves no stale rows
                // behind.
                _flex.ClearRow();
                MsgHandler.ShowMsgProgressAuto(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1424, "데이터를 전개 중입니다. 잠시만 기다려 주십시오."));
                // Blank quantity or level is sent as zero. The item-sum checkbox is passed as "1"
                // when checked and "0" otherwise.
                DataTable dtMaster = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BOM_SELECT_MSM"
                    , IGlobal.GlobalConfig.CApplication.Language
                    , IGlobal.InfoCompany.CompanyCode
                    , oPJT_CD.AControlText
                    , BPM_Empty.EmptyToZero(oITEM_QT.AControlText)
                    , BPM_Empty.EmptyToZero(oLEVEL_CD.AControlText)
                    , this.chkSum.Checked ? "1" : "0");

                if (dtMaster != null && dtMaster.Rows.Count > 0) {
                    _flex.SetDataSource(dtMaster);
                    _flex.Focus();
                } else {
                    // With no rows, an information message is shown and focus goes back to the
                    // first enabled search input.
                    MSG.Show(MSG.msgType.Inf019);
                    this.oneGrid.SetFocusEnabledFirstControl();
                    return;
                }
            } catch (System.Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            } finally {
                // Runs on every exit path, including the early validation return where no progress
                // message was opened.
                MsgHandler.CloseMsgProgressAuto();
            }
        }

        /// <summary>
        /// Multi-select prefers checked rows and falls back to the focused data row. Single-select
        /// always takes the focused row, relying on the apply handler's earlier check that it is a
        /// data row.
        /// </summary>
        protected virtual void SetSelectedDataRow() {
            if (m_bMultiSelect) {
                // The checked rows come back as their own table, so the selected DataRow objects
                // belong to that table, not to the grid's source.
                DataTable tbl = this._flex.GetCheckedRows("S");
                if (tbl != null) {
                    DataRowCollection drc = tbl.Rows;
                    if (drc != null && drc.Count > 0) {
                        m_drSelectedDataRows = new DataRow[drc.Count];
                        for (int i = 0; i < drc.Count; i++) {
                            m_drSelectedDataRows[i] = drc[i];
                        }
                    } else {
                        //체크된 것이 없는 경우 현재 Focus된 Row를 Return
                        if (_flex.Row >= _flex.Rows.Fixed) {
                            m_drSelectedDataRows = new DataRow[1];
                            m_drSelectedDataRows[0] = _flex.GetDataRow(_flex.Row);
                        }
                    }
                } else if (_flex.Row >= _flex.Rows.Fixed) {
                    m_drSelectedDataRows = new DataRow[1];
                    m_drSelectedDataRows[0] = _flex.GetDataRow(_flex.Row);
                }
            } else {
                m_drSelectedDataRows = new DataRow[1];
                m_drSelectedDataRows[0] = _flex.GetDataRow(_flex.Row);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 생성자(Component Designer generated Code)
        private System.ComponentModel.IContainer components = null;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.Asp.Windows.BpControls.L_Text oLEVEL_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD;
        private Selneza.BCL.Windows.Controls.CheckBoxExt chkSum;
        private Selneza.Asp.Windows.BpControls.BpButton btnSearch;
        private Selneza.Asp.Windows.BpControls.BpButton btnApply;
        private Selneza.Asp.Windows.BpControls.BpButton btnCancel;
        private Selneza.Asp.Windows.BpControls.L_CurrencyText oITEM_QT;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private Selneza.BCL.Windows.Controls.CheckBoxExt chkTrcd;
        private Selneza.Asp.Windows.BpControls.L_Combo oREQODR_FG;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oREQEMP_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo oVAT_FG;
        private Selneza.Asp.Windows.BpControls.L_Date oREQ_DT;
        private Selneza.Asp.Windows.BpControls.L_Date oSHIPREQ_DT;
        private Selneza.Asp.Windows.BpControls.L_Date oDUE_DT;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex;

        /// <summary>
        /// Builds the two input panels docked at the top and the fill-docked result grid below
        /// them. The request panel and the per-supplier checkbox start hidden or disabled until
        /// StartInitControl changes them.
        /// </summary>
        private void InitializeComponent() {
            this.oneGrid = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oLEVEL_CD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oITEM_QT = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.oPJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.btnCancel = new Selneza.Asp.Windows.BpControls.BpButton();
            this.btnApply = new Selneza.Asp.Windows.BpControls.BpButton();
            this.btnSearch = new Selneza.Asp.Windows.BpControls.BpButton();
            this.chkSum = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.chkTrcd = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.oREQODR_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oREQEMP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oVAT_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oREQ_DT = new Selneza.Asp.Windows.BpControls.L_Date();
            this.oDUE_DT = new Selneza.Asp.Windows.BpControls.L_Date();
            this.oSHIPREQ_DT = new Selneza.Asp.Windows.BpControls.L_Date();
            this._flex = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oLEVEL_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_QT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.CControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            this.oneGridItem5.SuspendLayout();
            this.oneGridItem4.SuspendLayout();
            this.oneGridItem3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oREQODR_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this._flex);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Controls.Add(this.oneGrid);
            this._MainArea.Size = new System.Drawing.Size(758, 551);
            // 
            // oneGrid
            // 
            this.oneGrid.AutoScroll = true;
            this.oneGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2});

            this.oneGrid.Location = new System.Drawing.Point(0, 0);
            this.oneGrid.Name = "oneGrid";
            this.oneGrid.Size = new System.Drawing.Size(758, 62);
            this.oneGrid.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.oLEVEL_CD);
            this.oneGridItem1.Controls.Add(this.oITEM_QT);
            this.oneGridItem1.Controls.Add(this.oPJT_CD);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(748, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Auto;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oLEVEL_CD
            // 
            // 
            // oLEVEL_CD.AControl
            // 
            this.oLEVEL_CD.AControl.AutoSkip = true;
            this.oLEVEL_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLEVEL_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oLEVEL_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLEVEL_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oLEVEL_CD.AControl.Enabled = true;
            this.oLEVEL_CD.AControl.FocusedSelectAll = true;
            this.oLEVEL_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oLEVEL_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oLEVEL_CD.AControl.IsVirtualKeyEditing = false;
            this.oLEVEL_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oLEVEL_CD.AControl.Name = "";
            this.oLEVEL_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLEVEL_CD.AControl.RequireInput = true;
            this.oLEVEL_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLEVEL_CD.AControl.SelectedAllEnabled = false;
            this.oLEVEL_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.oLEVEL_CD.AControl.TabIndex = 1;
            this.oLEVEL_CD.AControl.ValidCharacter = null;
            this.oLEVEL_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oLEVEL_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLEVEL_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.oLEVEL_CD.AControlValidCharacter = null;
            this.oLEVEL_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLEVEL_CD.IsRequireControl = true;
            this.oLEVEL_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLEVEL_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oLEVEL_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1425, "전개레벨");
            this.oLEVEL_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oLEVEL_CD.Location = new System.Drawing.Point(454, 1);
            this.oLEVEL_CD.Name = "oLEVEL_CD";
            this.oLEVEL_CD.RequiredInput = true;
            this.oLEVEL_CD.Size = new System.Drawing.Size(163, 18);
            this.oLEVEL_CD.TabIndex = 2;
            this.oLEVEL_CD.Text = "l_Text2";
            // 
            // oITEM_QT
            // 
            // 
            // oITEM_QT.AControl
            // 
            this.oITEM_QT.AControl.AllowZeroInput = false;
            this.oITEM_QT.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_QT.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEM_QT.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEM_QT.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});

            this.oITEM_QT.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEM_QT.AControl.Enabled = true;
            this.oITEM_QT.AControl.FocusedSelectAll = true;
            this.oITEM_QT.AControl.IsRaiseDataChangedEvent = false;
            this.oITEM_QT.AControl.IsVirtualKeyEditing = false;
            this.oITEM_QT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oITEM_QT.AControl.Mask = null;
            this.oITEM_QT.AControl.Name = "";
            this.oITEM_QT.AControl.NullString = "";
            this.oITEM_QT.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEM_QT.AControl.RequireInput = true;
            this.oITEM_QT.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_QT.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oITEM_QT.AControl.SelectedAllEnabled = false;
            this.oITEM_QT.AControl.ShowZeroText = false;
            this.oITEM_QT.AControl.TabIndex = 1;
            this.oITEM_QT.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oITEM_QT.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oITEM_QT.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_QT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_QT.IsRequireControl = true;
            this.oITEM_QT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_QT.LabelSize = new System.Drawing.Size(80, 18);
            this.oITEM_QT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1426, "수량");
            this.oITEM_QT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_QT.Location = new System.Drawing.Point(262, 1);
            this.oITEM_QT.MaskFormat = null;
            this.oITEM_QT.Name = "oITEM_QT";
            this.oITEM_QT.RequiredInput = true;
            this.oITEM_QT.Size = new System.Drawing.Size(190, 18);
            this.oITEM_QT.TabIndex = 1;
            this.oITEM_QT.Text = "l_CurrencyText1";
            // 
            // oPJT_CD
            // 
            // 
            // oPJT_CD.AControl
            // 
            this.oPJT_CD.AControl.AutoSkip = true;
            this.oPJT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.AControl.Enabled = true;
            this.oPJT_CD.AControl.FocusedSelectAll = true;
            this.oPJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oPJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.AControl.IsVirtualKeyEditing = false;
            this.oPJT_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oPJT_CD.AControl.Name = "";
            this.oPJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.AControl.RequireInput = true;
            this.oPJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.AControl.SelectedAllEnabled = false;
            this.oPJT_CD.AControl.Size = new System.Drawing.Size(70, 18);
            this.oPJT_CD.AControl.TabIndex = 1;
            this.oPJT_CD.AControl.ValidCharacter = null;
            this.oPJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oPJT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.AControlSize = new System.Drawing.Size(70, 18);
            this.oPJT_CD.AControlValidCharacter = null;
            this.oPJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oPJT_CD.CControl
            // 
            this.oPJT_CD.CControl.AutoSkip = true;
            this.oPJT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.Enabled = false;
            this.oPJT_CD.CControl.FocusedSelectAll = true;
            this.oPJT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oPJT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.CControl.IsVirtualKeyEditing = false;
            this.oPJT_CD.CControl.Location = new System.Drawing.Point(175, 0);
            this.oPJT_CD.CControl.Name = "";
            this.oPJT_CD.CControl.ReadOnly = true;
            this.oPJT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.CControl.RequireInput = false;
            this.oPJT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.CControl.SelectedAllEnabled = false;
            this.oPJT_CD.CControl.Size = new System.Drawing.Size(83, 18);
            this.oPJT_CD.CControl.TabIndex = 3;
            this.oPJT_CD.CControl.ValidCharacter = null;
            this.oPJT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oPJT_CD.CControlSize = new System.Drawing.Size(83, 18);
            this.oPJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.MASTER_BASE_DLG;
            this.oPJT_CD.IsRequireControl = true;
            this.oPJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oPJT_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트");
            this.oPJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPJT_CD.Location = new System.Drawing.Point(2, 1);
            this.oPJT_CD.Name = "oPJT_CD";
            this.oPJT_CD.RequiredInput = true;
            this.oPJT_CD.Size = new System.Drawing.Size(258, 18);
            this.oPJT_CD.TabIndex = 0;
            this.oPJT_CD.Text = "l_Text_Button_Text1";
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.chkTrcd);
            this.oneGridItem2.Controls.Add(this.btnCancel);
            this.oneGridItem2.Controls.Add(this.btnApply);
            this.oneGridItem2.Controls.Add(this.btnSearch);
            this.oneGridItem2.Controls.Add(this.chkSum);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Default;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(748, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Auto;
            this.oneGridItem2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(666, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 20);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1006, "취소");
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(577, 2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 20);
            this.btnApply.TabIndex = 23;
            this.btnApply.TabStop = false;
            this.btnApply.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1315, "적용");
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(487, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(79, 20);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1427, "전개");
            // 
            // chkSum
            // 
            this.chkSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSum.Location = new System.Drawing.Point(85, 2);
            this.chkSum.Name = "chkSum";
            this.chkSum.Size = new System.Drawing.Size(156, 18);
            this.chkSum.TabIndex = 3;
            this.chkSum.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1428, "품목합산");
            this.chkSum.UseVisualStyleBackColor = true;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem5.Controls.Add(this.oSHIPREQ_DT);
            this.oneGridItem5.Controls.Add(this.oDUE_DT);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(748, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Auto;
            this.oneGridItem5.TabIndex = 2;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.oREQ_DT);
            this.oneGridItem4.Controls.Add(this.oREQEMP_CD);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(748, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Auto;
            this.oneGridItem4.TabIndex = 1;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.oVAT_FG);
            this.oneGridItem3.Controls.Add(this.oREQODR_FG);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(748, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Auto;
            this.oneGridItem3.TabIndex = 0;
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.Enabled = false;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem5});
            this.oneGrid1.Location = new System.Drawing.Point(0, 62);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(758, 82);
            this.oneGrid1.TabIndex = 2;
            this.oneGrid1.Visible = false;
            // 
            // chkTrcd
            // 
            this.chkTrcd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkTrcd.Enabled = false;
            this.chkTrcd.Location = new System.Drawing.Point(249, 2);
            this.chkTrcd.Name = "chkTrcd";
            this.chkTrcd.Size = new System.Drawing.Size(156, 18);
            this.chkTrcd.TabIndex = 4;
            this.chkTrcd.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1429, "주거래처별일괄적용");
            this.chkTrcd.UseVisualStyleBackColor = true;
            // 
            // oREQODR_FG
            // 
            // 
            // oREQODR_FG.AControl
            // 
            this.oREQODR_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oREQODR_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oREQODR_FG.AControl.Enabled = true;
            this.oREQODR_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQODR_FG.AControl.IsChangeableDropDownStyle = true;
            this.oREQODR_FG.AControl.ItemHeight = 15;
            this.oREQODR_FG.AControl.Location = new System.Drawing.Point(83, 0);
            this.oREQODR_FG.AControl.Name = "";
            this.oREQODR_FG.AControl.ReadOnlyBpControl = false;
            this.oREQODR_FG.AControl.RequireInput = false;
            this.oREQODR_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQODR_FG.AControl.SelectTotalInclude = false;
            this.oREQODR_FG.AControl.Size = new System.Drawing.Size(175, 18);
            this.oREQODR_FG.AControl.TabIndex = 1;
            this.oREQODR_FG.AControl.TimerIntervalu = 500;
            this.oREQODR_FG.AControl.TotalInclude = true;
            this.oREQODR_FG.AControlSize = new System.Drawing.Size(175, 18);
            this.oREQODR_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQODR_FG.Code1 = null;
            this.oREQODR_FG.Code2 = null;
            this.oREQODR_FG.Code3 = null;
            this.oREQODR_FG.CompanyCode = null;
            this.oREQODR_FG.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndValue;
            this.oREQODR_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQODR_FG.LabelSize = new System.Drawing.Size(80, 18);
            this.oREQODR_FG.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분");
            this.oREQODR_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQODR_FG.Location = new System.Drawing.Point(2, 1);
            this.oREQODR_FG.Name = "oREQODR_FG";
            this.oREQODR_FG.SearchKeyword = null;
            this.oREQODR_FG.Size = new System.Drawing.Size(258, 18);
            this.oREQODR_FG.TabIndex = 5;
            this.oREQODR_FG.Text = "l_Combo1";
            this.oREQODR_FG.WhereClause = null;
            // 
            // oREQEMP_CD
            // 
            // 
            // oREQEMP_CD.AControl
            // 
            this.oREQEMP_CD.AControl.AutoSkip = false;
            this.oREQEMP_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQEMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQEMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQEMP_CD.AControl.Enabled = true;
            this.oREQEMP_CD.AControl.FocusedSelectAll = true;
            this.oREQEMP_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oREQEMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oREQEMP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oREQEMP_CD.AControl.IsVirtualKeyEditing = false;
            this.oREQEMP_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oREQEMP_CD.AControl.MaxLength = 10;
            this.oREQEMP_CD.AControl.Name = "";
            this.oREQEMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQEMP_CD.AControl.RequireInput = true;
            this.oREQEMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.AControl.SelectedAllEnabled = false;
            this.oREQEMP_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oREQEMP_CD.AControl.TabIndex = 1;
            this.oREQEMP_CD.AControl.ValidCharacter = null;
            this.oREQEMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oREQEMP_CD.AControlAutoSkip = false;
            this.oREQEMP_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.AControlMaxLength = 10;
            this.oREQEMP_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oREQEMP_CD.AControlValidCharacter = null;
            this.oREQEMP_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oREQEMP_CD.CControl
            // 
            this.oREQEMP_CD.CControl.AutoSkip = true;
            this.oREQEMP_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQEMP_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQEMP_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQEMP_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQEMP_CD.CControl.Enabled = false;
            this.oREQEMP_CD.CControl.FocusedSelectAll = true;
            this.oREQEMP_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oREQEMP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oREQEMP_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oREQEMP_CD.CControl.IsVirtualKeyEditing = false;
            this.oREQEMP_CD.CControl.Location = new System.Drawing.Point(165, 0);
            this.oREQEMP_CD.CControl.Name = "";
            this.oREQEMP_CD.CControl.ReadOnly = true;
            this.oREQEMP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQEMP_CD.CControl.RequireInput = false;
            this.oREQEMP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.CControl.SelectedAllEnabled = false;
            this.oREQEMP_CD.CControl.Size = new System.Drawing.Size(93, 18);
            this.oREQEMP_CD.CControl.TabIndex = 3;
            this.oREQEMP_CD.CControl.TabStop = false;
            this.oREQEMP_CD.CControl.ValidCharacter = null;
            this.oREQEMP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oREQEMP_CD.CControlSize = new System.Drawing.Size(93, 18);
            this.oREQEMP_CD.Code1 = null;
            this.oREQEMP_CD.Code2 = null;
            this.oREQEMP_CD.Code3 = null;
            this.oREQEMP_CD.CompanyCode = null;
            this.oREQEMP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.MASTER_EMPLOYEE_DLG;
            this.oREQEMP_CD.IsRequireControl = true;
            this.oREQEMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQEMP_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oREQEMP_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1051, "품의자");
            this.oREQEMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQEMP_CD.Location = new System.Drawing.Point(2, 1);
            this.oREQEMP_CD.Name = "oREQEMP_CD";
            this.oREQEMP_CD.RequiredInput = true;
            this.oREQEMP_CD.SearchKeyword = null;
            this.oREQEMP_CD.Size = new System.Drawing.Size(258, 18);
            this.oREQEMP_CD.TabIndex = 7;
            this.oREQEMP_CD.Text = "l_Text_Button_Text6";
            // 
            // oVAT_FG
            // 
            // 
            // oVAT_FG.AControl
            // 
            this.oVAT_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oVAT_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oVAT_FG.AControl.Enabled = true;
            this.oVAT_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oVAT_FG.AControl.IsChangeableDropDownStyle = true;
            this.oVAT_FG.AControl.ItemHeight = 15;
            this.oVAT_FG.AControl.Location = new System.Drawing.Point(83, 0);
            this.oVAT_FG.AControl.Name = "";
            this.oVAT_FG.AControl.ReadOnlyBpControl = false;
            this.oVAT_FG.AControl.RequireInput = false;
            this.oVAT_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oVAT_FG.AControl.SelectTotalInclude = false;
            this.oVAT_FG.AControl.Size = new System.Drawing.Size(175, 18);
            this.oVAT_FG.AControl.TabIndex = 1;
            this.oVAT_FG.AControl.TimerIntervalu = 500;
            this.oVAT_FG.AControl.TotalInclude = true;
            this.oVAT_FG.AControlSize = new System.Drawing.Size(175, 18);
            this.oVAT_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oVAT_FG.Code1 = null;
            this.oVAT_FG.Code2 = null;
            this.oVAT_FG.Code3 = null;
            this.oVAT_FG.CompanyCode = null;
            this.oVAT_FG.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndValue;
            this.oVAT_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oVAT_FG.LabelSize = new System.Drawing.Size(80, 18);
            this.oVAT_FG.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분");
            this.oVAT_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oVAT_FG.Location = new System.Drawing.Point(262, 1);
            this.oVAT_FG.Name = "oVAT_FG";
            this.oVAT_FG.SearchKeyword = null;
            this.oVAT_FG.Size = new System.Drawing.Size(258, 18);
            this.oVAT_FG.TabIndex = 6;
            this.oVAT_FG.Text = "l_Combo1";
            this.oVAT_FG.WhereClause = null;
            // 
            // oREQ_DT
            // 
            // 
            // oREQ_DT.AControl
            // 
            this.oREQ_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oREQ_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oREQ_DT.AControl.Font = new System.Drawing.Font(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1400, "굴림체"), 9F);
            this.oREQ_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oREQ_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oREQ_DT.AControl.Mask = "####/##/##";
            this.oREQ_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            // 
            // oREQ_DT.AControl.MaskEditBox
            // 
            this.oREQ_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQ_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQ_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQ_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Clip;
            this.oREQ_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oREQ_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQ_DT.AControl.MaskEditBox.Enabled = true;
            this.oREQ_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oREQ_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oREQ_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oREQ_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oREQ_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oREQ_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oREQ_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oREQ_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oREQ_DT.AControl.MaskEditBox.Name = "";
            this.oREQ_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oREQ_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oREQ_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oREQ_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQ_DT.AControl.MaskEditBox.RequireInput = true;
            this.oREQ_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQ_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oREQ_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oREQ_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oREQ_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oREQ_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oREQ_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oREQ_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oREQ_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oREQ_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oREQ_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oREQ_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oREQ_DT.AControl.Modified = false;
            this.oREQ_DT.AControl.Name = "";
            this.oREQ_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oREQ_DT.AControl.ShowToDay = true;
            this.oREQ_DT.AControl.ShowTodayCircle = true;
            this.oREQ_DT.AControl.ShowUpDown = false;
            this.oREQ_DT.AControl.Size = new System.Drawing.Size(87, 18);
            this.oREQ_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oREQ_DT.AControl.TabIndex = 1;
            this.oREQ_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oREQ_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oREQ_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oREQ_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oREQ_DT.AControl.Value = new System.DateTime(0L);
            this.oREQ_DT.AControl.VisibleButton = true;
            this.oREQ_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQ_DT.IsRequireControl = true;
            this.oREQ_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQ_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oREQ_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1047, "품의일자");
            this.oREQ_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQ_DT.Location = new System.Drawing.Point(262, 1);
            this.oREQ_DT.Name = "oREQ_DT";
            this.oREQ_DT.RequiredInput = true;
            this.oREQ_DT.Size = new System.Drawing.Size(258, 18);
            this.oREQ_DT.TabIndex = 8;
            this.oREQ_DT.Text = "l_Date1";
            // 
            // oDUE_DT
            // 
            // 
            // oDUE_DT.AControl
            // 
            this.oDUE_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oDUE_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oDUE_DT.AControl.Font = new System.Drawing.Font(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1400, "굴림체"), 9F);
            this.oDUE_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oDUE_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oDUE_DT.AControl.Mask = "####/##/##";
            this.oDUE_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            // 
            // oDUE_DT.AControl.MaskEditBox
            // 
            this.oDUE_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oDUE_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oDUE_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oDUE_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDUE_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDUE_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDUE_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Clip;
            this.oDUE_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oDUE_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDUE_DT.AControl.MaskEditBox.Enabled = true;
            this.oDUE_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oDUE_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oDUE_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oDUE_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oDUE_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oDUE_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oDUE_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oDUE_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oDUE_DT.AControl.MaskEditBox.Name = "";
            this.oDUE_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oDUE_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oDUE_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oDUE_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDUE_DT.AControl.MaskEditBox.RequireInput = true;
            this.oDUE_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDUE_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oDUE_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oDUE_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oDUE_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oDUE_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oDUE_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oDUE_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oDUE_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oDUE_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oDUE_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oDUE_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oDUE_DT.AControl.Modified = false;
            this.oDUE_DT.AControl.Name = "";
            this.oDUE_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oDUE_DT.AControl.ShowToDay = true;
            this.oDUE_DT.AControl.ShowTodayCircle = true;
            this.oDUE_DT.AControl.ShowUpDown = false;
            this.oDUE_DT.AControl.Size = new System.Drawing.Size(87, 18);
            this.oDUE_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.AControl.TabIndex = 1;
            this.oDUE_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oDUE_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oDUE_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oDUE_DT.AControl.Value = new System.DateTime(0L);
            this.oDUE_DT.AControl.VisibleButton = true;
            this.oDUE_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDUE_DT.IsRequireControl = true;
            this.oDUE_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDUE_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oDUE_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일");
            this.oDUE_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDUE_DT.Location = new System.Drawing.Point(2, 1);
            this.oDUE_DT.Name = "oDUE_DT";
            this.oDUE_DT.RequiredInput = true;
            this.oDUE_DT.Size = new System.Drawing.Size(258, 18);
            this.oDUE_DT.TabIndex = 9;
            this.oDUE_DT.Text = "l_Date1";
            // 
            // oSHIPREQ_DT
            // 
            // 
            // oSHIPREQ_DT.AControl
            // 
            this.oSHIPREQ_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oSHIPREQ_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oSHIPREQ_DT.AControl.Font = new System.Drawing.Font(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1400, "굴림체"), 9F);
            this.oSHIPREQ_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oSHIPREQ_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oSHIPREQ_DT.AControl.Mask = "####/##/##";
            this.oSHIPREQ_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            // 
            // oSHIPREQ_DT.AControl.MaskEditBox
            // 
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oSHIPREQ_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSHIPREQ_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oSHIPREQ_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Clip;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oSHIPREQ_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oSHIPREQ_DT.AControl.MaskEditBox.Enabled = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNum;
            this.oSHIPREQ_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oSHIPREQ_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oSHIPREQ_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oSHIPREQ_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oSHIPREQ_DT.AControl.MaskEditBox.Name = "";
            this.oSHIPREQ_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oSHIPREQ_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oSHIPREQ_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oSHIPREQ_DT.AControl.MaskEditBox.RequireInput = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSHIPREQ_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oSHIPREQ_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oSHIPREQ_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oSHIPREQ_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oSHIPREQ_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oSHIPREQ_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Bottom;
            this.oSHIPREQ_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oSHIPREQ_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oSHIPREQ_DT.AControl.Modified = false;
            this.oSHIPREQ_DT.AControl.Name = "";
            this.oSHIPREQ_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oSHIPREQ_DT.AControl.ShowToDay = true;
            this.oSHIPREQ_DT.AControl.ShowTodayCircle = true;
            this.oSHIPREQ_DT.AControl.ShowUpDown = false;
            this.oSHIPREQ_DT.AControl.Size = new System.Drawing.Size(87, 18);
            this.oSHIPREQ_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.AControl.TabIndex = 1;
            this.oSHIPREQ_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oSHIPREQ_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oSHIPREQ_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oSHIPREQ_DT.AControl.Value = new System.DateTime(0L);
            this.oSHIPREQ_DT.AControl.VisibleButton = true;
            this.oSHIPREQ_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSHIPREQ_DT.IsRequireControl = true;
            this.oSHIPREQ_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSHIPREQ_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oSHIPREQ_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1157, "입고예정일");
            this.oSHIPREQ_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSHIPREQ_DT.Location = new System.Drawing.Point(262, 1);
            this.oSHIPREQ_DT.Name = "oSHIPREQ_DT";
            this.oSHIPREQ_DT.RequiredInput = true;
            this.oSHIPREQ_DT.Size = new System.Drawing.Size(258, 18);
            this.oSHIPREQ_DT.TabIndex = 10;
            this.oSHIPREQ_DT.Text = "l_Date1";
            // 
            // _flex
            // 
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            _flex.EnableShowScroll = true;
            this._flex.Location = new System.Drawing.Point(0, 144);
            this._flex.Name = "_flex";
            this._flex.Size = new System.Drawing.Size(758, 407);
            this._flex.TabIndex = 3;
            this._flex.Text = "flexGrid1";
            // 
            // PMA0510_BOM_MSM_HelpDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 608);
            this.Name = "PMA0510_BOM_MSM_HelpDlg";
            this.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1430, "BOM 도움창");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oLEVEL_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_QT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.CControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            this.oneGridItem5.ResumeLayout(false);
            this.oneGridItem4.ResumeLayout(false);
            this.oneGridItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oREQODR_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
