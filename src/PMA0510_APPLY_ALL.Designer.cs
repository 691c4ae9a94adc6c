namespace Selneza.Asp.Pages.PurchaseMaterial
{
	partial class PMA0510_APPLY_ALL
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components=null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
			this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.oVAT_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
			this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.oREQEMP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
			this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.checkBoxExt1 = new Selneza.BCL.Windows.Controls.CheckBoxExt();
			this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.btnApply = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
			this.l_Base1 = new Selneza.Asp.Windows.BpControls.L_Base();
			this.oSHIP_REQ_DT = new Selneza.Asp.Windows.BpControls.L_Date();
			this._MainArea.SuspendLayout();
			this.oneGridItem1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).BeginInit();
			this.oneGridItem7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).BeginInit();
			this.oneGridItem8.SuspendLayout();
			this.oneGridItem2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT.AControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT.AControl.MaskEditBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _MainArea
			// 
			this._MainArea.Controls.Add(this.btnApply);
			this._MainArea.Controls.Add(this.oneGrid1);
			this._MainArea.Size = new System.Drawing.Size(339, 136);
			// 
			// oneGrid1
			// 
			this.oneGrid1.AutoScroll = true;
			this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
			this.oneGridItem1,
			this.oneGridItem7,
			this.oneGridItem8,
			this.oneGridItem2});
			this.oneGrid1.Location = new System.Drawing.Point(0, 0);
			this.oneGrid1.Name = "oneGrid1";
			this.oneGrid1.Size = new System.Drawing.Size(339, 104);
			this.oneGrid1.TabIndex = 0;
			// 
			// oneGridItem1
			// 
			this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oneGridItem1.Controls.Add(this.oVAT_FG);
			this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Single;
			this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
			this.oneGridItem1.Name = "oneGridItem1";
			this.oneGridItem1.Size = new System.Drawing.Size(329, 22);
			this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
			this.oneGridItem1.TabIndex = 0;
			// 
			// oVAT_FG
			// 
			// 
			// oVAT_FG.AControl
			// 
			this.oVAT_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
			this.oVAT_FG.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.oVAT_FG.AControl.Enabled = true;
			this.oVAT_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oVAT_FG.AControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.oVAT_FG.AControl.Location = new System.Drawing.Point(83, 0);
			this.oVAT_FG.AControl.Name = "";
			this.oVAT_FG.AControl.ReadOnlyBpControl = false;
			this.oVAT_FG.AControl.RequireInput = false;
			this.oVAT_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oVAT_FG.AControl.SelectTotalInclude = false;
			this.oVAT_FG.AControl.Size = new System.Drawing.Size(100, 20);
			this.oVAT_FG.AControl.TabIndex = 1;
			this.oVAT_FG.AControl.TimerIntervalu = 100;
			this.oVAT_FG.AControl.TotalInclude = false;
			this.oVAT_FG.AControlEnabled = true;
			this.oVAT_FG.AControlMaxCodeLength = 0;
			this.oVAT_FG.AControlRequiredInput = false;
			this.oVAT_FG.AControlSize = new System.Drawing.Size(100, 20);
			this.oVAT_FG.AllowEmptyString = true;
			this.oVAT_FG.AllowMultiSelect = false;
			this.oVAT_FG.AllowPreLoading = true;
			this.oVAT_FG.AllowShowDetailSearch = false;
			this.oVAT_FG.BindingColumnName = null;
			this.oVAT_FG.CanShowMultiLangDialog = false;
			this.oVAT_FG.Code1 = null;
			this.oVAT_FG.Code2 = null;
			this.oVAT_FG.Code3 = null;
			this.oVAT_FG.CompanyCode = null;
			this.oVAT_FG.DisplayMember = "";
			this.oVAT_FG.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeNamePaddingSpace;
			this.oVAT_FG.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
			this.oVAT_FG.IsNotClear = false;
			this.oVAT_FG.IsRaiseSelectionChanged = false;
			this.oVAT_FG.IsRequireControl = false;
			this.oVAT_FG.Items = new string[0];
			this.oVAT_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oVAT_FG.LabelForeColor = System.Drawing.SystemColors.ControlText;
			this.oVAT_FG.LabelSize = new System.Drawing.Size(80, 18);
			this.oVAT_FG.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분");
			this.oVAT_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oVAT_FG.LabeTextBold = false;
			this.oVAT_FG.Location = new System.Drawing.Point(2, 1);
			this.oVAT_FG.MultiLanguage = false;
			this.oVAT_FG.Name = "oVAT_FG";
			this.oVAT_FG.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.Equal;
			this.oVAT_FG.SearchKeyword = null;
			this.oVAT_FG.SelectTotalInclude = false;
			this.oVAT_FG.Size = new System.Drawing.Size(323, 18);
			this.oVAT_FG.TabIndex = 0;
			this.oVAT_FG.Text = "l_Combo1";
			this.oVAT_FG.TotalInclude = false;
			this.oVAT_FG.ValueItems = null;
			this.oVAT_FG.ValueMember = "";
			this.oVAT_FG.WhereClause = null;
			// 
			// oneGridItem7
			// 
			this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oneGridItem7.Controls.Add(this.oREQEMP_CD);
			this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Single;
			this.oneGridItem7.Location = new System.Drawing.Point(0, 22);
			this.oneGridItem7.Name = "oneGridItem7";
			this.oneGridItem7.Size = new System.Drawing.Size(329, 22);
			this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
			this.oneGridItem7.TabIndex = 1;
			// 
			// oREQEMP_CD
			// 
			// 
			// oREQEMP_CD.AControl
			// 
			this.oREQEMP_CD.AControl.AutoSkip = true;
			this.oREQEMP_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oREQEMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oREQEMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oREQEMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oREQEMP_CD.AControl.Enabled = true;
			this.oREQEMP_CD.AControl.FocusedSelectAll = true;
			this.oREQEMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.LowerCase;
			this.oREQEMP_CD.AControl.IsRaiseDataChangedEvent = false;
			this.oREQEMP_CD.AControl.Location = new System.Drawing.Point(83, 0);
			this.oREQEMP_CD.AControl.MaxLength = 10;
			this.oREQEMP_CD.AControl.Name = "";
			this.oREQEMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oREQEMP_CD.AControl.RequireInput = true;
			this.oREQEMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oREQEMP_CD.AControl.SelectedAllEnabled = false;
			this.oREQEMP_CD.AControl.TabIndex = 1;
			this.oREQEMP_CD.AControl.Text_NM = "";
			this.oREQEMP_CD.AControl.Text_NMK = "";
			this.oREQEMP_CD.AControl.ValidCharacter = null;
			this.oREQEMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oREQEMP_CD.AControlAutoSkip = true;
			this.oREQEMP_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oREQEMP_CD.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oREQEMP_CD.AControlEnabled = true;
			this.oREQEMP_CD.AControlMaxLength = 10;
			this.oREQEMP_CD.AControlReadOnly = false;
			this.oREQEMP_CD.AControlSelectedAllEnabled = false;
			this.oREQEMP_CD.AControlSize = new System.Drawing.Size(100, 18);
			this.oREQEMP_CD.AControlText = "";
			this.oREQEMP_CD.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.oREQEMP_CD.AControlValidCharacter = null;
			this.oREQEMP_CD.AllowEmptyString = true;
			this.oREQEMP_CD.AllowMultiSelect = false;
			this.oREQEMP_CD.AllowPreLoading = true;
			this.oREQEMP_CD.AllowShowDetailSearch = false;
			this.oREQEMP_CD.BindingColumnName = null;
			this.oREQEMP_CD.CanShowMultiLangDialog = false;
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
			this.oREQEMP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.LowerCase;
			this.oREQEMP_CD.CControl.IsRaiseDataChangedEvent = false;
			this.oREQEMP_CD.CControl.Location = new System.Drawing.Point(205, 0);
			this.oREQEMP_CD.CControl.Name = "";
			this.oREQEMP_CD.CControl.ReadOnly = true;
			this.oREQEMP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oREQEMP_CD.CControl.RequireInput = false;
			this.oREQEMP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oREQEMP_CD.CControl.SelectedAllEnabled = false;
			this.oREQEMP_CD.CControl.Size = new System.Drawing.Size(115, 18);
			this.oREQEMP_CD.CControl.TabIndex = 3;
			this.oREQEMP_CD.CControl.TabStop = false;
			this.oREQEMP_CD.CControl.Text_NM = "";
			this.oREQEMP_CD.CControl.Text_NMK = "";
			this.oREQEMP_CD.CControl.ValidCharacter = null;
			this.oREQEMP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oREQEMP_CD.CControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oREQEMP_CD.CControlBoderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oREQEMP_CD.CControlEnabled = false;
			this.oREQEMP_CD.CControlMaxLength = 32767;
			this.oREQEMP_CD.CControlReadOnly = true;
			this.oREQEMP_CD.CControlSize = new System.Drawing.Size(115, 18);
			this.oREQEMP_CD.CControlText = "";
			this.oREQEMP_CD.CControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.oREQEMP_CD.Code1 = null;
			this.oREQEMP_CD.Code2 = null;
			this.oREQEMP_CD.Code3 = null;
			this.oREQEMP_CD.CompanyCode = null;
			this.oREQEMP_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeNamePaddingSpace;
			this.oREQEMP_CD.EnableShowHelpDialog = true;
			this.oREQEMP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.PERSON;
			this.oREQEMP_CD.IsNotClear = false;
			this.oREQEMP_CD.IsRequireControl = true;
			this.oREQEMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oREQEMP_CD.LabelForeColor = System.Drawing.SystemColors.ControlText;
			this.oREQEMP_CD.LabelSize = new System.Drawing.Size(80, 18);
			this.oREQEMP_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1051, "품의자");
			this.oREQEMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oREQEMP_CD.LabeTextBold = false;
			this.oREQEMP_CD.Location = new System.Drawing.Point(2, 1);
			this.oREQEMP_CD.MultiLanguage = false;
			this.oREQEMP_CD.Name = "oREQEMP_CD";
			this.oREQEMP_CD.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.Equal;
			this.oREQEMP_CD.RequiredInput = true;
			this.oREQEMP_CD.SearchKeyword = null;
			this.oREQEMP_CD.Size = new System.Drawing.Size(323, 18);
			this.oREQEMP_CD.TabIndex = 0;
			this.oREQEMP_CD.Text = "l_Text_Button_Text1";
			this.oREQEMP_CD.WhereClause = null;
			// 
			// oneGridItem8
			// 
			this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oneGridItem8.Controls.Add(this.checkBoxExt1);
			this.oneGridItem8.Controls.Add(this.l_Base1);
			this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Middle;
			this.oneGridItem8.Location = new System.Drawing.Point(0, 44);
			this.oneGridItem8.Name = "oneGridItem8";
			this.oneGridItem8.Size = new System.Drawing.Size(329, 22);
			this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
			this.oneGridItem8.TabIndex = 2;
			// 
			// checkBoxExt1
			// 
			this.checkBoxExt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.checkBoxExt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxExt1.Location = new System.Drawing.Point(87, 1);
			this.checkBoxExt1.Name = "checkBoxExt1";
			this.checkBoxExt1.Size = new System.Drawing.Size(104, 18);
			this.checkBoxExt1.TabIndex = 0;
			this.checkBoxExt1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1291, "납기일과 동일");
			this.checkBoxExt1.UseVisualStyleBackColor = false;
			this.checkBoxExt1.CheckedChanged += new System.EventHandler(this.checkBoxExt1_CheckedChanged);
			// 
			// oneGridItem2
			// 
			this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oneGridItem2.Controls.Add(this.oSHIP_REQ_DT);
			this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Middle;
			this.oneGridItem2.Location = new System.Drawing.Point(0, 66);
			this.oneGridItem2.Name = "oneGridItem2";
			this.oneGridItem2.Size = new System.Drawing.Size(329, 22);
			this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
			this.oneGridItem2.TabIndex = 3;
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnApply.Location = new System.Drawing.Point(241, 110);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(93, 20);
			this.btnApply.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.NONE;
			this.btnApply.TabIndex = 0;
			this.btnApply.TabStop = false;
			this.btnApply.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1007, "확인");
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// l_Base1
			// 
			this.l_Base1.AllowEmptyString = true;
			this.l_Base1.AllowMultiSelect = false;
			this.l_Base1.AllowPreLoading = true;
			this.l_Base1.AllowShowDetailSearch = false;
			this.l_Base1.BindingColumnName = null;
			this.l_Base1.CanShowMultiLangDialog = false;
			this.l_Base1.Code1 = null;
			this.l_Base1.Code2 = null;
			this.l_Base1.Code3 = null;
			this.l_Base1.CompanyCode = null;
			this.l_Base1.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
			this.l_Base1.IsNotClear = false;
			this.l_Base1.IsRequireControl = false;
			this.l_Base1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.l_Base1.LabelForeColor = System.Drawing.SystemColors.ControlText;
			this.l_Base1.LabelSize = new System.Drawing.Size(80, 18);
			this.l_Base1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1157, "입고예정일");
			this.l_Base1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.l_Base1.LabeTextBold = false;
			this.l_Base1.Location = new System.Drawing.Point(2, 1);
			this.l_Base1.MultiLanguage = false;
			this.l_Base1.Name = "l_Base1";
			this.l_Base1.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.Equal;
			this.l_Base1.SearchKeyword = null;
			this.l_Base1.Size = new System.Drawing.Size(83, 19);
			this.l_Base1.TabIndex = 1;
			this.l_Base1.Text = "l_Base1";
			this.l_Base1.WhereClause = null;
			// 
			// oSHIP_REQ_DT
			// 
			// 
			// oSHIP_REQ_DT.AControl
			// 
			this.oSHIP_REQ_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
			this.oSHIP_REQ_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
			this.oSHIP_REQ_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
			this.oSHIP_REQ_DT.AControl.Location = new System.Drawing.Point(83, 0);
			this.oSHIP_REQ_DT.AControl.Mask = "####/##/##";
			this.oSHIP_REQ_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oSHIP_REQ_DT.AControl.MaskEditBox.AllowPrompt = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.AutoSkip = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oSHIP_REQ_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.IncludeLiterals;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
			this.oSHIP_REQ_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Enabled = true;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.FocusedSelectAll = true;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.LowerCase;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Mask = "####/##/##";
			this.oSHIP_REQ_DT.AControl.MaskEditBox.MaxLength = 10;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Name = "";
			this.oSHIP_REQ_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oSHIP_REQ_DT.AControl.MaskEditBox.RequireInput = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oSHIP_REQ_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
			this.oSHIP_REQ_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.TabIndex = 0;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Text_NM = "";
			this.oSHIP_REQ_DT.AControl.MaskEditBox.Text_NMK = "";
			this.oSHIP_REQ_DT.AControl.MaskEditBox.UseLocaleDefault = false;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.UseUserOverride = true;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.ValidCharacter = null;
			this.oSHIP_REQ_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oSHIP_REQ_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.oSHIP_REQ_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this.oSHIP_REQ_DT.AControl.Modified = false;
			this.oSHIP_REQ_DT.AControl.Name = "";
			this.oSHIP_REQ_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
			this.oSHIP_REQ_DT.AControl.ShowToDay = true;
			this.oSHIP_REQ_DT.AControl.ShowTodayCircle = true;
			this.oSHIP_REQ_DT.AControl.ShowUpDown = false;
			this.oSHIP_REQ_DT.AControl.Size = new System.Drawing.Size(87, 18);
			this.oSHIP_REQ_DT.AControl.SunDayColor = System.Drawing.Color.Red;
			this.oSHIP_REQ_DT.AControl.TabIndex = 1;
			this.oSHIP_REQ_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
			this.oSHIP_REQ_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
			this.oSHIP_REQ_DT.AControl.ToDayColor = System.Drawing.Color.Red;
			this.oSHIP_REQ_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
			this.oSHIP_REQ_DT.AControl.Value = new System.DateTime(((long)(0)));
			this.oSHIP_REQ_DT.AControl.VisibleButton = true;
			this.oSHIP_REQ_DT.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oSHIP_REQ_DT.AControlEnabled = true;
			this.oSHIP_REQ_DT.AControlSize = new System.Drawing.Size(87, 18);
			this.oSHIP_REQ_DT.AControlText = "";
			this.oSHIP_REQ_DT.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.oSHIP_REQ_DT.AllowEmptyString = true;
			this.oSHIP_REQ_DT.AllowMultiSelect = false;
			this.oSHIP_REQ_DT.AllowPreLoading = true;
			this.oSHIP_REQ_DT.AllowShowDetailSearch = false;
			this.oSHIP_REQ_DT.BindingColumnName = null;
			this.oSHIP_REQ_DT.CanShowMultiLangDialog = false;
			this.oSHIP_REQ_DT.Code1 = null;
			this.oSHIP_REQ_DT.Code2 = null;
			this.oSHIP_REQ_DT.Code3 = null;
			this.oSHIP_REQ_DT.CompanyCode = null;
			this.oSHIP_REQ_DT.DatePickerMaskFormat = "####/##/##";
			this.oSHIP_REQ_DT.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
			this.oSHIP_REQ_DT.IsNotClear = false;
			this.oSHIP_REQ_DT.IsRequireControl = true;
			this.oSHIP_REQ_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
			this.oSHIP_REQ_DT.LabelForeColor = System.Drawing.SystemColors.ControlText;
			this.oSHIP_REQ_DT.LabelSize = new System.Drawing.Size(80, 18);
			this.oSHIP_REQ_DT.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1157, "입고예정일");
			this.oSHIP_REQ_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oSHIP_REQ_DT.LabeTextBold = false;
			this.oSHIP_REQ_DT.Location = new System.Drawing.Point(2, 1);
			this.oSHIP_REQ_DT.MultiLanguage = false;
			this.oSHIP_REQ_DT.Name = "oSHIP_REQ_DT";
			this.oSHIP_REQ_DT.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.Equal;
			this.oSHIP_REQ_DT.RequiredInput = true;
			this.oSHIP_REQ_DT.SearchKeyword = null;
			this.oSHIP_REQ_DT.Size = new System.Drawing.Size(189, 18);
			this.oSHIP_REQ_DT.TabIndex = 0;
			this.oSHIP_REQ_DT.Text = "l_Date1";
			this.oSHIP_REQ_DT.WhereClause = null;
			// 
			// PMA0510_APPLY_ALL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(353, 193);
			this.Name = "APPLY_ALL";
			this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1034, "일괄적용");
			this._MainArea.ResumeLayout(false);
			this.oneGridItem1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).EndInit();
			this.oneGridItem7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.AControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oREQEMP_CD.CControl)).EndInit();
			this.oneGridItem8.ResumeLayout(false);
			this.oneGridItem2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT.AControl.MaskEditBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT.AControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oSHIP_REQ_DT)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
		private Selneza.BCL.Windows.Controls.RoundedButton btnApply;
		private Selneza.Asp.Windows.BpControls.L_Combo oVAT_FG;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oREQEMP_CD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
		private Selneza.Asp.Windows.BpControls.L_Base l_Base1;
		public Selneza.BCL.Windows.Controls.CheckBoxExt checkBoxExt1;
		public Selneza.Asp.Windows.BpControls.L_Date oSHIP_REQ_DT;

	}
}
