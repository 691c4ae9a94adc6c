/*
 * Shows a dialog whose grid lists codes and multilingual names for the current language and
 * company, loaded by one stored procedure, and writes row changes back through another. At startup
 * the dialog first declares the grid columns and then loads the data. The grid raises DBHandler
 * events, and the handler passes to OnDBHandler only those that carry an action. Only Update
 * actions call the database; other actions make no call. Errors are shown through the frame, and a
 * failed save also sets the event's Success to false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace  Selneza.Asp.Pages.PurchaseMaterial
{
	/// <summary>
	/// PMA0510_RLSE_FG에 대한 요약 설명입니다.
	/// </summary>
	public class PMA0510_RLSE_FG : Selneza.Asp.Windows.Forms.PageDialog
	{
		/// <summary>
		/// Container for designer-created components; Dispose releases it together with the dialog.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Selneza.BCL.Windows.Controls.RoundedButton _btnOK;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex;

		public PMA0510_RLSE_FG()
		{
			InitializeComponent();
		}

		#region StartInitXXX Methods
		//컨트롤의 초기 상태를 결정한다. parameter 수신, popup 생성 팝업 X
		protected override void StartInitControl()
		{
			// The grid layout is set up first so that the loaded rows bind to the columns declared
			// in InitGrid.
			try
			{
                InitGrid() ;
                SelectList() ;
			}
			catch(System.Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}
		}
		//화면의 조건을 만족할 시 데이타 관련 초기화 Service데이타 사용, 팝업 X
		protected override void StartInitData()
		{
		}
		#endregion

		#region Private Methods

        private void InitGrid()
        {
            string[] HeaderList = new string[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1152, "코드")
                                                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1153, "품의구분명") };

            // The column count is the header count plus one, 3 here, because data columns start at
            // index 1, matching lngGridNo below.
            _flex.SetStart(1, 1, HeaderList.Length + 1, 1);
            _flex.SetColHeadName(HeaderList);

            int lngGridNo = 1;

            _flex.SetColStyle(lngGridNo++, "REQODR_FG"           , 60, false, 1);
            _flex.SetColStyle(lngGridNo++, CL("REQODR_NM")       , 150, true, 20);

            // The code column takes numeric input and is required; the name column is handled as a
            // multilingual field.
            _flex.SetNumberInputColumn(new String[] { "REQODR_FG" }  );
            _flex.SetMultiLanguage(new String[] { "REQODR_NM" }  );
            _flex.SetSubInputerColumn(new String[] { "REQODR_NM" });

            _flex.SetNotNullColumn(new string[] { "REQODR_FG" });            //컬럼레벨 BasicCoding

            // The save hook is attached before SetEnd finalises the grid, so edits made after
            // loading reach _flex_DBHandler.
            _flex.DBHandler += new FlexGridDBEventHandler(_flex_DBHandler);

            _flex.SetEnd(EndStyle.TYPE3);
        }

        private void SelectList()
        {
            try
            {
                object[] strParam = null;

                // Existing rows are removed before binding, so a reload does not keep stale rows.
                _flex.ClearRow();
                // The select procedure takes its arguments by position: language first, then
                // company code.
                strParam = new object[] { IGlobal.GlobalConfig.CApplication.Language ,IGlobal.InfoCompany.CompanyCode};

                // Invoke returns an object that is cast to a DataTable. If it fails, the error is
                // shown and the grid stays cleared.
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_RLSE_FG_SELECT", strParam);
                _flex.SetDataSource(dt);
            }
            catch (System.Exception e)
            {
                IGlobal.IMFrame.ShowError(e);
            }
        }

        private void _flex_DBHandler(object sender, FlexGridDBEvents e)
        {
            try
            {
                // Events without an action are ignored, so only real saves reach the database
                // code.
                if (e.DBAction != DBAction.None)
                {
                    OnDBHandler(e);
                }
            }
            catch (System.Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                // Tells the grid the save failed. This also covers exceptions thrown by
                // OnDBHandler before its own try block, such as a failed cast of e.Value.
                e.Success = false;
            }
        }

        private bool OnDBHandler(object obj)
        {
            FlexGridDBEvents e = (FlexGridDBEvents)obj;
            object[] strParam = null;
            // These casts sit outside the try block, so a bad event value is caught by
            // _flex_DBHandler instead of here.
            DataRow row = (DataRow)e.Value;

            try
            {

                if (e.DBAction == DBAction.Update)
                {
                    // Parameters are positional: language, company, code, name, NMK name, user,
                    // local IP and a trailing null. Empty strings become null; for example, a
                    // blank REQODR_NMK is sent as null, not as "". The row must contain all four
                    // columns, or the indexer throws.
                    strParam = new object[] 
						{ 
							 IGlobal.GlobalConfig.CApplication.Language,
                             row["CO_CD"]       
                            ,row["REQODR_FG"].ToString() == "" ? null:row["REQODR_FG"]
                            ,row["REQODR_NM"].ToString() == "" ? null:row["REQODR_NM"]
                            ,row["REQODR_NMK"].ToString() == "" ? null:row["REQODR_NMK"]
                            ,IGlobal.InfoUser.UserCode
                            ,Functions.GetLocalComputerIP()
                            ,null
						};
                    
                    // The procedure's result is not read; success is judged only by the absence of
                    // an exception.
                    IGlobal.IMFrame.Invoke("USP_PMA0510_BY_RLSE_FG_UPDATE", strParam);
                }
            }
            catch (System.Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Success = false;
                return false;
            }

            // The caller ignores this return value; failure reaches the grid only through
            // e.Success.
            return true;
        }

        #endregion
    
        #region Event Handlers

        private void _btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The result is set before Close so that the caller of the dialog sees OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch(System.Exception e1)
            {
                IGlobal.IMFrame.ShowError(e1);
            }
        }
        #endregion

        private void _btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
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

        #region Component Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btnOK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._flex = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._MainArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this._flex);
            this._MainArea.Controls.Add(this._btnOK);
            this._MainArea.Size = new System.Drawing.Size(237, 284);
            // 
            // _btnOK
            // 
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this._btnOK.Location = new System.Drawing.Point(163, 258);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(73, 20);
            this._btnOK.TabIndex = 13;
            this._btnOK.TabStop = false;
            this._btnOK.Text = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1154/*확 인*/);
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _flex
            // 
            this._flex.Location = new System.Drawing.Point(0, 0);
            this._flex.Name = "_flex";
            this._flex.Size = new System.Drawing.Size(237, 252);
            this._flex.TabIndex = 14;
            this._flex.Text = "flexGrid1";
            // 
            // PMA0510_RLSE_FG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 341);
            this.Name = "RLSE_FG";
            this.TitleText = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1155/*품의구분설정*/);
            this._MainArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
