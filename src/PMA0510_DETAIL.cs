/*
 * Dialog for viewing and editing a payment code and its name, a delivery-terms text and three
 * remark lines. The caller fills the fields with SetDisplay, shows the dialog, and on an OK result
 * reads them back with GetDisplay.
 */
using System;
using System.Windows.Forms;
using Selneza.Asp.Windows.Forms;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.BpControls;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510_DETAIL : Selneza.Asp.Windows.Forms.PageDialog
    {
        public PMA0510_DETAIL()
        {
            
            InitializeComponent();
        }

        protected override void StartInitControl()
        {
            // Processes pending window messages during control initialization.
            Application.DoEvents();
        }

        protected override void StartInitData()
        {
            
        }

        public void SetDisplay(string PayCd, string PayNm, string DelconDc, string RemarkDc1, string RemarkDc2, string RemarkDc3)
        {
            oPay_Cd.AControl.Text     = PayCd;
            // The name goes into the read-only, disabled CControl, so it is set here rather than
            // typed by the user.
            oPay_Cd.CControl.Text     = PayNm;
            oDelcon_Dc.AControl.Text  = DelconDc;
            oRemark_Dc1.AControl.Text = RemarkDc1;
            oRemark_Dc2.AControl.Text = RemarkDc2;
            oRemark_Dc3.AControl.Text = RemarkDc3;            
        }

        public string[] GetDisplay()
        {
            // Six slots in SetDisplay's parameter order: 0 code, 1 name, 2 delivery terms, 3 to 5
            // remarks.
            string[] yRetVal = new string[6];
            int      iCnt    = 0;            

            yRetVal[iCnt++] = oPay_Cd.AControl.Text;
            yRetVal[iCnt++]  = oPay_Cd.CControl.Text;
            yRetVal[iCnt++]  = oDelcon_Dc.AControl.Text;
            yRetVal[iCnt++]  = oRemark_Dc1.AControl.Text;
            yRetVal[iCnt++]  = oRemark_Dc2.AControl.Text; 
            yRetVal[iCnt++]  = oRemark_Dc3.AControl.Text;

            return yRetVal;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
