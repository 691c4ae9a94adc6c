/*
 * Shows a bulk-apply dialog that collects a tax classification, a requesting employee and an
 * incoming-date choice, then hands them back to the caller. The three-argument constructor seeds
 * the private fields. StartInitControl fills and defaults the controls, and StartInitData pushes
 * the seeded values into them, so StartInitData relies on the combo already holding rows. Apply
 * validates the input, copies the combo index and the employee code and name back into the fields,
 * and closes with OK. The caller reads the getters, and reads the public checkbox and date
 * controls directly, since their values are not copied.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510_APPLY_ALL : Selneza.Asp.Windows.Forms.PageDialog
    {
        /// <summary>
        /// These fields carry values in from the constructor and back out after apply; the tax
        /// field holds a combo row index as text, not a code value.
        /// </summary>
        private string m_sVAT_FG = "";
        private string m_sREQEMP_CD = "";
        private string m_sREQEMP_NM = "";

        #region Method - 1) Constructors

        public PMA0510_APPLY_ALL()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        public PMA0510_APPLY_ALL(string vat_fg, string reqemp_cd, string reqemp_nm)
        {
            m_sVAT_FG = vat_fg;
            m_sREQEMP_CD = reqemp_cd;
            m_sREQEMP_NM = reqemp_nm;

            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }
        #endregion

        protected override void StartInitControl()
        {
            // The rows must have FLAG_CD and FLAG_NM columns for the binding below.
            DataTable RetVAT_FGST = Selneza.Asp.Pages.Common.CtrlCode.GetCodeData2("VAT_FG_24", null, Selneza.Asp.Pages.Common.CtrlDataType.Code);
            this.MakeFromDataTableToCombo(RetVAT_FGST, this.oVAT_FG);
            // The checkbox starts unchecked, so this raises CheckedChanged and disables the date
            // field until the user unchecks it.
            this.checkBoxExt1.Checked = true;
            this.oSHIP_REQ_DT.AControlText = Selneza.Asp.Windows.Base.IGlobal.IMFrame.Dt_TodayShortString;
            Application.DoEvents();
        }

        protected override void StartInitData()
        {
            // 과세구분 컨트롤 설정
            if (m_sVAT_FG.ToString() != "")
            {
                // The stored text is parsed as a row index, so "2" selects the third row, and
                // non-numeric text makes int.Parse throw. A supplied value also locks the combo.
                this.oVAT_FG.SelectedIndex = int.Parse(m_sVAT_FG.ToString());
                this.oVAT_FG.Enabled = false;
            }
            else
            {
                this.oVAT_FG.SelectedIndex = 0;
            }

            // 품의자 컨트롤 설정
            if (m_sREQEMP_CD != "")
            {
                this.oREQEMP_CD.AControl.Text = m_sREQEMP_CD.ToString();    // 사원코드

                this.oREQEMP_CD.CControl.Text = m_sREQEMP_NM.ToString();    // 사원명
                this.oREQEMP_CD.Enabled = true;
            }
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Index -1 means nothing is chosen, which is how MakeFromDataTableToCombo leaves the
            // combo.
            if (oVAT_FG.SelectedIndex < 0 || this.oREQEMP_CD.AControl.Text.ToString() == "")
            {
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowMsg(
                    Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,
                                                  "PMA0510",
                                                  1156,
                                                  "과세구분과 품의자를 입력해야 일괄적용 할 수 있습니다."));
                return;
            }

            // An empty date blocks apply only when the box is unchecked.
            if (this.checkBoxExt1.Checked == false && this.oSHIP_REQ_DT.AControlText == "")
            {
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowMsg(
                    Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,
                                                  "PMA0510",
                                                  1290,
                                                  "입고예정일을 입력해야 일괄적용을 할 수 있습니다."));
                return;
            }
            // For example, picking the third row makes getVAT_FG return "2", which the constructor
            // can take back to preselect that row.
            m_sVAT_FG = this.oVAT_FG.SelectedIndex.ToString();
            m_sREQEMP_CD = this.oREQEMP_CD.AControl.Text.ToString();
            m_sREQEMP_NM = this.oREQEMP_CD.CControl.Text.ToString();

            // 다음에 윈도우로부터 결과 코드를 돌려주는 것
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        public string getVAT_FG() { return m_sVAT_FG; }
        public string getREQEMP_CD() { return m_sREQEMP_CD; }
        public string getREQEMP_NM() { return m_sREQEMP_NM; }

        #region Other Functions

        /// <summary>
        /// DataTable의 내용을 콤보 박스에 채워 넣는다
        /// </summary>
        /// <param name="dt">콤보박스에 채울 데이터</param>
        /// <param name="lCombo">내용채울 콤보박스</param>
        private void MakeFromDataTableToCombo(DataTable dt, Selneza.Asp.Windows.BpControls.L_Combo lCombo)
        {
            // The copy keeps the combo from sharing rows with the table the code lookup returned.
            lCombo.DataSource = dt.Copy();
            lCombo.ValueMember = "FLAG_CD"; //실제 값을 보관하는 Members
            lCombo.DisplayMember = "FLAG_NM";//실제 사용자에게 보여지는 값을 보관하는 Member
            lCombo.SelectedIndex = -1;
        }

        #endregion

        private void checkBoxExt1_CheckedChanged(object sender, System.EventArgs e)
        {
            // 납기일과 동일하면 입고예정일은 입력받지 않는다
            if (this.checkBoxExt1.Checked)
            {
                this.oSHIP_REQ_DT.Enabled = false;
            }
            else
            {
                this.oSHIP_REQ_DT.Enabled = true;
            }
        }
    }
}
