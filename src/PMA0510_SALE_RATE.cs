/*
 * A modal dialog that asks for one decimal rate, with a "%" label next to the input field and OK
 * and Cancel buttons. OK parses the field with Decimal.TryParse and stores the result in saleVal,
 * sets DialogResult.OK and closes. Cancel sets DialogResult.Cancel and closes. Read SaleVal only
 * after the dialog has closed with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common;

using Selneza.Asp.Windows.OneControls;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public class PMA0510_SALE_RATE : Selneza.Asp.Windows.Forms.PageDialog
    {
        #region Constructor, Destructor

        public PMA0510_SALE_RATE()
        {
            // InitializeComponent must run first because it creates btn_OK and btn_CANCEL, so
            // wiring Click before it would dereference null fields.
            InitializeComponent();
            #region 각 오브젝트의 이벤트 핸들러

            // Button

            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_CANCEL.Click += new System.EventHandler(this.btn_CANCEL_Click);

            #endregion
        }

        /// <summary>
        /// The components container owns both RoundedButtons, which were constructed with it, so
        /// disposing it releases them before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Backing field for SaleVal, written only in btn_OK_Click.
        /// </summary>
        private decimal saleVal = 0;

        private System.ComponentModel.IContainer components;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt1;
        private Selneza.Asp.Windows.BpControls.L_Text oSALE_RATE;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_CANCEL;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_OK;

        #endregion

        #region Properties
        /// <summary>
        /// Stays 0 unless OK passed the number check; Cancel never changes it.
        /// </summary>
        public decimal SaleVal
        {
            get { return this.saleVal; }
        }
        #endregion

        #region Designer

        /// <summary>
        /// The rate field takes at most 10 characters (MaxLength), and the only numeric check in
        /// this class happens when OK is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.labelExt1 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oSALE_RATE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.btn_OK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btn_CANCEL = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.btn_CANCEL);
            this._MainArea.Controls.Add(this.btn_OK);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(328, 69);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(328, 38);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem1.Controls.Add(this.labelExt1);
            this.oneGridItem1.Controls.Add(this.oSALE_RATE);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.ItemHeight;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(318, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Large;
            this.oneGridItem1.TabIndex = 0;
            // 
            // labelExt1
            // 
            this.labelExt1.BorderColor = System.Drawing.Color.Empty;
            this.labelExt1.Font = new System.Drawing.Font(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1400, "굴림체"), 12F);
            this.labelExt1.Location = new System.Drawing.Point(208, 1);
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.Resizeble = true;
            this.labelExt1.Size = new System.Drawing.Size(100, 18);
            this.labelExt1.TabIndex = 1;
            this.labelExt1.Text = "%";
            this.labelExt1.TextBold = false;
            // 
            // oSALE_RATE
            // 
            this.oSALE_RATE.AControl.AutoSkip = true;
            this.oSALE_RATE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oSALE_RATE.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oSALE_RATE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSALE_RATE.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oSALE_RATE.AControl.Enabled = true;
            this.oSALE_RATE.AControl.FocusedSelectAll = true;
            this.oSALE_RATE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oSALE_RATE.AControl.IsRaiseDataChangedEvent = false;
            this.oSALE_RATE.AControl.Location = new System.Drawing.Point(103, 0);
            this.oSALE_RATE.AControl.MaxLength = 10;
            this.oSALE_RATE.AControl.Name = "";
            this.oSALE_RATE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oSALE_RATE.AControl.RequireInput = false;
            this.oSALE_RATE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSALE_RATE.AControl.SelectedAllEnabled = false;
            this.oSALE_RATE.AControl.TabIndex = 1;
            this.oSALE_RATE.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oSALE_RATE.AControl.ValidCharacter = null;
            this.oSALE_RATE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oSALE_RATE.AControlMaxLength = 10;
            this.oSALE_RATE.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oSALE_RATE.AControlValidCharacter = null;
            this.oSALE_RATE.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oSALE_RATE.LabelBackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oSALE_RATE.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1393, "할인율");
            this.oSALE_RATE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSALE_RATE.Location = new System.Drawing.Point(2, 1);
            this.oSALE_RATE.Name = "oSALE_RATE";
            this.oSALE_RATE.Size = new System.Drawing.Size(204, 18);
            this.oSALE_RATE.TabIndex = 0;
            this.oSALE_RATE.Text = "l_Text1";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(167, 42);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1007, "확인");
            // 
            // btn_CANCEL
            // 
            this.btn_CANCEL.Location = new System.Drawing.Point(248, 42);
            this.btn_CANCEL.Name = "btn_CANCEL";
            this.btn_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.btn_CANCEL.TabIndex = 2;
            this.btn_CANCEL.TabStop = false;
            this.btn_CANCEL.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1006, "취소");
            // 
            // PMA0510_SALE_RATE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 126);
            this.Name = "PMA0510_SALE_RATE";
            this.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1401, "할인율 입력");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region System UI Methods

        #region Form Events

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Empty or non-numeric input shows a message and keeps the dialog open, so OK never
            // closes with an unset rate.
            decimal rate;
            // No range check follows the parse, so text such as "-5" or "150" is stored as it is,
            // and "12.5" becomes 12.5m.
            if (!Decimal.TryParse(oSALE_RATE.AControlText, out rate))
            {
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1399, "할인율을 입력하고 확인버튼을 누르세요."));
                return;
            }
            this.saleVal = rate;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btn_CANCEL_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #endregion
    }
}
