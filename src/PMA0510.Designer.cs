namespace Selneza.Asp.Pages.PurchaseMaterial
{
    using System.Windows.Forms;
    using Selneza.Asp.Pages.Common;

    partial class PMA0510
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oEMP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oDEPT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oDIV_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oTRADE_GRP = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oTR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oREQR_DT = new Selneza.Asp.Windows.BpControls.L_Date_Date();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oSUNGIN_YN = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oREQODR_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oREQEMP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oITEM_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oITEM_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oITEMGRP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oMGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem9 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oREQR_NB = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGrid2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oD_REMARK_DC = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oD_PJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oD_MGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oD_ITEMSET_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.btn_LPURREQ_RLSE_Form = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btn_PMA0510_GET_LPUR_REQ_Form = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btnFG = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.oneGrid3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.checkBoxJaego_1 = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.oJaego_3 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.oJaego_2 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.oJaego_1 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.l_Base1 = new Selneza.Asp.Windows.BpControls.L_Base();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.checkBoxJaego_2 = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.oJaego_6 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.oJaego_5 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.oJaego_4 = new Selneza.Asp.Windows.BpControls.L_CurrencyText();
            this.l_Base2 = new Selneza.Asp.Windows.BpControls.L_Base();
            this.btn_JAEGO = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this._btnGroupware = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btn_Progress = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btn_EST_38463 = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btn_BOM_MSM = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btnSWC1 = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btnSWC2 = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.btnSWC3 = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainerE2B = new Selneza.Asp.Pages.Production.SplitContainerEx();
            this._flex_H = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGridE2B = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem10 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Base7 = new Selneza.Asp.Windows.BpControls.L_Base();
            this.oneGridItem11 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oE2B_REMARK_DC = new Selneza.Asp.Windows.BpControls.L_Text();
            this._flex_D = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.CControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT.AControl.MaskEditBox)).BeginInit();
            this.oneGridItem3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oSUNGIN_YN.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQODR_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_LIKE.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEMGRP_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEMGRP_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.CControl)).BeginInit();
            this.oneGridItem9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_NB.AControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oD_REMARK_DC.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_PJT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_PJT_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_MGMT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_MGMT_CD.CControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oD_ITEMSET_CD.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_3.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_2.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_1.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_6.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_5.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_4.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerE2B)).BeginInit();
            this.splitContainerE2B.Panel1.SuspendLayout();
            this.splitContainerE2B.Panel2.SuspendLayout();
            this.splitContainerE2B.SuspendLayout();
            this.oneGridItem10.SuspendLayout();
            this.oneGridItem11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oE2B_REMARK_DC.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_H)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.splitContainer1);
            this._MainArea.Controls.Add(this.oneGrid2);
            this._MainArea.Controls.Add(this.oneGrid3);
            this._MainArea.Controls.Add(this.oneGrid1);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem9});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(792, 126);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.oEMP_CD);
            this.oneGridItem1.Controls.Add(this.oDEPT_CD);
            this.oneGridItem1.Controls.Add(this.oDIV_CD);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oEMP_CD
            // 
            // 
            // oEMP_CD.AControl
            // 
            this.oEMP_CD.AControl.AutoSkip = false;
            this.oEMP_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oEMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oEMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oEMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oEMP_CD.AControl.Enabled = true;
            this.oEMP_CD.AControl.FocusedSelectAll = true;
            this.oEMP_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oEMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oEMP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oEMP_CD.AControl.IsVirtualKeyEditing = false;
            this.oEMP_CD.AControl.Location = new System.Drawing.Point(73, 0);
            this.oEMP_CD.AControl.MaxLength = 10;
            this.oEMP_CD.AControl.Name = "";
            this.oEMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oEMP_CD.AControl.RequireInput = true;
            this.oEMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oEMP_CD.AControl.SelectedAllEnabled = false;
            this.oEMP_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oEMP_CD.AControl.TabIndex = 1;
            this.oEMP_CD.AControl.ValidCharacter = null;
            this.oEMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oEMP_CD.AControlAutoSkip = false;
            this.oEMP_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oEMP_CD.AControlMaxLength = 10;
            this.oEMP_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oEMP_CD.AControlValidCharacter = null;
            this.oEMP_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oEMP_CD.CControl
            // 
            this.oEMP_CD.CControl.AutoSkip = true;
            this.oEMP_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oEMP_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oEMP_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oEMP_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oEMP_CD.CControl.Enabled = false;
            this.oEMP_CD.CControl.FocusedSelectAll = true;
            this.oEMP_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oEMP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oEMP_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oEMP_CD.CControl.IsVirtualKeyEditing = false;
            this.oEMP_CD.CControl.Location = new System.Drawing.Point(155, 0);
            this.oEMP_CD.CControl.Name = "";
            this.oEMP_CD.CControl.ReadOnly = true;
            this.oEMP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oEMP_CD.CControl.RequireInput = false;
            this.oEMP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oEMP_CD.CControl.SelectedAllEnabled = false;
            this.oEMP_CD.CControl.TabIndex = 3;
            this.oEMP_CD.CControl.TabStop = false;
            this.oEMP_CD.CControl.ValidCharacter = null;
            this.oEMP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oEMP_CD.Code1 = null;
            this.oEMP_CD.Code2 = null;
            this.oEMP_CD.Code3 = null;
            this.oEMP_CD.CompanyCode = null;
            this.oEMP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_EMP;
            this.oEMP_CD.IsRequireControl = true;
            this.oEMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oEMP_CD.LabelSize = new System.Drawing.Size(70, 18);
            this.oEMP_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1121, "사원");
            this.oEMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oEMP_CD.Location = new System.Drawing.Point(514, 1);
            this.oEMP_CD.Name = "oEMP_CD";
            this.oEMP_CD.RequiredInput = true;
            this.oEMP_CD.SearchKeyword = null;
            this.oEMP_CD.Size = new System.Drawing.Size(265, 18);
            this.oEMP_CD.TabIndex = 2;
            this.oEMP_CD.Text = "l_Text_Button_Text3";
            this.oEMP_CD.WhereClause = null;
            // 
            // oDEPT_CD
            // 
            // 
            // oDEPT_CD.AControl
            // 
            this.oDEPT_CD.AControl.AutoSkip = false;
            this.oDEPT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDEPT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDEPT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDEPT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDEPT_CD.AControl.Enabled = true;
            this.oDEPT_CD.AControl.FocusedSelectAll = true;
            this.oDEPT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oDEPT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oDEPT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDEPT_CD.AControl.IsVirtualKeyEditing = false;
            this.oDEPT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDEPT_CD.AControl.MaxLength = 4;
            this.oDEPT_CD.AControl.Name = "";
            this.oDEPT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDEPT_CD.AControl.RequireInput = true;
            this.oDEPT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDEPT_CD.AControl.SelectedAllEnabled = false;
            this.oDEPT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oDEPT_CD.AControl.TabIndex = 1;
            this.oDEPT_CD.AControl.ValidCharacter = null;
            this.oDEPT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDEPT_CD.AControlAutoSkip = false;
            this.oDEPT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDEPT_CD.AControlMaxLength = 4;
            this.oDEPT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oDEPT_CD.AControlValidCharacter = null;
            this.oDEPT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oDEPT_CD.CControl
            // 
            this.oDEPT_CD.CControl.AutoSkip = true;
            this.oDEPT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDEPT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDEPT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDEPT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDEPT_CD.CControl.Enabled = false;
            this.oDEPT_CD.CControl.FocusedSelectAll = true;
            this.oDEPT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oDEPT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oDEPT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oDEPT_CD.CControl.IsVirtualKeyEditing = false;
            this.oDEPT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oDEPT_CD.CControl.Name = "";
            this.oDEPT_CD.CControl.ReadOnly = true;
            this.oDEPT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDEPT_CD.CControl.RequireInput = false;
            this.oDEPT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDEPT_CD.CControl.SelectedAllEnabled = false;
            this.oDEPT_CD.CControl.TabIndex = 3;
            this.oDEPT_CD.CControl.TabStop = false;
            this.oDEPT_CD.CControl.ValidCharacter = null;
            this.oDEPT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDEPT_CD.Code1 = null;
            this.oDEPT_CD.Code2 = null;
            this.oDEPT_CD.Code3 = null;
            this.oDEPT_CD.CompanyCode = null;
            this.oDEPT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_DEPT;
            this.oDEPT_CD.IsRequireControl = true;
            this.oDEPT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDEPT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDEPT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1118, "부서");
            this.oDEPT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDEPT_CD.Location = new System.Drawing.Point(258, 1);
            this.oDEPT_CD.Name = "oDEPT_CD";
            this.oDEPT_CD.RequiredInput = true;
            this.oDEPT_CD.SearchKeyword = null;
            this.oDEPT_CD.Size = new System.Drawing.Size(254, 18);
            this.oDEPT_CD.TabIndex = 1;
            this.oDEPT_CD.Text = "l_Text_Button_Text2";
            this.oDEPT_CD.WhereClause = null;
            // 
            // oDIV_CD
            // 
            // 
            // oDIV_CD.AControl
            // 
            this.oDIV_CD.AControl.AutoSkip = false;
            this.oDIV_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDIV_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDIV_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDIV_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDIV_CD.AControl.Enabled = true;
            this.oDIV_CD.AControl.FocusedSelectAll = true;
            this.oDIV_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oDIV_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oDIV_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDIV_CD.AControl.IsVirtualKeyEditing = false;
            this.oDIV_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDIV_CD.AControl.MaxLength = 4;
            this.oDIV_CD.AControl.Name = "";
            this.oDIV_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDIV_CD.AControl.RequireInput = true;
            this.oDIV_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDIV_CD.AControl.SelectedAllEnabled = false;
            this.oDIV_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oDIV_CD.AControl.TabIndex = 1;
            this.oDIV_CD.AControl.ValidCharacter = null;
            this.oDIV_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDIV_CD.AControlAutoSkip = false;
            this.oDIV_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDIV_CD.AControlMaxLength = 4;
            this.oDIV_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oDIV_CD.AControlValidCharacter = null;
            this.oDIV_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oDIV_CD.CControl
            // 
            this.oDIV_CD.CControl.AutoSkip = true;
            this.oDIV_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDIV_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDIV_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDIV_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDIV_CD.CControl.Enabled = false;
            this.oDIV_CD.CControl.FocusedSelectAll = true;
            this.oDIV_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oDIV_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oDIV_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oDIV_CD.CControl.IsVirtualKeyEditing = false;
            this.oDIV_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oDIV_CD.CControl.Name = "";
            this.oDIV_CD.CControl.ReadOnly = true;
            this.oDIV_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDIV_CD.CControl.RequireInput = false;
            this.oDIV_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDIV_CD.CControl.SelectedAllEnabled = false;
            this.oDIV_CD.CControl.TabIndex = 3;
            this.oDIV_CD.CControl.TabStop = false;
            this.oDIV_CD.CControl.ValidCharacter = null;
            this.oDIV_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDIV_CD.Code1 = null;
            this.oDIV_CD.Code2 = null;
            this.oDIV_CD.Code3 = null;
            this.oDIV_CD.CompanyCode = null;
            this.oDIV_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_DIV_USER;
            this.oDIV_CD.IsRequireControl = true;
            this.oDIV_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDIV_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDIV_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1115, "사업장");
            this.oDIV_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDIV_CD.Location = new System.Drawing.Point(2, 1);
            this.oDIV_CD.Name = "oDIV_CD";
            this.oDIV_CD.RequiredInput = true;
            this.oDIV_CD.SearchKeyword = null;
            this.oDIV_CD.Size = new System.Drawing.Size(254, 18);
            this.oDIV_CD.TabIndex = 0;
            this.oDIV_CD.Text = "l_Text_Button_Text1";
            this.oDIV_CD.WhereClause = null;
            this.oDIV_CD.HelpOk += new Selneza.Asp.Windows.BpControls.HelpOkEventHandler(this.oDiv_Cd_HelpOk);
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.oTRADE_GRP);
            this.oneGridItem2.Controls.Add(this.oTR_CD);
            this.oneGridItem2.Controls.Add(this.oREQR_DT);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem2.TabIndex = 1;
            // 
            // oTRADE_GRP
            // 
            // 
            // oTRADE_GRP.AControl
            // 
            this.oTRADE_GRP.AControl.AutoSkip = false;
            this.oTRADE_GRP.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oTRADE_GRP.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTRADE_GRP.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTRADE_GRP.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTRADE_GRP.AControl.Enabled = true;
            this.oTRADE_GRP.AControl.FocusedSelectAll = true;
            this.oTRADE_GRP.AControl.ForeColor = System.Drawing.Color.Black;
            this.oTRADE_GRP.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTRADE_GRP.AControl.IsRaiseDataChangedEvent = false;
            this.oTRADE_GRP.AControl.IsVirtualKeyEditing = false;
            this.oTRADE_GRP.AControl.Location = new System.Drawing.Point(73, 0);
            this.oTRADE_GRP.AControl.MaxLength = 10;
            this.oTRADE_GRP.AControl.Name = "";
            this.oTRADE_GRP.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTRADE_GRP.AControl.RequireInput = false;
            this.oTRADE_GRP.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTRADE_GRP.AControl.SelectedAllEnabled = false;
            this.oTRADE_GRP.AControl.Size = new System.Drawing.Size(60, 18);
            this.oTRADE_GRP.AControl.TabIndex = 1;
            this.oTRADE_GRP.AControl.ValidCharacter = null;
            this.oTRADE_GRP.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTRADE_GRP.AControlAutoSkip = false;
            this.oTRADE_GRP.AControlMaxLength = 10;
            this.oTRADE_GRP.AControlSize = new System.Drawing.Size(60, 18);
            this.oTRADE_GRP.AControlValidCharacter = null;
            this.oTRADE_GRP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oTRADE_GRP.CControl
            // 
            this.oTRADE_GRP.CControl.AutoSkip = true;
            this.oTRADE_GRP.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTRADE_GRP.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTRADE_GRP.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTRADE_GRP.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTRADE_GRP.CControl.Enabled = false;
            this.oTRADE_GRP.CControl.FocusedSelectAll = true;
            this.oTRADE_GRP.CControl.ForeColor = System.Drawing.Color.Black;
            this.oTRADE_GRP.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTRADE_GRP.CControl.IsRaiseDataChangedEvent = false;
            this.oTRADE_GRP.CControl.IsVirtualKeyEditing = false;
            this.oTRADE_GRP.CControl.Location = new System.Drawing.Point(155, 0);
            this.oTRADE_GRP.CControl.Name = "";
            this.oTRADE_GRP.CControl.ReadOnly = true;
            this.oTRADE_GRP.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTRADE_GRP.CControl.RequireInput = false;
            this.oTRADE_GRP.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTRADE_GRP.CControl.SelectedAllEnabled = false;
            this.oTRADE_GRP.CControl.TabIndex = 3;
            this.oTRADE_GRP.CControl.TabStop = false;
            this.oTRADE_GRP.CControl.ValidCharacter = null;
            this.oTRADE_GRP.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTRADE_GRP.Code1 = null;
            this.oTRADE_GRP.Code2 = "TM";
            this.oTRADE_GRP.Code3 = null;
            this.oTRADE_GRP.CompanyCode = null;
            this.oTRADE_GRP.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_COMMON_CODE;
            this.oTRADE_GRP.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oTRADE_GRP.LabelSize = new System.Drawing.Size(70, 18);
            this.oTRADE_GRP.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1128, "거래처분류");
            this.oTRADE_GRP.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTRADE_GRP.Location = new System.Drawing.Point(514, 1);
            this.oTRADE_GRP.Name = "oTRADE_GRP";
            this.oTRADE_GRP.SearchKeyword = null;
            this.oTRADE_GRP.Size = new System.Drawing.Size(263, 18);
            this.oTRADE_GRP.TabIndex = 4;
            this.oTRADE_GRP.Text = "l_Text_Button_Text5";
            this.oTRADE_GRP.WhereClause = null;
            // 
            // oTR_CD
            // 
            // 
            // oTR_CD.AControl
            // 
            this.oTR_CD.AControl.AutoSkip = false;
            this.oTR_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oTR_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTR_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTR_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTR_CD.AControl.Enabled = true;
            this.oTR_CD.AControl.FocusedSelectAll = true;
            this.oTR_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oTR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTR_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oTR_CD.AControl.IsVirtualKeyEditing = false;
            this.oTR_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oTR_CD.AControl.MaxLength = 10;
            this.oTR_CD.AControl.Name = "";
            this.oTR_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTR_CD.AControl.RequireInput = false;
            this.oTR_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTR_CD.AControl.SelectedAllEnabled = false;
            this.oTR_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oTR_CD.AControl.TabIndex = 1;
            this.oTR_CD.AControl.ValidCharacter = null;
            this.oTR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTR_CD.AControlAutoSkip = false;
            this.oTR_CD.AControlMaxLength = 10;
            this.oTR_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oTR_CD.AControlValidCharacter = null;
            this.oTR_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oTR_CD.CControl
            // 
            this.oTR_CD.CControl.AutoSkip = true;
            this.oTR_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTR_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTR_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTR_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTR_CD.CControl.Enabled = false;
            this.oTR_CD.CControl.FocusedSelectAll = true;
            this.oTR_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oTR_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTR_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oTR_CD.CControl.IsVirtualKeyEditing = false;
            this.oTR_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oTR_CD.CControl.Name = "";
            this.oTR_CD.CControl.ReadOnly = true;
            this.oTR_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTR_CD.CControl.RequireInput = false;
            this.oTR_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTR_CD.CControl.SelectedAllEnabled = false;
            this.oTR_CD.CControl.TabIndex = 3;
            this.oTR_CD.CControl.TabStop = false;
            this.oTR_CD.CControl.ValidCharacter = null;
            this.oTR_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTR_CD.Code1 = null;
            this.oTR_CD.Code2 = null;
            this.oTR_CD.Code3 = null;
            this.oTR_CD.CompanyCode = null;
            this.oTR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_PARTNER;
            this.oTR_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oTR_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oTR_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처");
            this.oTR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTR_CD.Location = new System.Drawing.Point(258, 1);
            this.oTR_CD.Name = "oTR_CD";
            this.oTR_CD.SearchKeyword = null;
            this.oTR_CD.Size = new System.Drawing.Size(254, 18);
            this.oTR_CD.TabIndex = 3;
            this.oTR_CD.Text = "l_Text_Button_Text4";
            // 
            // oREQR_DT
            // 
            // 
            // 
            // 
            this.oREQR_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oREQR_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oREQR_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oREQR_DT.AControl.Location = new System.Drawing.Point(63, 0);
            this.oREQR_DT.AControl.Mask = "####/##/##";
            this.oREQR_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQR_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oREQR_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oREQR_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oREQR_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQR_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQR_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQR_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.IncludeLiterals;
            this.oREQR_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oREQR_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQR_DT.AControl.MaskEditBox.Enabled = true;
            this.oREQR_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oREQR_DT.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oREQR_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQR_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oREQR_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oREQR_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oREQR_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oREQR_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oREQR_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oREQR_DT.AControl.MaskEditBox.Name = "";
            this.oREQR_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oREQR_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oREQR_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oREQR_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQR_DT.AControl.MaskEditBox.RequireInput = true;
            this.oREQR_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQR_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oREQR_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oREQR_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oREQR_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oREQR_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oREQR_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oREQR_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oREQR_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oREQR_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQR_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oREQR_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oREQR_DT.AControl.Modified = false;
            this.oREQR_DT.AControl.Name = "";
            this.oREQR_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oREQR_DT.AControl.ShowToDay = true;
            this.oREQR_DT.AControl.ShowTodayCircle = true;
            this.oREQR_DT.AControl.ShowUpDown = false;
            this.oREQR_DT.AControl.Size = new System.Drawing.Size(69, 18);
            this.oREQR_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oREQR_DT.AControl.TabIndex = 1;
            this.oREQR_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oREQR_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oREQR_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oREQR_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oREQR_DT.AControl.Value = new System.DateTime(0L);
            this.oREQR_DT.AControl.VisibleButton = false;
            this.oREQR_DT.AControlButtonVisible = false;
            this.oREQR_DT.AControlSize = new System.Drawing.Size(69, 18);
            this.oREQR_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQR_DT.Code1 = null;
            this.oREQR_DT.Code2 = null;
            this.oREQR_DT.Code3 = null;
            this.oREQR_DT.CompanyCode = null;
            this.oREQR_DT.IsRequireControl = true;
            this.oREQR_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQR_DT.LabelSize = new System.Drawing.Size(60, 18);
            this.oREQR_DT.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1123, "품의기간");
            this.oREQR_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQR_DT.Location = new System.Drawing.Point(2, 1);
            this.oREQR_DT.Name = "oREQR_DT";
            this.oREQR_DT.RequiredInput = true;
            this.oREQR_DT.SearchKeyword = null;
            this.oREQR_DT.Size = new System.Drawing.Size(254, 18);
            this.oREQR_DT.TabIndex = 0;
            this.oREQR_DT.Text = "l_Date_Date1";
            this.oREQR_DT.WhereClause = null;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.oSUNGIN_YN);
            this.oneGridItem3.Controls.Add(this.oREQODR_FG);
            this.oneGridItem3.Controls.Add(this.oREQEMP_CD);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem3.TabIndex = 2;
            // 
            // oSUNGIN_YN
            // 
            // 
            // oSUNGIN_YN.AControl
            // 
            this.oSUNGIN_YN.AControl.BackColor = System.Drawing.Color.White;
            this.oSUNGIN_YN.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oSUNGIN_YN.AControl.Enabled = true;
            this.oSUNGIN_YN.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oSUNGIN_YN.AControl.IsChangeableDropDownStyle = true;
            this.oSUNGIN_YN.AControl.ItemHeight = 15;
            this.oSUNGIN_YN.AControl.Location = new System.Drawing.Point(73, 0);
            this.oSUNGIN_YN.AControl.Name = "";
            this.oSUNGIN_YN.AControl.ReadOnlyBpControl = false;
            this.oSUNGIN_YN.AControl.RequireInput = false;
            this.oSUNGIN_YN.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSUNGIN_YN.AControl.SelectTotalInclude = false;
            this.oSUNGIN_YN.AControl.Size = new System.Drawing.Size(182, 18);
            this.oSUNGIN_YN.AControl.TabIndex = 1;
            this.oSUNGIN_YN.AControl.TimerIntervalu = 500;
            this.oSUNGIN_YN.AControl.TotalInclude = true;
            this.oSUNGIN_YN.AControlSize = new System.Drawing.Size(182, 18);
            this.oSUNGIN_YN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSUNGIN_YN.Code1 = null;
            this.oSUNGIN_YN.Code2 = null;
            this.oSUNGIN_YN.Code3 = null;
            this.oSUNGIN_YN.CompanyCode = null;
            this.oSUNGIN_YN.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSUNGIN_YN.LabelSize = new System.Drawing.Size(70, 18);
            this.oSUNGIN_YN.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분");
            this.oSUNGIN_YN.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSUNGIN_YN.Location = new System.Drawing.Point(514, 1);
            this.oSUNGIN_YN.Name = "oSUNGIN_YN";
            this.oSUNGIN_YN.SearchKeyword = null;
            this.oSUNGIN_YN.Size = new System.Drawing.Size(254, 18);
            this.oSUNGIN_YN.TabIndex = 5;
            this.oSUNGIN_YN.Text = "l_Combo2";
            this.oSUNGIN_YN.TotalInclude = true;
            this.oSUNGIN_YN.ValueItems = new string[0];
            this.oSUNGIN_YN.WhereClause = null;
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
            this.oREQODR_FG.AControl.Location = new System.Drawing.Point(63, 0);
            this.oREQODR_FG.AControl.Name = "";
            this.oREQODR_FG.AControl.ReadOnlyBpControl = false;
            this.oREQODR_FG.AControl.RequireInput = false;
            this.oREQODR_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQODR_FG.AControl.SelectTotalInclude = false;
            this.oREQODR_FG.AControl.Size = new System.Drawing.Size(182, 18);
            this.oREQODR_FG.AControl.TabIndex = 1;
            this.oREQODR_FG.AControl.TimerIntervalu = 500;
            this.oREQODR_FG.AControl.TotalInclude = true;
            this.oREQODR_FG.AControlSize = new System.Drawing.Size(182, 18);
            this.oREQODR_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQODR_FG.Code1 = null;
            this.oREQODR_FG.Code2 = null;
            this.oREQODR_FG.Code3 = null;
            this.oREQODR_FG.CompanyCode = null;
            this.oREQODR_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQODR_FG.LabelSize = new System.Drawing.Size(60, 18);
            this.oREQODR_FG.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분");
            this.oREQODR_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQODR_FG.Location = new System.Drawing.Point(258, 1);
            this.oREQODR_FG.Name = "oREQODR_FG";
            this.oREQODR_FG.SearchKeyword = null;
            this.oREQODR_FG.Size = new System.Drawing.Size(254, 18);
            this.oREQODR_FG.TabIndex = 4;
            this.oREQODR_FG.Text = "l_Combo1";
            this.oREQODR_FG.TotalInclude = true;
            this.oREQODR_FG.WhereClause = null;
            // 
            // oREQEMP_CD
            // 
            // 
            // oREQEMP_CD.AControl
            // 
            this.oREQEMP_CD.AControl.AutoSkip = false;
            this.oREQEMP_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oREQEMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQEMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQEMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQEMP_CD.AControl.Enabled = true;
            this.oREQEMP_CD.AControl.FocusedSelectAll = true;
            this.oREQEMP_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oREQEMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQEMP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oREQEMP_CD.AControl.IsVirtualKeyEditing = false;
            this.oREQEMP_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oREQEMP_CD.AControl.MaxLength = 10;
            this.oREQEMP_CD.AControl.Name = "";
            this.oREQEMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQEMP_CD.AControl.RequireInput = false;
            this.oREQEMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.AControl.SelectedAllEnabled = false;
            this.oREQEMP_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oREQEMP_CD.AControl.TabIndex = 1;
            this.oREQEMP_CD.AControl.ValidCharacter = null;
            this.oREQEMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQEMP_CD.AControlAutoSkip = false;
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
            this.oREQEMP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQEMP_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oREQEMP_CD.CControl.IsVirtualKeyEditing = false;
            this.oREQEMP_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oREQEMP_CD.CControl.Name = "";
            this.oREQEMP_CD.CControl.ReadOnly = true;
            this.oREQEMP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQEMP_CD.CControl.RequireInput = false;
            this.oREQEMP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQEMP_CD.CControl.SelectedAllEnabled = false;
            this.oREQEMP_CD.CControl.TabIndex = 3;
            this.oREQEMP_CD.CControl.TabStop = false;
            this.oREQEMP_CD.CControl.ValidCharacter = null;
            this.oREQEMP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQEMP_CD.Code1 = null;
            this.oREQEMP_CD.Code2 = null;
            this.oREQEMP_CD.Code3 = null;
            this.oREQEMP_CD.CompanyCode = null;
            this.oREQEMP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_EMP;
            this.oREQEMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQEMP_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oREQEMP_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1051, "품의자");
            this.oREQEMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQEMP_CD.Location = new System.Drawing.Point(2, 1);
            this.oREQEMP_CD.Name = "oREQEMP_CD";
            this.oREQEMP_CD.SearchKeyword = null;
            this.oREQEMP_CD.Size = new System.Drawing.Size(254, 18);
            this.oREQEMP_CD.TabIndex = 3;
            this.oREQEMP_CD.Text = "l_Text_Button_Text6";
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.oITEM_LIKE);
            this.oneGridItem4.Controls.Add(this.oITEM_FG);
            this.oneGridItem4.Controls.Add(this.oITEMGRP_CD);
            this.oneGridItem4.Controls.Add(this.oMGMT_CD);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem4.TabIndex = 3;
            // 
            // oITEM_LIKE
            // 
            // 
            // oITEM_LIKE.AControl
            // 
            this.oITEM_LIKE.AControl.AutoSkip = true;
            this.oITEM_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oITEM_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEM_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEM_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEM_LIKE.AControl.Enabled = true;
            this.oITEM_LIKE.AControl.FocusedSelectAll = true;
            this.oITEM_LIKE.AControl.ForeColor = System.Drawing.Color.Black;
            this.oITEM_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oITEM_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oITEM_LIKE.AControl.IsVirtualKeyEditing = false;
            this.oITEM_LIKE.AControl.Location = new System.Drawing.Point(0, 0);
            this.oITEM_LIKE.AControl.MaxLength = 40;
            this.oITEM_LIKE.AControl.Name = "";
            this.oITEM_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEM_LIKE.AControl.RequireInput = false;
            this.oITEM_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_LIKE.AControl.SelectedAllEnabled = false;
            this.oITEM_LIKE.AControl.Size = new System.Drawing.Size(160, 18);
            this.oITEM_LIKE.AControl.TabIndex = 1;
            this.oITEM_LIKE.AControl.ValidCharacter = null;
            this.oITEM_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oITEM_LIKE.AControlMaxLength = 40;
            this.oITEM_LIKE.AControlSize = new System.Drawing.Size(160, 18);
            this.oITEM_LIKE.AControlValidCharacter = null;
            this.oITEM_LIKE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.Code1 = null;
            this.oITEM_LIKE.Code2 = null;
            this.oITEM_LIKE.Code3 = null;
            this.oITEM_LIKE.CompanyCode = null;
            this.oITEM_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.LabelSize = new System.Drawing.Size(0, 18);
            this.oITEM_LIKE.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1385, "품목");
            this.oITEM_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_LIKE.Location = new System.Drawing.Point(599, 1);
            this.oITEM_LIKE.Name = "oITEM_LIKE";
            this.oITEM_LIKE.SearchKeyword = null;
            this.oITEM_LIKE.Size = new System.Drawing.Size(167, 18);
            this.oITEM_LIKE.TabIndex = 8;
            this.oITEM_LIKE.Text = "l_Text2";
            this.oITEM_LIKE.VisibleLabel = false;
            this.oITEM_LIKE.WhereClause = null;
            // 
            // oITEM_FG
            // 
            // 
            // oITEM_FG.AControl
            // 
            this.oITEM_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oITEM_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oITEM_FG.AControl.Enabled = true;
            this.oITEM_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEM_FG.AControl.IsChangeableDropDownStyle = true;
            this.oITEM_FG.AControl.ItemHeight = 15;
            this.oITEM_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1028, "0.품번"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1029, "1.품명"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1030, "2.규격")});
            this.oITEM_FG.AControl.Location = new System.Drawing.Point(0, 0);
            this.oITEM_FG.AControl.Name = "";
            this.oITEM_FG.AControl.ReadOnlyBpControl = false;
            this.oITEM_FG.AControl.RequireInput = false;
            this.oITEM_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_FG.AControl.SelectTotalInclude = false;
            this.oITEM_FG.AControl.Size = new System.Drawing.Size(80, 18);
            this.oITEM_FG.AControl.TabIndex = 1;
            this.oITEM_FG.AControl.TimerIntervalu = 100;
            this.oITEM_FG.AControl.TotalInclude = false;
            this.oITEM_FG.AControlSize = new System.Drawing.Size(80, 18);
            this.oITEM_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_FG.Code1 = null;
            this.oITEM_FG.Code2 = null;
            this.oITEM_FG.Code3 = null;
            this.oITEM_FG.CompanyCode = null;
            this.oITEM_FG.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1028, "0.품번"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1029, "1.품명"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1030, "2.규격")};
            this.oITEM_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_FG.LabelSize = new System.Drawing.Size(0, 18);
            this.oITEM_FG.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1386, "품목구분");
            this.oITEM_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_FG.Location = new System.Drawing.Point(514, 1);
            this.oITEM_FG.Name = "oITEM_FG";
            this.oITEM_FG.SearchKeyword = null;
            this.oITEM_FG.Size = new System.Drawing.Size(83, 18);
            this.oITEM_FG.TabIndex = 7;
            this.oITEM_FG.Text = "l_Combo1";
            this.oITEM_FG.VisibleLabel = false;
            this.oITEM_FG.WhereClause = null;
            // 
            // oITEMGRP_CD
            // 
            // 
            // oITEMGRP_CD.AControl
            // 
            this.oITEMGRP_CD.AControl.AutoSkip = false;
            this.oITEMGRP_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oITEMGRP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEMGRP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEMGRP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEMGRP_CD.AControl.Enabled = true;
            this.oITEMGRP_CD.AControl.FocusedSelectAll = true;
            this.oITEMGRP_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oITEMGRP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oITEMGRP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oITEMGRP_CD.AControl.IsVirtualKeyEditing = false;
            this.oITEMGRP_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oITEMGRP_CD.AControl.MaxLength = 10;
            this.oITEMGRP_CD.AControl.Name = "";
            this.oITEMGRP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEMGRP_CD.AControl.RequireInput = false;
            this.oITEMGRP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEMGRP_CD.AControl.SelectedAllEnabled = false;
            this.oITEMGRP_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oITEMGRP_CD.AControl.TabIndex = 1;
            this.oITEMGRP_CD.AControl.ValidCharacter = null;
            this.oITEMGRP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oITEMGRP_CD.AControlAutoSkip = false;
            this.oITEMGRP_CD.AControlMaxLength = 10;
            this.oITEMGRP_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oITEMGRP_CD.AControlValidCharacter = null;
            this.oITEMGRP_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oITEMGRP_CD.CControl
            // 
            this.oITEMGRP_CD.CControl.AutoSkip = true;
            this.oITEMGRP_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEMGRP_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEMGRP_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEMGRP_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEMGRP_CD.CControl.Enabled = false;
            this.oITEMGRP_CD.CControl.FocusedSelectAll = true;
            this.oITEMGRP_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oITEMGRP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oITEMGRP_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oITEMGRP_CD.CControl.IsVirtualKeyEditing = false;
            this.oITEMGRP_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oITEMGRP_CD.CControl.Name = "";
            this.oITEMGRP_CD.CControl.ReadOnly = true;
            this.oITEMGRP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEMGRP_CD.CControl.RequireInput = false;
            this.oITEMGRP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEMGRP_CD.CControl.SelectedAllEnabled = false;
            this.oITEMGRP_CD.CControl.TabIndex = 3;
            this.oITEMGRP_CD.CControl.TabStop = false;
            this.oITEMGRP_CD.CControl.ValidCharacter = null;
            this.oITEMGRP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oITEMGRP_CD.Code1 = null;
            this.oITEMGRP_CD.Code2 = null;
            this.oITEMGRP_CD.Code3 = null;
            this.oITEMGRP_CD.CompanyCode = null;
            this.oITEMGRP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_ITEM_GROUP;
            this.oITEMGRP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEMGRP_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oITEMGRP_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1137, "품목군");
            this.oITEMGRP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEMGRP_CD.Location = new System.Drawing.Point(258, 1);
            this.oITEMGRP_CD.Name = "oITEMGRP_CD";
            this.oITEMGRP_CD.SearchKeyword = null;
            this.oITEMGRP_CD.Size = new System.Drawing.Size(254, 18);
            this.oITEMGRP_CD.TabIndex = 4;
            this.oITEMGRP_CD.Text = "l_Text_Button_Text8";
            this.oITEMGRP_CD.WhereClause = null;
            // 
            // oMGMT_CD
            // 
            // 
            // oMGMT_CD.AControl
            // 
            this.oMGMT_CD.AControl.AutoSkip = false;
            this.oMGMT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oMGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.AControl.Enabled = true;
            this.oMGMT_CD.AControl.FocusedSelectAll = true;
            this.oMGMT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oMGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.AControl.IsVirtualKeyEditing = false;
            this.oMGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oMGMT_CD.AControl.MaxLength = 10;
            this.oMGMT_CD.AControl.Name = "";
            this.oMGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD.AControl.RequireInput = false;
            this.oMGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD.AControl.SelectedAllEnabled = false;
            this.oMGMT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oMGMT_CD.AControl.TabIndex = 1;
            this.oMGMT_CD.AControl.ValidCharacter = null;
            this.oMGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.AControlAutoSkip = false;
            this.oMGMT_CD.AControlMaxLength = 10;
            this.oMGMT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oMGMT_CD.AControlValidCharacter = null;
            this.oMGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oMGMT_CD.CControl
            // 
            this.oMGMT_CD.CControl.AutoSkip = true;
            this.oMGMT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.CControl.Enabled = false;
            this.oMGMT_CD.CControl.FocusedSelectAll = true;
            this.oMGMT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oMGMT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.CControl.IsVirtualKeyEditing = false;
            this.oMGMT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oMGMT_CD.CControl.Name = "";
            this.oMGMT_CD.CControl.ReadOnly = true;
            this.oMGMT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD.CControl.RequireInput = false;
            this.oMGMT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD.CControl.SelectedAllEnabled = false;
            this.oMGMT_CD.CControl.TabIndex = 3;
            this.oMGMT_CD.CControl.TabStop = false;
            this.oMGMT_CD.CControl.ValidCharacter = null;
            this.oMGMT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.Code1 = null;
            this.oMGMT_CD.Code2 = "LP";
            this.oMGMT_CD.Code3 = null;
            this.oMGMT_CD.CompanyCode = null;
            this.oMGMT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_COMMON_CODE;
            this.oMGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oMGMT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분");
            this.oMGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oMGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.oMGMT_CD.Name = "oMGMT_CD";
            this.oMGMT_CD.SearchKeyword = null;
            this.oMGMT_CD.Size = new System.Drawing.Size(254, 18);
            this.oMGMT_CD.TabIndex = 3;
            this.oMGMT_CD.Text = "l_Text_Button_Text7";
            this.oMGMT_CD.WhereClause = null;
            // 
            // oneGridItem9
            // 
            this.oneGridItem9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem9.Controls.Add(this.oREQR_NB);
            this.oneGridItem9.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem9.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem9.Name = "oneGridItem9";
            this.oneGridItem9.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem9.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem9.TabIndex = 4;
            // 
            // oREQR_NB
            // 
            // 
            // oREQR_NB.AControl
            // 
            this.oREQR_NB.AControl.AutoSkip = true;
            this.oREQR_NB.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oREQR_NB.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREQR_NB.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREQR_NB.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREQR_NB.AControl.Enabled = true;
            this.oREQR_NB.AControl.FocusedSelectAll = true;
            this.oREQR_NB.AControl.Font = new System.Drawing.Font(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1400, "굴림체"), 9F);
            this.oREQR_NB.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQR_NB.AControl.IsRaiseDataChangedEvent = false;
            this.oREQR_NB.AControl.IsVirtualKeyEditing = false;
            this.oREQR_NB.AControl.Location = new System.Drawing.Point(63, 0);
            this.oREQR_NB.AControl.MaxLength = 12;
            this.oREQR_NB.AControl.Name = "";
            this.oREQR_NB.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREQR_NB.AControl.RequireInput = false;
            this.oREQR_NB.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREQR_NB.AControl.SelectedAllEnabled = false;
            this.oREQR_NB.AControl.Size = new System.Drawing.Size(182, 18);
            this.oREQR_NB.AControl.TabIndex = 1;
            this.oREQR_NB.AControl.ValidCharacter = null;
            this.oREQR_NB.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQR_NB.AControlMaxLength = 12;
            this.oREQR_NB.AControlSize = new System.Drawing.Size(182, 18);
            this.oREQR_NB.AControlValidCharacter = null;
            this.oREQR_NB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQR_NB.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREQR_NB.LabelSize = new System.Drawing.Size(60, 18);
            this.oREQR_NB.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호");
            this.oREQR_NB.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREQR_NB.Location = new System.Drawing.Point(2, 1);
            this.oREQR_NB.Name = "oREQR_NB";
            this.oREQR_NB.Size = new System.Drawing.Size(255, 18);
            this.oREQR_NB.TabIndex = 2;
            this.oREQR_NB.Text = "l_Text1";
            // 
            // oneGrid2
            // 
            this.oneGrid2.AutoScroll = true;
            this.oneGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oneGrid2.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem5,
            this.oneGridItem8});
            this.oneGrid2.Location = new System.Drawing.Point(0, 443);
            this.oneGrid2.Name = "oneGrid2";
            this.oneGrid2.Size = new System.Drawing.Size(792, 60);
            this.oneGrid2.TabIndex = 2;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem5.Controls.Add(this.oD_REMARK_DC);
            this.oneGridItem5.Controls.Add(this.oD_PJT_CD);
            this.oneGridItem5.Controls.Add(this.oD_MGMT_CD);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem5.TabIndex = 0;
            // 
            // oD_REMARK_DC
            // 
            // 
            // oD_REMARK_DC.AControl
            // 
            this.oD_REMARK_DC.AControl.AutoSkip = false;
            this.oD_REMARK_DC.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oD_REMARK_DC.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_REMARK_DC.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_REMARK_DC.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_REMARK_DC.AControl.Enabled = true;
            this.oD_REMARK_DC.AControl.FocusedSelectAll = true;
            this.oD_REMARK_DC.AControl.ForeColor = System.Drawing.Color.Black;
            this.oD_REMARK_DC.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_REMARK_DC.AControl.IsRaiseDataChangedEvent = false;
            this.oD_REMARK_DC.AControl.IsVirtualKeyEditing = false;
            this.oD_REMARK_DC.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_REMARK_DC.AControl.MaxLength = 60;
            this.oD_REMARK_DC.AControl.Name = "";
            this.oD_REMARK_DC.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_REMARK_DC.AControl.RequireInput = false;
            this.oD_REMARK_DC.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_REMARK_DC.AControl.SelectedAllEnabled = false;
            this.oD_REMARK_DC.AControl.Size = new System.Drawing.Size(180, 18);
            this.oD_REMARK_DC.AControl.TabIndex = 1;
            this.oD_REMARK_DC.AControl.ValidCharacter = null;
            this.oD_REMARK_DC.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_REMARK_DC.AControlAutoSkip = false;
            this.oD_REMARK_DC.AControlMaxLength = 60;
            this.oD_REMARK_DC.AControlSize = new System.Drawing.Size(180, 18);
            this.oD_REMARK_DC.AControlValidCharacter = null;
            this.oD_REMARK_DC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_REMARK_DC.BindingColumnName = new string[] {
        "REMARK_DC"};
            this.oD_REMARK_DC.Code1 = null;
            this.oD_REMARK_DC.Code2 = null;
            this.oD_REMARK_DC.Code3 = null;
            this.oD_REMARK_DC.CompanyCode = null;
            this.oD_REMARK_DC.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_REMARK_DC.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_REMARK_DC.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고");
            this.oD_REMARK_DC.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_REMARK_DC.Location = new System.Drawing.Point(530, 1);
            this.oD_REMARK_DC.Name = "oD_REMARK_DC";
            this.oD_REMARK_DC.SearchKeyword = null;
            this.oD_REMARK_DC.Size = new System.Drawing.Size(246, 18);
            this.oD_REMARK_DC.TabIndex = 2;
            this.oD_REMARK_DC.Text = "l_Text1";
            this.oD_REMARK_DC.WhereClause = null;
            // 
            // oD_PJT_CD
            // 
            // 
            // oD_PJT_CD.AControl
            // 
            this.oD_PJT_CD.AControl.AutoSkip = true;
            this.oD_PJT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oD_PJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_PJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_PJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_PJT_CD.AControl.Enabled = true;
            this.oD_PJT_CD.AControl.FocusedSelectAll = true;
            this.oD_PJT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oD_PJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_PJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oD_PJT_CD.AControl.IsVirtualKeyEditing = false;
            this.oD_PJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_PJT_CD.AControl.MaxLength = 10;
            this.oD_PJT_CD.AControl.Name = "";
            this.oD_PJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_PJT_CD.AControl.RequireInput = false;
            this.oD_PJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_PJT_CD.AControl.SelectedAllEnabled = false;
            this.oD_PJT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oD_PJT_CD.AControl.TabIndex = 1;
            this.oD_PJT_CD.AControl.ValidCharacter = null;
            this.oD_PJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_PJT_CD.AControlMaxLength = 10;
            this.oD_PJT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oD_PJT_CD.AControlValidCharacter = null;
            this.oD_PJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_PJT_CD.BindingColumnName = new string[] {
        "PJT_CD",
        "PJT_NM"};
            // 
            // oD_PJT_CD.CControl
            // 
            this.oD_PJT_CD.CControl.AutoSkip = true;
            this.oD_PJT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_PJT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_PJT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_PJT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_PJT_CD.CControl.Enabled = false;
            this.oD_PJT_CD.CControl.FocusedSelectAll = true;
            this.oD_PJT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oD_PJT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_PJT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oD_PJT_CD.CControl.IsVirtualKeyEditing = false;
            this.oD_PJT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oD_PJT_CD.CControl.Name = "";
            this.oD_PJT_CD.CControl.ReadOnly = true;
            this.oD_PJT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_PJT_CD.CControl.RequireInput = false;
            this.oD_PJT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_PJT_CD.CControl.SelectedAllEnabled = false;
            this.oD_PJT_CD.CControl.TabIndex = 3;
            this.oD_PJT_CD.CControl.TabStop = false;
            this.oD_PJT_CD.CControl.ValidCharacter = null;
            this.oD_PJT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_PJT_CD.Code1 = null;
            this.oD_PJT_CD.Code2 = null;
            this.oD_PJT_CD.Code3 = null;
            this.oD_PJT_CD.CompanyCode = null;
            this.oD_PJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_PROJECT_ALL;
            this.oD_PJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_PJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_PJT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트");
            this.oD_PJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_PJT_CD.Location = new System.Drawing.Point(266, 1);
            this.oD_PJT_CD.MultiLanguage = true;
            this.oD_PJT_CD.Name = "oD_PJT_CD";
            this.oD_PJT_CD.SearchKeyword = null;
            this.oD_PJT_CD.Size = new System.Drawing.Size(262, 18);
            this.oD_PJT_CD.TabIndex = 1;
            this.oD_PJT_CD.Text = "l_Text_Button_Text8";
            this.oD_PJT_CD.WhereClause = null;
            // 
            // oD_MGMT_CD
            // 
            // 
            // oD_MGMT_CD.AControl
            // 
            this.oD_MGMT_CD.AControl.AutoSkip = false;
            this.oD_MGMT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oD_MGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_MGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_MGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_MGMT_CD.AControl.Enabled = true;
            this.oD_MGMT_CD.AControl.FocusedSelectAll = true;
            this.oD_MGMT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oD_MGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_MGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oD_MGMT_CD.AControl.IsVirtualKeyEditing = false;
            this.oD_MGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_MGMT_CD.AControl.MaxLength = 10;
            this.oD_MGMT_CD.AControl.Name = "";
            this.oD_MGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_MGMT_CD.AControl.RequireInput = false;
            this.oD_MGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_MGMT_CD.AControl.SelectedAllEnabled = true;
            this.oD_MGMT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oD_MGMT_CD.AControl.TabIndex = 1;
            this.oD_MGMT_CD.AControl.ValidCharacter = null;
            this.oD_MGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_MGMT_CD.AControlAutoSkip = false;
            this.oD_MGMT_CD.AControlMaxLength = 10;
            this.oD_MGMT_CD.AControlSelectedAllEnabled = true;
            this.oD_MGMT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oD_MGMT_CD.AControlValidCharacter = null;
            this.oD_MGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_MGMT_CD.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            // 
            // oD_MGMT_CD.CControl
            // 
            this.oD_MGMT_CD.CControl.AutoSkip = true;
            this.oD_MGMT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_MGMT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_MGMT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_MGMT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_MGMT_CD.CControl.Enabled = false;
            this.oD_MGMT_CD.CControl.FocusedSelectAll = true;
            this.oD_MGMT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oD_MGMT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_MGMT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oD_MGMT_CD.CControl.IsVirtualKeyEditing = false;
            this.oD_MGMT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oD_MGMT_CD.CControl.Name = "";
            this.oD_MGMT_CD.CControl.ReadOnly = true;
            this.oD_MGMT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_MGMT_CD.CControl.RequireInput = false;
            this.oD_MGMT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_MGMT_CD.CControl.SelectedAllEnabled = false;
            this.oD_MGMT_CD.CControl.TabIndex = 3;
            this.oD_MGMT_CD.CControl.TabStop = false;
            this.oD_MGMT_CD.CControl.ValidCharacter = null;
            this.oD_MGMT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_MGMT_CD.Code1 = null;
            this.oD_MGMT_CD.Code2 = null;
            this.oD_MGMT_CD.Code3 = null;
            this.oD_MGMT_CD.CompanyCode = null;
            this.oD_MGMT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.HELP_MGMT;
            this.oD_MGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_MGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_MGMT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분");
            this.oD_MGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_MGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.oD_MGMT_CD.MultiLanguage = true;
            this.oD_MGMT_CD.Name = "oD_MGMT_CD";
            this.oD_MGMT_CD.SearchKeyword = null;
            this.oD_MGMT_CD.Size = new System.Drawing.Size(262, 18);
            this.oD_MGMT_CD.TabIndex = 0;
            this.oD_MGMT_CD.Text = "l_Text_Button_Text6";
            this.oD_MGMT_CD.WhereClause = null;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem8.Controls.Add(this.oD_ITEMSET_CD);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem8.TabIndex = 1;
            // 
            // oD_ITEMSET_CD
            // 
            // 
            // oD_ITEMSET_CD.AControl
            // 
            this.oD_ITEMSET_CD.AControl.AutoSkip = true;
            this.oD_ITEMSET_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_ITEMSET_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_ITEMSET_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_ITEMSET_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_ITEMSET_CD.AControl.Enabled = true;
            this.oD_ITEMSET_CD.AControl.FocusedSelectAll = true;
            this.oD_ITEMSET_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oD_ITEMSET_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oD_ITEMSET_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oD_ITEMSET_CD.AControl.IsVirtualKeyEditing = false;
            this.oD_ITEMSET_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_ITEMSET_CD.AControl.Name = "";
            this.oD_ITEMSET_CD.AControl.ReadOnly = true;
            this.oD_ITEMSET_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_ITEMSET_CD.AControl.RequireInput = false;
            this.oD_ITEMSET_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_ITEMSET_CD.AControl.SelectedAllEnabled = false;
            this.oD_ITEMSET_CD.AControl.Size = new System.Drawing.Size(70, 18);
            this.oD_ITEMSET_CD.AControl.TabIndex = 1;
            this.oD_ITEMSET_CD.AControl.ValidCharacter = null;
            this.oD_ITEMSET_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oD_ITEMSET_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_ITEMSET_CD.AControlReadOnly = true;
            this.oD_ITEMSET_CD.AControlSize = new System.Drawing.Size(70, 18);
            this.oD_ITEMSET_CD.AControlValidCharacter = null;
            this.oD_ITEMSET_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_ITEMSET_CD.BControlEnabled = false;
            this.oD_ITEMSET_CD.BControlSize = new System.Drawing.Size(108, 18);
            this.oD_ITEMSET_CD.BindingColumnName = new string[] {
        "ITEMSET_CD",
        "ITEMSET_NM"};
            this.oD_ITEMSET_CD.Code1 = null;
            this.oD_ITEMSET_CD.Code2 = null;
            this.oD_ITEMSET_CD.Code3 = null;
            this.oD_ITEMSET_CD.CompanyCode = null;
            this.oD_ITEMSET_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_ITEMSET_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_ITEMSET_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1141, "SET모품목");
            this.oD_ITEMSET_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_ITEMSET_CD.Location = new System.Drawing.Point(2, 1);
            this.oD_ITEMSET_CD.MultiLanguage = true;
            this.oD_ITEMSET_CD.Name = "oD_ITEMSET_CD";
            this.oD_ITEMSET_CD.SearchKeyword = null;
            this.oD_ITEMSET_CD.Size = new System.Drawing.Size(257, 18);
            this.oD_ITEMSET_CD.TabIndex = 1;
            this.oD_ITEMSET_CD.TabStop = false;
            this.oD_ITEMSET_CD.Text = "l_Text_Text1";
            this.oD_ITEMSET_CD.WhereClause = null;
            // 
            // btn_LPURREQ_RLSE_Form
            // 
            this.btn_LPURREQ_RLSE_Form.EnabledPullDownAutoChecked = true;
            this.btn_LPURREQ_RLSE_Form.EnabledPullDownChecked = false;
            this.btn_LPURREQ_RLSE_Form.EnabledPullDownMultiChecked = false;
            this.btn_LPURREQ_RLSE_Form.Name = "btn_LPURREQ_RLSE_Form";
            this.btn_LPURREQ_RLSE_Form.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1142, "상세내역");
            // 
            // btn_PMA0510_GET_LPUR_REQ_Form
            // 
            this.btn_PMA0510_GET_LPUR_REQ_Form.EnabledPullDownAutoChecked = true;
            this.btn_PMA0510_GET_LPUR_REQ_Form.EnabledPullDownChecked = false;
            this.btn_PMA0510_GET_LPUR_REQ_Form.EnabledPullDownMultiChecked = false;
            this.btn_PMA0510_GET_LPUR_REQ_Form.Name = "btn_PMA0510_GET_LPUR_REQ_Form";
            this.btn_PMA0510_GET_LPUR_REQ_Form.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1143, "청구적용");
            // 
            // btnFG
            // 
            this.btnFG.EnabledPullDownAutoChecked = true;
            this.btnFG.EnabledPullDownChecked = false;
            this.btnFG.EnabledPullDownMultiChecked = false;
            this.btnFG.Name = "btnFG";
            this.btnFG.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분");
            // 
            // oneGrid3
            // 
            this.oneGrid3.AutoScroll = true;
            this.oneGrid3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oneGrid3.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem6,
            this.oneGridItem7});
            this.oneGrid3.Location = new System.Drawing.Point(0, 503);
            this.oneGrid3.Name = "oneGrid3";
            this.oneGrid3.Size = new System.Drawing.Size(792, 62);
            this.oneGrid3.TabIndex = 3;
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem6.Controls.Add(this.checkBoxJaego_1);
            this.oneGridItem6.Controls.Add(this.oJaego_3);
            this.oneGridItem6.Controls.Add(this.oJaego_2);
            this.oneGridItem6.Controls.Add(this.oJaego_1);
            this.oneGridItem6.Controls.Add(this.l_Base1);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem6.TabIndex = 0;
            // 
            // checkBoxJaego_1
            // 
            this.checkBoxJaego_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.checkBoxJaego_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxJaego_1.Location = new System.Drawing.Point(611, 1);
            this.checkBoxJaego_1.Name = "checkBoxJaego_1";
            this.checkBoxJaego_1.Size = new System.Drawing.Size(108, 18);
            this.checkBoxJaego_1.TabIndex = 19;
            this.checkBoxJaego_1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1144, "부적합재고제외");
            this.checkBoxJaego_1.UseVisualStyleBackColor = false;
            // 
            // oJaego_3
            // 
            // 
            // oJaego_3.AControl
            // 
            this.oJaego_3.AControl.AllowZeroInput = false;
            this.oJaego_3.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_3.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_3.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_3.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_3.AControl.CurrencyNumberDigits = 11;
            this.oJaego_3.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_3.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_3.AControl.Enabled = true;
            this.oJaego_3.AControl.FocusedSelectAll = true;
            this.oJaego_3.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_3.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_3.AControl.IsVirtualKeyEditing = false;
            this.oJaego_3.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_3.AControl.Mask = null;
            this.oJaego_3.AControl.Name = "";
            this.oJaego_3.AControl.NullString = "";
            this.oJaego_3.AControl.NumberDigits = 11;
            this.oJaego_3.AControl.ReadOnly = true;
            this.oJaego_3.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_3.AControl.RequireInput = false;
            this.oJaego_3.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_3.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_3.AControl.SelectedAllEnabled = false;
            this.oJaego_3.AControl.ShowZeroText = false;
            this.oJaego_3.AControl.TabIndex = 1;
            this.oJaego_3.AControl.TabStop = false;
            this.oJaego_3.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_3.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_3.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_3.AControlReadOnly = true;
            this.oJaego_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_3.Code1 = null;
            this.oJaego_3.Code2 = null;
            this.oJaego_3.Code3 = null;
            this.oJaego_3.CompanyCode = null;
            this.oJaego_3.CurrencyDecimalDigit = 6;
            this.oJaego_3.CurrencyNumberDigit = 11;
            this.oJaego_3.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_3.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_3.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1145, "입고예정량");
            this.oJaego_3.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_3.Location = new System.Drawing.Point(426, 1);
            this.oJaego_3.MaskFormat = null;
            this.oJaego_3.Name = "oJaego_3";
            this.oJaego_3.SearchKeyword = null;
            this.oJaego_3.Size = new System.Drawing.Size(183, 18);
            this.oJaego_3.TabIndex = 18;
            this.oJaego_3.Text = "l_CurrencyText1";
            this.oJaego_3.WhereClause = null;
            // 
            // oJaego_2
            // 
            // 
            // oJaego_2.AControl
            // 
            this.oJaego_2.AControl.AllowZeroInput = false;
            this.oJaego_2.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_2.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_2.AControl.CurrencyNumberDigits = 11;
            this.oJaego_2.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_2.AControl.Enabled = true;
            this.oJaego_2.AControl.FocusedSelectAll = true;
            this.oJaego_2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_2.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_2.AControl.IsVirtualKeyEditing = false;
            this.oJaego_2.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_2.AControl.Mask = null;
            this.oJaego_2.AControl.Name = "";
            this.oJaego_2.AControl.NullString = "";
            this.oJaego_2.AControl.NumberDigits = 11;
            this.oJaego_2.AControl.ReadOnly = true;
            this.oJaego_2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_2.AControl.RequireInput = false;
            this.oJaego_2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_2.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_2.AControl.SelectedAllEnabled = false;
            this.oJaego_2.AControl.ShowZeroText = false;
            this.oJaego_2.AControl.TabIndex = 1;
            this.oJaego_2.AControl.TabStop = false;
            this.oJaego_2.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_2.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_2.AControlReadOnly = true;
            this.oJaego_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_2.Code1 = null;
            this.oJaego_2.Code2 = null;
            this.oJaego_2.Code3 = null;
            this.oJaego_2.CompanyCode = null;
            this.oJaego_2.CurrencyDecimalDigit = 6;
            this.oJaego_2.CurrencyNumberDigit = 11;
            this.oJaego_2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_2.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1146, "가용재고");
            this.oJaego_2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_2.Location = new System.Drawing.Point(250, 1);
            this.oJaego_2.MaskFormat = null;
            this.oJaego_2.Name = "oJaego_2";
            this.oJaego_2.SearchKeyword = null;
            this.oJaego_2.Size = new System.Drawing.Size(174, 18);
            this.oJaego_2.TabIndex = 17;
            this.oJaego_2.Text = "l_CurrencyText1";
            this.oJaego_2.WhereClause = null;
            // 
            // oJaego_1
            // 
            // 
            // oJaego_1.AControl
            // 
            this.oJaego_1.AControl.AllowZeroInput = false;
            this.oJaego_1.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_1.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_1.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_1.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_1.AControl.CurrencyNumberDigits = 11;
            this.oJaego_1.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_1.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_1.AControl.Enabled = true;
            this.oJaego_1.AControl.FocusedSelectAll = true;
            this.oJaego_1.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_1.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_1.AControl.IsVirtualKeyEditing = false;
            this.oJaego_1.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_1.AControl.Mask = null;
            this.oJaego_1.AControl.Name = "";
            this.oJaego_1.AControl.NullString = "";
            this.oJaego_1.AControl.NumberDigits = 11;
            this.oJaego_1.AControl.ReadOnly = true;
            this.oJaego_1.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_1.AControl.RequireInput = false;
            this.oJaego_1.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_1.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_1.AControl.SelectedAllEnabled = false;
            this.oJaego_1.AControl.ShowZeroText = false;
            this.oJaego_1.AControl.TabIndex = 1;
            this.oJaego_1.AControl.TabStop = false;
            this.oJaego_1.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_1.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_1.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_1.AControlReadOnly = true;
            this.oJaego_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_1.Code1 = null;
            this.oJaego_1.Code2 = null;
            this.oJaego_1.Code3 = null;
            this.oJaego_1.CompanyCode = null;
            this.oJaego_1.CurrencyDecimalDigit = 6;
            this.oJaego_1.CurrencyNumberDigit = 11;
            this.oJaego_1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_1.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1147, "현재고");
            this.oJaego_1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_1.Location = new System.Drawing.Point(74, 1);
            this.oJaego_1.MaskFormat = null;
            this.oJaego_1.Name = "oJaego_1";
            this.oJaego_1.SearchKeyword = null;
            this.oJaego_1.Size = new System.Drawing.Size(174, 18);
            this.oJaego_1.TabIndex = 16;
            this.oJaego_1.Text = "l_CurrencyText1";
            this.oJaego_1.WhereClause = null;
            // 
            // l_Base1
            // 
            this.l_Base1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base1.Code1 = null;
            this.l_Base1.Code2 = null;
            this.l_Base1.Code3 = null;
            this.l_Base1.CompanyCode = null;
            this.l_Base1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base1.LabelSize = new System.Drawing.Size(70, 18);
            this.l_Base1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1054, "관리단위");
            this.l_Base1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_Base1.Location = new System.Drawing.Point(2, 1);
            this.l_Base1.Name = "l_Base1";
            this.l_Base1.SearchKeyword = null;
            this.l_Base1.Size = new System.Drawing.Size(70, 17);
            this.l_Base1.TabIndex = 15;
            this.l_Base1.Text = "l_Base1";
            this.l_Base1.WhereClause = null;
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem7.Controls.Add(this.checkBoxJaego_2);
            this.oneGridItem7.Controls.Add(this.oJaego_6);
            this.oneGridItem7.Controls.Add(this.oJaego_5);
            this.oneGridItem7.Controls.Add(this.oJaego_4);
            this.oneGridItem7.Controls.Add(this.l_Base2);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.OneColumnOneItem;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem7.TabIndex = 1;
            // 
            // checkBoxJaego_2
            // 
            this.checkBoxJaego_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.checkBoxJaego_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxJaego_2.Location = new System.Drawing.Point(611, 1);
            this.checkBoxJaego_2.Name = "checkBoxJaego_2";
            this.checkBoxJaego_2.Size = new System.Drawing.Size(127, 18);
            this.checkBoxJaego_2.TabIndex = 18;
            this.checkBoxJaego_2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1148, "가용재고(부)제외");
            this.checkBoxJaego_2.UseVisualStyleBackColor = false;
            // 
            // oJaego_6
            // 
            // 
            // oJaego_6.AControl
            // 
            this.oJaego_6.AControl.AllowZeroInput = false;
            this.oJaego_6.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_6.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_6.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_6.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_6.AControl.CurrencyNumberDigits = 11;
            this.oJaego_6.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_6.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_6.AControl.Enabled = true;
            this.oJaego_6.AControl.FocusedSelectAll = true;
            this.oJaego_6.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_6.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_6.AControl.IsVirtualKeyEditing = false;
            this.oJaego_6.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_6.AControl.Mask = null;
            this.oJaego_6.AControl.Name = "";
            this.oJaego_6.AControl.NullString = "";
            this.oJaego_6.AControl.NumberDigits = 11;
            this.oJaego_6.AControl.ReadOnly = true;
            this.oJaego_6.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_6.AControl.RequireInput = false;
            this.oJaego_6.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_6.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_6.AControl.SelectedAllEnabled = false;
            this.oJaego_6.AControl.ShowZeroText = false;
            this.oJaego_6.AControl.TabIndex = 1;
            this.oJaego_6.AControl.TabStop = false;
            this.oJaego_6.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_6.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_6.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_6.AControlReadOnly = true;
            this.oJaego_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_6.Code1 = null;
            this.oJaego_6.Code2 = null;
            this.oJaego_6.Code3 = null;
            this.oJaego_6.CompanyCode = null;
            this.oJaego_6.CurrencyDecimalDigit = 6;
            this.oJaego_6.CurrencyNumberDigit = 11;
            this.oJaego_6.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_6.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_6.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1145, "입고예정량");
            this.oJaego_6.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_6.Location = new System.Drawing.Point(426, 1);
            this.oJaego_6.MaskFormat = null;
            this.oJaego_6.Name = "oJaego_6";
            this.oJaego_6.SearchKeyword = null;
            this.oJaego_6.Size = new System.Drawing.Size(183, 18);
            this.oJaego_6.TabIndex = 21;
            this.oJaego_6.Text = "l_CurrencyText1";
            this.oJaego_6.WhereClause = null;
            // 
            // oJaego_5
            // 
            // 
            // oJaego_5.AControl
            // 
            this.oJaego_5.AControl.AllowZeroInput = false;
            this.oJaego_5.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_5.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_5.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_5.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_5.AControl.CurrencyNumberDigits = 11;
            this.oJaego_5.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_5.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_5.AControl.Enabled = true;
            this.oJaego_5.AControl.FocusedSelectAll = true;
            this.oJaego_5.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_5.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_5.AControl.IsVirtualKeyEditing = false;
            this.oJaego_5.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_5.AControl.Mask = null;
            this.oJaego_5.AControl.Name = "";
            this.oJaego_5.AControl.NullString = "";
            this.oJaego_5.AControl.NumberDigits = 11;
            this.oJaego_5.AControl.ReadOnly = true;
            this.oJaego_5.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_5.AControl.RequireInput = false;
            this.oJaego_5.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_5.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_5.AControl.SelectedAllEnabled = false;
            this.oJaego_5.AControl.ShowZeroText = false;
            this.oJaego_5.AControl.TabIndex = 1;
            this.oJaego_5.AControl.TabStop = false;
            this.oJaego_5.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_5.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_5.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_5.AControlReadOnly = true;
            this.oJaego_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_5.Code1 = null;
            this.oJaego_5.Code2 = null;
            this.oJaego_5.Code3 = null;
            this.oJaego_5.CompanyCode = null;
            this.oJaego_5.CurrencyDecimalDigit = 6;
            this.oJaego_5.CurrencyNumberDigit = 11;
            this.oJaego_5.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_5.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_5.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1146, "가용재고");
            this.oJaego_5.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_5.Location = new System.Drawing.Point(250, 1);
            this.oJaego_5.MaskFormat = null;
            this.oJaego_5.Name = "oJaego_5";
            this.oJaego_5.SearchKeyword = null;
            this.oJaego_5.Size = new System.Drawing.Size(174, 18);
            this.oJaego_5.TabIndex = 20;
            this.oJaego_5.Text = "l_CurrencyText1";
            this.oJaego_5.WhereClause = null;
            // 
            // oJaego_4
            // 
            // 
            // oJaego_4.AControl
            // 
            this.oJaego_4.AControl.AllowZeroInput = false;
            this.oJaego_4.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_4.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oJaego_4.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oJaego_4.AControl.CurrencyDecimalDigits = 6;
            this.oJaego_4.AControl.CurrencyNumberDigits = 11;
            this.oJaego_4.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oJaego_4.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oJaego_4.AControl.Enabled = true;
            this.oJaego_4.AControl.FocusedSelectAll = true;
            this.oJaego_4.AControl.ForeColor = System.Drawing.Color.Black;
            this.oJaego_4.AControl.IsRaiseDataChangedEvent = true;
            this.oJaego_4.AControl.IsVirtualKeyEditing = false;
            this.oJaego_4.AControl.Location = new System.Drawing.Point(73, 0);
            this.oJaego_4.AControl.Mask = null;
            this.oJaego_4.AControl.Name = "";
            this.oJaego_4.AControl.NullString = "";
            this.oJaego_4.AControl.NumberDigits = 11;
            this.oJaego_4.AControl.ReadOnly = true;
            this.oJaego_4.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_4.AControl.RequireInput = false;
            this.oJaego_4.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oJaego_4.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oJaego_4.AControl.SelectedAllEnabled = false;
            this.oJaego_4.AControl.ShowZeroText = false;
            this.oJaego_4.AControl.TabIndex = 1;
            this.oJaego_4.AControl.TabStop = false;
            this.oJaego_4.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oJaego_4.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oJaego_4.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oJaego_4.AControlReadOnly = true;
            this.oJaego_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_4.Code1 = null;
            this.oJaego_4.Code2 = null;
            this.oJaego_4.Code3 = null;
            this.oJaego_4.CompanyCode = null;
            this.oJaego_4.CurrencyDecimalDigit = 6;
            this.oJaego_4.CurrencyNumberDigit = 11;
            this.oJaego_4.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oJaego_4.LabelSize = new System.Drawing.Size(70, 18);
            this.oJaego_4.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1147, "현재고");
            this.oJaego_4.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oJaego_4.Location = new System.Drawing.Point(74, 1);
            this.oJaego_4.MaskFormat = null;
            this.oJaego_4.Name = "oJaego_4";
            this.oJaego_4.SearchKeyword = null;
            this.oJaego_4.Size = new System.Drawing.Size(174, 18);
            this.oJaego_4.TabIndex = 19;
            this.oJaego_4.Text = "l_CurrencyText1";
            this.oJaego_4.WhereClause = null;
            // 
            // l_Base2
            // 
            this.l_Base2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base2.Code1 = null;
            this.l_Base2.Code2 = null;
            this.l_Base2.Code3 = null;
            this.l_Base2.CompanyCode = null;
            this.l_Base2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base2.LabelSize = new System.Drawing.Size(70, 18);
            this.l_Base2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1149, "재고단위");
            this.l_Base2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_Base2.Location = new System.Drawing.Point(2, 1);
            this.l_Base2.Name = "l_Base2";
            this.l_Base2.SearchKeyword = null;
            this.l_Base2.Size = new System.Drawing.Size(70, 18);
            this.l_Base2.TabIndex = 17;
            this.l_Base2.Text = "l_Base2";
            this.l_Base2.WhereClause = null;
            // 
            // btn_JAEGO
            // 
            this.btn_JAEGO.EnabledPullDownAutoChecked = true;
            this.btn_JAEGO.EnabledPullDownChecked = false;
            this.btn_JAEGO.EnabledPullDownMultiChecked = false;
            this.btn_JAEGO.Name = "btn_JAEGO";
            this.btn_JAEGO.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1150, "재고확인");
            // 
            // _btnGroupware
            // 
            this._btnGroupware.EnabledPullDownAutoChecked = true;
            this._btnGroupware.EnabledPullDownChecked = false;
            this._btnGroupware.EnabledPullDownMultiChecked = false;
            this._btnGroupware.Name = "_btnGroupware";
            this._btnGroupware.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1193, "전자결재");
            // 
            // btn_Progress
            // 
            this.btn_Progress.EnabledPullDownAutoChecked = true;
            this.btn_Progress.EnabledPullDownChecked = false;
            this.btn_Progress.EnabledPullDownMultiChecked = false;
            this.btn_Progress.Name = "btn_Progress";
            this.btn_Progress.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1471, "기안진행상황");
            // 
            // btn_EST_38463
            // 
            this.btn_EST_38463.EnabledPullDownAutoChecked = true;
            this.btn_EST_38463.EnabledPullDownChecked = false;
            this.btn_EST_38463.EnabledPullDownMultiChecked = false;
            this.btn_EST_38463.Name = "btn_EST_38463";
            this.btn_EST_38463.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1397, "견적적용");
            this.btn_EST_38463.Visible = false;
            // 
            // btn_BOM_MSM
            // 
            this.btn_BOM_MSM.EnabledPullDownAutoChecked = true;
            this.btn_BOM_MSM.EnabledPullDownChecked = false;
            this.btn_BOM_MSM.EnabledPullDownMultiChecked = false;
            this.btn_BOM_MSM.Name = "btn_BOM_MSM";
            this.btn_BOM_MSM.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1417, "PJT BOM 적용");
            this.btn_BOM_MSM.Visible = false;
            // 
            // btnSWC1
            // 
            this.btnSWC1.EnabledPullDownAutoChecked = true;
            this.btnSWC1.EnabledPullDownChecked = false;
            this.btnSWC1.EnabledPullDownMultiChecked = false;
            this.btnSWC1.Name = "btnSWC1";
            this.btnSWC1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1438, "BOM정전개");
            // 
            // btnSWC2
            // 
            this.btnSWC2.EnabledPullDownAutoChecked = true;
            this.btnSWC2.EnabledPullDownChecked = false;
            this.btnSWC2.EnabledPullDownMultiChecked = false;
            this.btnSWC2.Name = "btnSWC2";
            this.btnSWC2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1447, "도면보기");
            // 
            // btnSWC3
            // 
            this.btnSWC3.EnabledPullDownAutoChecked = true;
            this.btnSWC3.EnabledPullDownChecked = false;
            this.btnSWC3.EnabledPullDownMultiChecked = false;
            this.btnSWC3.Name = "btnSWC3";
            this.btnSWC3.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1448, "비고확인");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 126);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainerE2B);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this._flex_D);
            this.splitContainer1.Size = new System.Drawing.Size(792, 317);
            this.splitContainer1.SplitterDistance = 149;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainerE2B
            // 
            this.splitContainerE2B.BackColor = System.Drawing.Color.White;
            this.splitContainerE2B.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerE2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerE2B.IsEnableSlide = true;
            this.splitContainerE2B.Location = new System.Drawing.Point(0, 0);
            this.splitContainerE2B.Name = "splitContainerE2B";
            // 
            // splitContainerE2B.Panel1
            // 
            this.splitContainerE2B.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainerE2B.Panel1.Controls.Add(this._flex_H);
            this.splitContainerE2B.Panel1MinSize = 0;
            // 
            // splitContainerE2B.Panel2
            // 
            this.splitContainerE2B.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerE2B.Panel2.Controls.Add(this.oneGridE2B);
            this.splitContainerE2B.Panel2MinSize = 0;
            this.splitContainerE2B.Size = new System.Drawing.Size(792, 149);
            this.splitContainerE2B.SlidePanel = Selneza.Asp.Pages.Production.SplitContainerEx.eSlidePanel.Panel2;
            this.splitContainerE2B.SlidePanelMinDistance = 100;
            this.splitContainerE2B.SlideState = Selneza.Asp.Pages.Production.SplitContainerEx.eSlideState.Opened;
            this.splitContainerE2B.SplitterDistance = 450;
            this.splitContainerE2B.SplitterPadding = new System.Windows.Forms.Padding(0);
            this.splitContainerE2B.SplitterWidth = 8;
            this.splitContainerE2B.TabIndex = 0;
            // 
            // _flex_H
            // 
            this._flex_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_H.EnableShowScroll = true;
            this._flex_H.Location = new System.Drawing.Point(0, 0);
            this._flex_H.Name = "_flex_H";
            this._flex_H.Size = new System.Drawing.Size(450, 149);
            this._flex_H.TabIndex = 1;
            this._flex_H.Text = "flexGrid1";
            // 
            // oneGridE2B
            // 
            this.oneGridE2B.AutoScroll = true;
            this.oneGridE2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneGridE2B.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem10,
            this.oneGridItem11});
            this.oneGridE2B.Location = new System.Drawing.Point(0, 0);
            this.oneGridE2B.Name = "oneGridE2B";
            this.oneGridE2B.Size = new System.Drawing.Size(334, 149);
            this.oneGridE2B.TabIndex = 0;
            // 
            // oneGridItem10
            // 
            this.oneGridItem10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem10.Controls.Add(this.l_Base7);
            this.oneGridItem10.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fill;
            this.oneGridItem10.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem10.Name = "oneGridItem10";
            this.oneGridItem10.Size = new System.Drawing.Size(324, 22);
            this.oneGridItem10.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem10.TabIndex = 0;
            // 
            // l_Base7
            // 
            this.l_Base7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_Base7.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Base7.LabelSize = new System.Drawing.Size(30, 18);
            this.l_Base7.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고");
            this.l_Base7.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_Base7.Location = new System.Drawing.Point(2, 1);
            this.l_Base7.Name = "l_Base7";
            this.l_Base7.Size = new System.Drawing.Size(250, 18);
            this.l_Base7.TabIndex = 23;
            this.l_Base7.Text = "l_Base7";
            // 
            // oneGridItem11
            // 
            this.oneGridItem11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem11.Controls.Add(this.oE2B_REMARK_DC);
            this.oneGridItem11.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Default;
            this.oneGridItem11.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem11.Name = "oneGridItem11";
            this.oneGridItem11.Padding = new System.Windows.Forms.Padding(4);
            this.oneGridItem11.Size = new System.Drawing.Size(324, 110);
            this.oneGridItem11.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Flexible;
            this.oneGridItem11.TabIndex = 1;
            // 
            // oE2B_REMARK_DC
            // 
            // 
            // oE2B_REMARK_DC.AControl
            // 
            this.oE2B_REMARK_DC.AControl.AutoSkip = false;
            this.oE2B_REMARK_DC.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oE2B_REMARK_DC.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oE2B_REMARK_DC.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oE2B_REMARK_DC.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oE2B_REMARK_DC.AControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oE2B_REMARK_DC.AControl.Enabled = true;
            this.oE2B_REMARK_DC.AControl.FocusedSelectAll = true;
            this.oE2B_REMARK_DC.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oE2B_REMARK_DC.AControl.IsRaiseDataChangedEvent = false;
            this.oE2B_REMARK_DC.AControl.IsVirtualKeyEditing = false;
            this.oE2B_REMARK_DC.AControl.Location = new System.Drawing.Point(0, 0);
            this.oE2B_REMARK_DC.AControl.MaxLength = 500;
            this.oE2B_REMARK_DC.AControl.Multiline = true;
            this.oE2B_REMARK_DC.AControl.Name = "";
            this.oE2B_REMARK_DC.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oE2B_REMARK_DC.AControl.RequireInput = false;
            this.oE2B_REMARK_DC.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oE2B_REMARK_DC.AControl.SelectedAllEnabled = false;
            this.oE2B_REMARK_DC.AControl.Size = new System.Drawing.Size(370, 102);
            this.oE2B_REMARK_DC.AControl.TabIndex = 1;
            this.oE2B_REMARK_DC.AControl.ValidCharacter = null;
            this.oE2B_REMARK_DC.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oE2B_REMARK_DC.AControlAutoSkip = false;
            this.oE2B_REMARK_DC.AControlMaxLength = 500;
            this.oE2B_REMARK_DC.AControlSize = new System.Drawing.Size(316, 102);
            this.oE2B_REMARK_DC.AControlValidCharacter = null;
            this.oE2B_REMARK_DC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oE2B_REMARK_DC.BindingColumnName = new string[] {
        "REMARK_DC"};
            this.oE2B_REMARK_DC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oE2B_REMARK_DC.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oE2B_REMARK_DC.LabelSize = new System.Drawing.Size(0, 18);
            this.oE2B_REMARK_DC.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oE2B_REMARK_DC.Location = new System.Drawing.Point(4, 4);
            this.oE2B_REMARK_DC.Name = "oE2B_REMARK_DC";
            this.oE2B_REMARK_DC.Padding = new System.Windows.Forms.Padding(3);
            this.oE2B_REMARK_DC.Size = new System.Drawing.Size(316, 102);
            this.oE2B_REMARK_DC.TabIndex = 1;
            this.oE2B_REMARK_DC.Text = "l_Text1";
            this.oE2B_REMARK_DC.VisibleLabel = false;
            // 
            // _flex_D
            // 
            this._flex_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_D.EnableShowScroll = true;
            this._flex_D.Location = new System.Drawing.Point(0, 0);
            this._flex_D.Name = "_flex_D";
            this._flex_D.Size = new System.Drawing.Size(792, 164);
            this._flex_D.TabIndex = 0;
            this._flex_D.Text = "flexGrid2";
            // 
            // PMA0510
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CustomButtonItems.AddRange(new Selneza.Asp.Windows.Base.TitleBar.ButtonVS[] {
            this.btnSWC1,
            this.btnSWC2,
            this.btnSWC3,
            this.btn_BOM_MSM,
            this.btn_EST_38463,
            this.btn_LPURREQ_RLSE_Form,
            this.btn_PMA0510_GET_LPUR_REQ_Form,
            this.btnFG,
            this.btn_JAEGO,
            this._btnGroupware,
            this.btn_Progress});
            this.Name = "PMA0510";
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.CControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_DT)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSUNGIN_YN.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQODR_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_LIKE.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEMGRP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEMGRP_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.CControl)).EndInit();
            this.oneGridItem9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oREQR_NB.AControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oD_REMARK_DC.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_PJT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_PJT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_MGMT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oD_MGMT_CD.CControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oD_ITEMSET_CD.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_1.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_6.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_5.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_4.AControl)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerE2B.Panel1.ResumeLayout(false);
            this.splitContainerE2B.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerE2B)).EndInit();
            this.splitContainerE2B.ResumeLayout(false);
            this.oneGridItem10.ResumeLayout(false);
            this.oneGridItem11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oE2B_REMARK_DC.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_H)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selneza.Asp.Windows.Base.TitleBar.ButtonVS btnSWC1;
        private Selneza.Asp.Windows.Base.TitleBar.ButtonVS btnSWC2;
        private Selneza.Asp.Windows.Base.TitleBar.ButtonVS btnSWC3;
    }
}
