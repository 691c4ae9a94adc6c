/*
 * A code-help dialog that lists rows with TR_CD, ATTR_NM and PRICE_AM, loaded from a stored
 * procedure chosen by the customer code given to the constructor. The procedure is filtered by
 * request number and by the search field's text. StartInitControl styles the grids, builds the
 * columns, loads the list and then wires the events. Pressing Tab off the last search control
 * reloads the list. The Select button or a double-click stores the current grid row in
 * SelectedDataRows and closes with OK, or with Cancel when no row is held. CodeSearch and
 * NameSearch rerun the procedure and look for an exact TR_CD match.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public class PMA0510_TR_CD_CODEHELP_38463 : Selneza.Asp.Windows.Forms.PageDialog
	{
		#region Variables

        /// <summary>
        /// Holds one DataRow, set only by SetSelectedDataRow; it stays null until a grid row has
        /// been picked.
        /// </summary>
        private DataRow selectedDataRows = null;
        /// <summary>
        /// Decides which procedure runs, and it is compared with Equals. A null code therefore
        /// throws inside SelectList, where the catch block passes the error to ShowError.
        /// </summary>
        private string m_strCUST_CD = string.Empty;
        /// <summary>
        /// Sent as the third procedure parameter in both SelectList and TrCdSearch.
        /// </summary>
        private string m_REQ_NB = string.Empty;

        private System.ComponentModel.IContainer components;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_Cancel;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_Select;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.BpControls.L_Text oTR_LIKE;
        #endregion

		#region Constructor, Destructor
		/// <summary>
		/// Only stores the arguments; no data is loaded until StartInitControl runs.
		/// </summary>
		public PMA0510_TR_CD_CODEHELP_38463(string REQ_NB,string strCUST_CD)
		{
			InitializeComponent();
            this.m_REQ_NB = REQ_NB;
            this.m_strCUST_CD = strCUST_CD;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Properties
		public DataRow SelectedDataRows
		{
			get { return this.selectedDataRows; }
		}
		#endregion

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oTR_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this._flex = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.btn_Select = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btn_Cancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.btn_Cancel);
            this._MainArea.Controls.Add(this.btn_Select);
            this._MainArea.Controls.Add(this._flex);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(388, 331);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(388, 38);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem1.Controls.Add(this.oTR_LIKE);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.ItemHeight;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(378, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Large;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oTR_LIKE
            // 
            this.oTR_LIKE.AControl.AutoSkip = true;
            this.oTR_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oTR_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oTR_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTR_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oTR_LIKE.AControl.Enabled = true;
            this.oTR_LIKE.AControl.FocusedSelectAll = true;
            this.oTR_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Korean;
            this.oTR_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oTR_LIKE.AControl.Location = new System.Drawing.Point(83, 0);
            this.oTR_LIKE.AControl.Name = "";
            this.oTR_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oTR_LIKE.AControl.RequireInput = false;
            this.oTR_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oTR_LIKE.AControl.SelectedAllEnabled = false;
            this.oTR_LIKE.AControl.Size = new System.Drawing.Size(175, 18);
            this.oTR_LIKE.AControl.TabIndex = 1;
            this.oTR_LIKE.AControl.ValidCharacter = null;
            this.oTR_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTR_LIKE.AControlSize = new System.Drawing.Size(175, 18);
            this.oTR_LIKE.AControlValidCharacter = null;
            this.oTR_LIKE.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oTR_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oTR_LIKE.LabelSize = new System.Drawing.Size(80, 18);
            this.oTR_LIKE.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1402, "검색");
            this.oTR_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTR_LIKE.Location = new System.Drawing.Point(2, 1);
            this.oTR_LIKE.Name = "oTR_LIKE";
            this.oTR_LIKE.Size = new System.Drawing.Size(258, 18);
            this.oTR_LIKE.TabIndex = 0;
            this.oTR_LIKE.Text = "l_Text1";
            // 
            // _flex
            // 
            this._flex.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex.EnableShowScroll = true;
            this._flex.Location = new System.Drawing.Point(0, 38);
            this._flex.Name = "_flex";
            this._flex.Size = new System.Drawing.Size(388, 255);
            this._flex.TabIndex = 1;
            this._flex.Text = "flexGrid1";
            // 
            // btn_Select
            // 
            this.btn_Select.Location = new System.Drawing.Point(114, 299);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(75, 23);
            this.btn_Select.TabIndex = 2;
            this.btn_Select.TabStop = false;
            this.btn_Select.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1403, "선택");
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(195, 299);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1006, "취소");
            // 
            // PMA0510_TR_CD_CODEHELP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 388);
            this.Name = "PMA0510_TR_CD_CODEHELP";
            this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1404, "거래처 코드도움");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		#region StartInitControl

        /// <summary>
        /// The columns are defined in InitGrid before SelectList binds any data, and the Tab and
        /// button handlers are attached only after that first load.
        /// </summary>
        protected override void StartInitControl()
        {
            // 컨트롤 스타일 시트 설정
            this.SetGrid(new Control[] { this.oneGrid1, this._flex });

            // Unique ID 설정(필수 - 데이터 저장시 사용)
            this.oneGrid1.UniqueID = this.oneGrid1.Name;
            this._flex.UniqueID = this._flex.Name;

            // 초기화
            this.InitGrid();

            // The first load uses whatever text the search field holds at start; later reloads
            // come from Tab in oneGrid1_BeforeItemFocusChange.
            this.SelectList();

            // 이벤트 핸들러
            this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGrid1_BeforeItemFocusChange);
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);

            this.oTR_LIKE.Focus();

            // Lets pending window messages, such as painting, run before this method returns.
            Application.DoEvents();

        }

        #endregion

        #region Main

        #region Init

        /// <summary>
        /// MAIN 그리드 초기화
        /// </summary>
        private void InitGrid()
        {
            try
            {
                string[] strCol = { Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1152, "코드"), Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처"), Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1405, "금액") };

                // The column count passed is strCol.Length+1, which is 4, while the styles below
                // fill indices 1 to 3.
                this._flex.SetStart(1, 1,strCol.Length+1, 1, false);
                this._flex.SetColHeadName(strCol);

                int i = 1;
                this._flex.SetColStyle(i++, "TR_CD", 100, false);
                this._flex.SetColStyle(i++, "ATTR_NM", 120, false);
                this._flex.SetColStyle(i++, "PRICE_AM", 120, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);


                // The key includes CO_CD, which has no visible column in this grid.
                this._flex.SetPKColumn(new string[] { "CO_CD", "TR_CD" });
                this._flex.SetNotNullColumn(new string[] { "TR_CD" });

                this._flex.SetEnd(Selneza.Asp.Windows.OneControls.FlexGrids.EndStyle.Fixed);

                // InitGrid runs once per StartInitControl, so this handler is attached once.
                this._flex.CellDoubleClick += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.CellDoubleClickEventHandler(_flex_CellDoubleClick);
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
            }
        }
        #endregion

        #region Select

        /// <summary>
        /// 거래처 리스트 조회
        /// </summary>
        private void SelectList()
        {
            try
            {
                int i = 0;
                // The parameter order is language, company code, request number, then search text.
                object[] objSbData = new object[4];
                objSbData[i++] = IGlobal.GlobalConfig.CApplication.Language;
                objSbData[i++] = IGlobal.InfoCompany.CompanyCode;
                objSbData[i++] = m_REQ_NB;
                objSbData[i++] = oTR_LIKE.AControlText;

                DataTable dtData =null;
                // Only these three codes map to a procedure. For any other code dtData is still
                // null when it reaches SetDataSource.
                if (m_strCUST_CD.Equals("38463"))
                { 
                    dtData = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_TR_CD_CODEHELP_SELECT_38463", objSbData);
                }
                else if (m_strCUST_CD.Equals("31462"))
                {
                    dtData = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_TR_CD_CODEHELP_SELECT_31462", objSbData);
                }
                else if (m_strCUST_CD.Equals("S6209"))
                {
                    dtData = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_TR_CD_CODEHELP_SELECT_S6209", objSbData);
                }
                this._flex.SetDataSource(dtData);
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
            }
        }

        #endregion
        #endregion

        #region Form Events

        /// <summary>
        /// Closes in every case where no exception is thrown: with OK when a row is held, otherwise
        /// with Cancel.
        /// </summary>
        private void btn_Select_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SetSelectedDataRow();

                if (this.selectedDataRows != null)
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Cancel;

                this.Close();
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is selected here, and when the dialog is shown with ShowDialog, WinForms
            // reports Cancel for a Close that sets no DialogResult.
            this.Close();
        }

        /// <summary>
        /// Tab off the last enabled control in oneGrid1 reloads the list and cancels the focus
        /// change, so the cursor stays in the search area. With oTR_LIKE as the only control in the
        /// grid, Tab from it triggers the search.
        /// </summary>
        private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
        {
            try
            {
                if (e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Tab)
                {
                    if (e.Control == this.oneGrid1.GetEnabledLastControl())
                    {
                        this.SelectList();

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
            }
        }


        private void _flex_CellDoubleClick(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.Events.CellDoubleClickEventArgs e)
        {
            // A double-click takes the same path as the Select button, with the cell event args
            // passed in as plain EventArgs.
            this.btn_Select_Click(sender, e);
        }
        #endregion

        #region System UI Methods

        #region Form Process

        /// <summary>
        /// 선택한 데이터의 DataTow를 셋팅합니다.
        /// </summary>
        protected virtual void SetSelectedDataRow()
        {
            try
            {
                // If GetDataRow returns null for the current row, selectedDataRows keeps its
                // previous value.
                DataRow dataRow = this._flex.GetDataRow(this._flex.Row);

                if (dataRow != null) this.selectedDataRows = dataRow;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
            }
        }

        #endregion

        #region Code Search

        /// <summary>
        /// 코드도움창 코드검색
        /// </summary>
        /// <param name="editVal"></param>
        /// <returns></returns>
        public bool CodeSearch(string editVal)
        {
            try
            {
                // Returns true for one or more TR_CD matches. A failed lookup returns null, which
                // also gives false.
                System.Data.DataRow[] foundData = TrCdSearch(editVal);

                if (foundData == null || foundData.Length == 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
                return false;
            }
        }

        /// <summary>
        /// 코드도움창 이름검색
        /// </summary>
        /// <param name="editVal"></param>
        /// <returns></returns>
        public System.Data.DataRow[] NameSearch(string editVal)
        {
            try
            {
                // Matches TR_CD exactly, the same way CodeSearch does, and returns null if the
                // lookup failed.
                System.Data.DataRow[] foundData = TrCdSearch(editVal);

                return foundData;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
                return null;
            }
        }

        /// <summary>
        /// 거래처 코드로 조회 결과를 검색합니다.
        /// </summary>
        /// <returns></returns>
        private System.Data.DataRow[] TrCdSearch(string editVal)
        {
            try
            {
                // Builds the same four-parameter array as SelectList. With m_strCUST_CD set to
                // "31462", the procedure called is USP_PMA0510_TR_CD_CODEHELP_SELECT_31462.
                int i = 0;
                object[] objSbData = new object[4];
                objSbData[i++] = IGlobal.GlobalConfig.CApplication.Language;
                objSbData[i++] = IGlobal.InfoCompany.CompanyCode;
                objSbData[i++] = m_REQ_NB;
                objSbData[i++] = oTR_LIKE.AControlText;

                // Uses the customer's own procedure, the one the list shows, and the current search
                // text also narrows the rows checked.
                DataTable dtData = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_TR_CD_CODEHELP_SELECT_" + m_strCUST_CD, objSbData);
                // Single quotes are doubled for DataTable.Select syntax, so editVal "A'1" becomes
                // the filter TR_CD = 'A''1'. A null editVal turns into an empty string, which
                // matches only rows whose TR_CD is empty.
                DataRow[] dr = dtData.Select("TR_CD = '" + (editVal ?? string.Empty).Replace("'", "''") + "'");
                return dr;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex); 
                return null;
            }
        }
        #endregion

        #endregion
	}
}
