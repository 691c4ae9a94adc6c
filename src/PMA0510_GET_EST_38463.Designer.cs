using System;
using System.Collections.Generic;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	partial class PMA0510_GET_EST_38463
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oReq_Nb = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oReqemp_Cd1 = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oReq_Dt = new Selneza.Asp.Windows.BpControls.L_Date_Date();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oITEM_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oITEM_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oETC_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oETC_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oMgmt_Cd = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oTr_Cd = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btnApply = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btnSearch = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oD_MGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oD_PJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oD_REMARK_DC_D = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oDL_MGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oDL_PJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oDL_REMARK_DC_D = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oDL_REQEMP_CD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oDL_REMARK_CD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oDL_TR_CD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.splitContainerExt2 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt2();
            this._flex_H = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.o_REMARK_DC_D = new Selneza.Asp.Windows.BpControls.L_Text();
            this.o_PJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.o_MGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this._flex_D = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oReq_Dt)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            this.oneGridItem3.SuspendLayout();
            this.panelExt1.SuspendLayout();
            this.splitContainerExt2.Panel1.SuspendLayout();
            this.splitContainerExt2.Panel2.SuspendLayout();
            this.splitContainerExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_H)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_D)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.splitContainerExt2);
            this._MainArea.Controls.Add(this.panelExt1);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(786, 543);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(786, 82);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.oReq_Nb);
            this.oneGridItem1.Controls.Add(this.oReqemp_Cd1);
            this.oneGridItem1.Controls.Add(this.oReq_Dt);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(776, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Percent;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oReq_Nb
            // 
            this.oReq_Nb.AControl.AutoSkip = true;
            this.oReq_Nb.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oReq_Nb.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oReq_Nb.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oReq_Nb.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oReq_Nb.AControl.Enabled = true;
            this.oReq_Nb.AControl.FocusedSelectAll = true;
            this.oReq_Nb.AControl.ForeColor = System.Drawing.Color.Black;
            this.oReq_Nb.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oReq_Nb.AControl.IsRaiseDataChangedEvent = false;
            this.oReq_Nb.AControl.Location = new System.Drawing.Point(63, 0);
            this.oReq_Nb.AControl.MaxLength = 12;
            this.oReq_Nb.AControl.Name = "";
            this.oReq_Nb.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oReq_Nb.AControl.RequireInput = false;
            this.oReq_Nb.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReq_Nb.AControl.SelectedAllEnabled = false;
            this.oReq_Nb.AControl.Size = new System.Drawing.Size(175, 18);
            this.oReq_Nb.AControl.TabIndex = 1;
            this.oReq_Nb.AControl.ValidCharacter = null;
            this.oReq_Nb.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oReq_Nb.AControlMaxLength = 12;
            this.oReq_Nb.AControlSize = new System.Drawing.Size(175, 18);
            this.oReq_Nb.AControlValidCharacter = null;
            this.oReq_Nb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReq_Nb.Code1 = null;
            this.oReq_Nb.Code2 = null;
            this.oReq_Nb.Code3 = null;
            this.oReq_Nb.CompanyCode = null;
            this.oReq_Nb.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReq_Nb.LabelSize = new System.Drawing.Size(60, 18);
            this.oReq_Nb.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1011, "청구번호");
            this.oReq_Nb.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oReq_Nb.Location = new System.Drawing.Point(536, 1);
            this.oReq_Nb.Name = "oReq_Nb";
            this.oReq_Nb.SearchKeyword = null;
            this.oReq_Nb.Size = new System.Drawing.Size(238, 18);
            this.oReq_Nb.TabIndex = 3;
            this.oReq_Nb.Text = "l_Text1";
            this.oReq_Nb.WhereClause = null;
            // 
            // oReqemp_Cd1
            // 
            this.oReqemp_Cd1.AControl.AutoSkip = false;
            this.oReqemp_Cd1.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oReqemp_Cd1.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oReqemp_Cd1.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oReqemp_Cd1.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oReqemp_Cd1.AControl.Enabled = true;
            this.oReqemp_Cd1.AControl.FocusedSelectAll = true;
            this.oReqemp_Cd1.AControl.ForeColor = System.Drawing.Color.Black;
            this.oReqemp_Cd1.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oReqemp_Cd1.AControl.IsRaiseDataChangedEvent = false;
            this.oReqemp_Cd1.AControl.Location = new System.Drawing.Point(63, 0);
            this.oReqemp_Cd1.AControl.MaxLength = 10;
            this.oReqemp_Cd1.AControl.Name = "";
            this.oReqemp_Cd1.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oReqemp_Cd1.AControl.RequireInput = false;
            this.oReqemp_Cd1.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReqemp_Cd1.AControl.SelectedAllEnabled = false;
            this.oReqemp_Cd1.AControl.Size = new System.Drawing.Size(50, 18);
            this.oReqemp_Cd1.AControl.TabIndex = 1;
            this.oReqemp_Cd1.AControl.ValidCharacter = null;
            this.oReqemp_Cd1.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oReqemp_Cd1.AControlAutoSkip = false;
            this.oReqemp_Cd1.AControlMaxLength = 10;
            this.oReqemp_Cd1.AControlSize = new System.Drawing.Size(50, 18);
            this.oReqemp_Cd1.AControlValidCharacter = null;
            this.oReqemp_Cd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReqemp_Cd1.CControl.AutoSkip = true;
            this.oReqemp_Cd1.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oReqemp_Cd1.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oReqemp_Cd1.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oReqemp_Cd1.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oReqemp_Cd1.CControl.Enabled = false;
            this.oReqemp_Cd1.CControl.FocusedSelectAll = true;
            this.oReqemp_Cd1.CControl.ForeColor = System.Drawing.Color.Black;
            this.oReqemp_Cd1.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oReqemp_Cd1.CControl.IsRaiseDataChangedEvent = false;
            this.oReqemp_Cd1.CControl.Location = new System.Drawing.Point(135, 0);
            this.oReqemp_Cd1.CControl.MaxLength = 10;
            this.oReqemp_Cd1.CControl.Name = "";
            this.oReqemp_Cd1.CControl.ReadOnly = true;
            this.oReqemp_Cd1.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oReqemp_Cd1.CControl.RequireInput = false;
            this.oReqemp_Cd1.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReqemp_Cd1.CControl.SelectedAllEnabled = false;
            this.oReqemp_Cd1.CControl.TabIndex = 3;
            this.oReqemp_Cd1.CControl.TabStop = false;
            this.oReqemp_Cd1.CControl.ValidCharacter = null;
            this.oReqemp_Cd1.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oReqemp_Cd1.CControlMaxLength = 10;
            this.oReqemp_Cd1.Code1 = null;
            this.oReqemp_Cd1.Code2 = null;
            this.oReqemp_Cd1.Code3 = null;
            this.oReqemp_Cd1.CompanyCode = null;
            this.oReqemp_Cd1.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.AY_EMP_USER;
            this.oReqemp_Cd1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReqemp_Cd1.LabelSize = new System.Drawing.Size(60, 18);
            this.oReqemp_Cd1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자");
            this.oReqemp_Cd1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oReqemp_Cd1.Location = new System.Drawing.Point(268, 1);
            this.oReqemp_Cd1.Name = "oReqemp_Cd1";
            this.oReqemp_Cd1.SearchKeyword = null;
            this.oReqemp_Cd1.Size = new System.Drawing.Size(266, 18);
            this.oReqemp_Cd1.TabIndex = 2;
            this.oReqemp_Cd1.Text = "l_Text_Button_Text7";
            this.oReqemp_Cd1.WhereClause = null;
            // 
            // oReq_Dt
            // 
            this.oReq_Dt.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oReq_Dt.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oReq_Dt.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oReq_Dt.AControl.Location = new System.Drawing.Point(63, 0);
            this.oReq_Dt.AControl.Mask = "####/##/##";
            this.oReq_Dt.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReq_Dt.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oReq_Dt.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oReq_Dt.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oReq_Dt.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReq_Dt.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oReq_Dt.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oReq_Dt.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Include;
            this.oReq_Dt.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oReq_Dt.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oReq_Dt.AControl.MaskEditBox.Enabled = true;
            this.oReq_Dt.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oReq_Dt.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oReq_Dt.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oReq_Dt.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oReq_Dt.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oReq_Dt.AControl.MaskEditBox.Mask = "####/##/##";
            this.oReq_Dt.AControl.MaskEditBox.MaxLength = 10;
            this.oReq_Dt.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oReq_Dt.AControl.MaskEditBox.Name = "";
            this.oReq_Dt.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oReq_Dt.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oReq_Dt.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oReq_Dt.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oReq_Dt.AControl.MaskEditBox.RequireInput = true;
            this.oReq_Dt.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oReq_Dt.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oReq_Dt.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oReq_Dt.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oReq_Dt.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oReq_Dt.AControl.MaskEditBox.TabIndex = 0;
            this.oReq_Dt.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oReq_Dt.AControl.MaskEditBox.UseUserOverride = true;
            this.oReq_Dt.AControl.MaskEditBox.ValidCharacter = null;
            this.oReq_Dt.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oReq_Dt.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oReq_Dt.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oReq_Dt.AControl.Modified = false;
            this.oReq_Dt.AControl.Name = "";
            this.oReq_Dt.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oReq_Dt.AControl.ShowToDay = true;
            this.oReq_Dt.AControl.ShowTodayCircle = true;
            this.oReq_Dt.AControl.ShowUpDown = false;
            this.oReq_Dt.AControl.Size = new System.Drawing.Size(69, 18);
            this.oReq_Dt.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oReq_Dt.AControl.TabIndex = 1;
            this.oReq_Dt.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oReq_Dt.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oReq_Dt.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oReq_Dt.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oReq_Dt.AControl.Value = new System.DateTime(((long)(0)));
            this.oReq_Dt.AControl.VisibleButton = false;
            this.oReq_Dt.AControlButtonVisible = false;
            this.oReq_Dt.AControlSize = new System.Drawing.Size(69, 18);
            this.oReq_Dt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReq_Dt.Code1 = null;
            this.oReq_Dt.Code2 = null;
            this.oReq_Dt.Code3 = null;
            this.oReq_Dt.CompanyCode = null;
            this.oReq_Dt.IsRequireControl = true;
            this.oReq_Dt.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oReq_Dt.LabelSize = new System.Drawing.Size(60, 18);
            this.oReq_Dt.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1027, "청구기간");
            this.oReq_Dt.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oReq_Dt.Location = new System.Drawing.Point(2, 1);
            this.oReq_Dt.Name = "oReq_Dt";
            this.oReq_Dt.RequiredInput = true;
            this.oReq_Dt.SearchKeyword = null;
            this.oReq_Dt.Size = new System.Drawing.Size(266, 18);
            this.oReq_Dt.TabIndex = 1;
            this.oReq_Dt.Text = "l_Date_Date1";
            this.oReq_Dt.WhereClause = null;
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.oITEM_LIKE);
            this.oneGridItem2.Controls.Add(this.oITEM_FG);
            this.oneGridItem2.Controls.Add(this.oETC_LIKE);
            this.oneGridItem2.Controls.Add(this.oETC_FG);
            this.oneGridItem2.Controls.Add(this.oMgmt_Cd);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(776, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Percent;
            this.oneGridItem2.TabIndex = 1;
            // 
            // oITEM_LIKE
            // 
            this.oITEM_LIKE.AControl.AutoSkip = true;
            this.oITEM_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oITEM_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEM_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEM_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEM_LIKE.AControl.Enabled = true;
            this.oITEM_LIKE.AControl.FocusedSelectAll = true;
            this.oITEM_LIKE.AControl.ForeColor = System.Drawing.Color.Black;
            this.oITEM_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oITEM_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oITEM_LIKE.AControl.Location = new System.Drawing.Point(3, 0);
            this.oITEM_LIKE.AControl.MaxLength = 40;
            this.oITEM_LIKE.AControl.Name = "";
            this.oITEM_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEM_LIKE.AControl.RequireInput = false;
            this.oITEM_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_LIKE.AControl.SelectedAllEnabled = false;
            this.oITEM_LIKE.AControl.Size = new System.Drawing.Size(169, 18);
            this.oITEM_LIKE.AControl.TabIndex = 1;
            this.oITEM_LIKE.AControl.ValidCharacter = null;
            this.oITEM_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oITEM_LIKE.AControlMaxLength = 40;
            this.oITEM_LIKE.AControlSize = new System.Drawing.Size(169, 18);
            this.oITEM_LIKE.AControlValidCharacter = null;
            this.oITEM_LIKE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.Code1 = null;
            this.oITEM_LIKE.Code2 = null;
            this.oITEM_LIKE.Code3 = null;
            this.oITEM_LIKE.CompanyCode = null;
            this.oITEM_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.LabelSize = new System.Drawing.Size(0, 18);
            this.oITEM_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_LIKE.Location = new System.Drawing.Point(602, 1);
            this.oITEM_LIKE.Name = "oITEM_LIKE";
            this.oITEM_LIKE.SearchKeyword = null;
            this.oITEM_LIKE.Size = new System.Drawing.Size(172, 18);
            this.oITEM_LIKE.TabIndex = 8;
            this.oITEM_LIKE.Text = "l_Text1";
            this.oITEM_LIKE.WhereClause = null;
            // 
            // oITEM_FG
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
            this.oITEM_FG.AControl.Location = new System.Drawing.Point(3, 0);
            this.oITEM_FG.AControl.Name = "";
            this.oITEM_FG.AControl.ReadOnlyBpControl = false;
            this.oITEM_FG.AControl.RequireInput = false;
            this.oITEM_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_FG.AControl.SelectTotalInclude = false;
            this.oITEM_FG.AControl.Size = new System.Drawing.Size(70, 18);
            this.oITEM_FG.AControl.TabIndex = 1;
            this.oITEM_FG.AControl.TimerIntervalu = 100;
            this.oITEM_FG.AControl.TotalInclude = false;
            this.oITEM_FG.AControlSize = new System.Drawing.Size(70, 18);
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
            this.oITEM_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_FG.Location = new System.Drawing.Point(527, 1);
            this.oITEM_FG.Name = "oITEM_FG";
            this.oITEM_FG.SearchKeyword = null;
            this.oITEM_FG.Size = new System.Drawing.Size(73, 18);
            this.oITEM_FG.TabIndex = 7;
            this.oITEM_FG.Text = "l_Combo1";
            this.oITEM_FG.WhereClause = null;
            // 
            // oETC_LIKE
            // 
            this.oETC_LIKE.AControl.AutoSkip = true;
            this.oETC_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oETC_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oETC_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oETC_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oETC_LIKE.AControl.Enabled = true;
            this.oETC_LIKE.AControl.FocusedSelectAll = true;
            this.oETC_LIKE.AControl.ForeColor = System.Drawing.Color.Black;
            this.oETC_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oETC_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oETC_LIKE.AControl.Location = new System.Drawing.Point(3, 0);
            this.oETC_LIKE.AControl.MaxLength = 60;
            this.oETC_LIKE.AControl.Name = "";
            this.oETC_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oETC_LIKE.AControl.RequireInput = false;
            this.oETC_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oETC_LIKE.AControl.SelectedAllEnabled = false;
            this.oETC_LIKE.AControl.Size = new System.Drawing.Size(150, 18);
            this.oETC_LIKE.AControl.TabIndex = 1;
            this.oETC_LIKE.AControl.ValidCharacter = null;
            this.oETC_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oETC_LIKE.AControlMaxLength = 60;
            this.oETC_LIKE.AControlSize = new System.Drawing.Size(150, 18);
            this.oETC_LIKE.AControlValidCharacter = null;
            this.oETC_LIKE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_LIKE.Code1 = null;
            this.oETC_LIKE.Code2 = null;
            this.oETC_LIKE.Code3 = null;
            this.oETC_LIKE.CompanyCode = null;
            this.oETC_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_LIKE.LabelSize = new System.Drawing.Size(0, 18);
            this.oETC_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oETC_LIKE.Location = new System.Drawing.Point(350, 1);
            this.oETC_LIKE.Name = "oETC_LIKE";
            this.oETC_LIKE.SearchKeyword = null;
            this.oETC_LIKE.Size = new System.Drawing.Size(175, 18);
            this.oETC_LIKE.TabIndex = 6;
            this.oETC_LIKE.Text = "l_Text1";
            this.oETC_LIKE.WhereClause = null;
            // 
            // oETC_FG
            // 
            this.oETC_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oETC_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oETC_FG.AControl.Enabled = true;
            this.oETC_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oETC_FG.AControl.IsChangeableDropDownStyle = true;
            this.oETC_FG.AControl.ItemHeight = 15;
            this.oETC_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1304, "0.청구번호"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1305, "1.비고(건)"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1306, "2.비고(내역)")});
            this.oETC_FG.AControl.Location = new System.Drawing.Point(3, 0);
            this.oETC_FG.AControl.Name = "";
            this.oETC_FG.AControl.ReadOnlyBpControl = false;
            this.oETC_FG.AControl.RequireInput = false;
            this.oETC_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oETC_FG.AControl.SelectTotalInclude = false;
            this.oETC_FG.AControl.Size = new System.Drawing.Size(90, 18);
            this.oETC_FG.AControl.TabIndex = 1;
            this.oETC_FG.AControl.TimerIntervalu = 100;
            this.oETC_FG.AControl.TotalInclude = false;
            this.oETC_FG.AControlSize = new System.Drawing.Size(90, 18);
            this.oETC_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_FG.Code1 = null;
            this.oETC_FG.Code2 = null;
            this.oETC_FG.Code3 = null;
            this.oETC_FG.CompanyCode = null;
            this.oETC_FG.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1304, "0.청구번호"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1305, "1.비고(건)"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1306, "2.비고(내역)")};
            this.oETC_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_FG.LabelSize = new System.Drawing.Size(0, 18);
            this.oETC_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oETC_FG.Location = new System.Drawing.Point(258, 1);
            this.oETC_FG.Name = "oETC_FG";
            this.oETC_FG.SearchKeyword = null;
            this.oETC_FG.Size = new System.Drawing.Size(94, 18);
            this.oETC_FG.TabIndex = 5;
            this.oETC_FG.Text = "l_Combo1";
            this.oETC_FG.WhereClause = null;
            // 
            // oMgmt_Cd
            // 
            this.oMgmt_Cd.AControl.AutoSkip = false;
            this.oMgmt_Cd.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oMgmt_Cd.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMgmt_Cd.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMgmt_Cd.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMgmt_Cd.AControl.Enabled = true;
            this.oMgmt_Cd.AControl.FocusedSelectAll = true;
            this.oMgmt_Cd.AControl.ForeColor = System.Drawing.Color.Black;
            this.oMgmt_Cd.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oMgmt_Cd.AControl.IsRaiseDataChangedEvent = false;
            this.oMgmt_Cd.AControl.Location = new System.Drawing.Point(63, 0);
            this.oMgmt_Cd.AControl.MaxLength = 10;
            this.oMgmt_Cd.AControl.Name = "";
            this.oMgmt_Cd.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMgmt_Cd.AControl.RequireInput = false;
            this.oMgmt_Cd.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMgmt_Cd.AControl.SelectedAllEnabled = false;
            this.oMgmt_Cd.AControl.Size = new System.Drawing.Size(53, 18);
            this.oMgmt_Cd.AControl.TabIndex = 1;
            this.oMgmt_Cd.AControl.ValidCharacter = null;
            this.oMgmt_Cd.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oMgmt_Cd.AControlAutoSkip = false;
            this.oMgmt_Cd.AControlMaxLength = 10;
            this.oMgmt_Cd.AControlSize = new System.Drawing.Size(53, 18);
            this.oMgmt_Cd.AControlValidCharacter = null;
            this.oMgmt_Cd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMgmt_Cd.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.oMgmt_Cd.CControl.AutoSkip = true;
            this.oMgmt_Cd.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMgmt_Cd.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMgmt_Cd.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMgmt_Cd.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMgmt_Cd.CControl.Enabled = false;
            this.oMgmt_Cd.CControl.FocusedSelectAll = true;
            this.oMgmt_Cd.CControl.ForeColor = System.Drawing.Color.Black;
            this.oMgmt_Cd.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oMgmt_Cd.CControl.IsRaiseDataChangedEvent = false;
            this.oMgmt_Cd.CControl.Location = new System.Drawing.Point(138, 0);
            this.oMgmt_Cd.CControl.Name = "";
            this.oMgmt_Cd.CControl.ReadOnly = true;
            this.oMgmt_Cd.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMgmt_Cd.CControl.RequireInput = false;
            this.oMgmt_Cd.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMgmt_Cd.CControl.SelectedAllEnabled = false;
            this.oMgmt_Cd.CControl.TabIndex = 3;
            this.oMgmt_Cd.CControl.TabStop = false;
            this.oMgmt_Cd.CControl.ValidCharacter = null;
            this.oMgmt_Cd.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oMgmt_Cd.Code1 = null;
            this.oMgmt_Cd.Code2 = null;
            this.oMgmt_Cd.Code3 = null;
            this.oMgmt_Cd.CompanyCode = null;
            this.oMgmt_Cd.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.AG_MGMT_HISTORY_B;
            this.oMgmt_Cd.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMgmt_Cd.LabelSize = new System.Drawing.Size(60, 18);
            this.oMgmt_Cd.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분");
            this.oMgmt_Cd.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oMgmt_Cd.Location = new System.Drawing.Point(2, 1);
            this.oMgmt_Cd.Name = "oMgmt_Cd";
            this.oMgmt_Cd.SearchKeyword = null;
            this.oMgmt_Cd.Size = new System.Drawing.Size(250, 18);
            this.oMgmt_Cd.TabIndex = 1;
            this.oMgmt_Cd.TabStop = false;
            this.oMgmt_Cd.Text = "l_Text_Button_Text6";
            this.oMgmt_Cd.WhereClause = null;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.oPJT_CD);
            this.oneGridItem3.Controls.Add(this.oTr_Cd);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(776, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Percent;
            this.oneGridItem3.TabIndex = 2;
            // 
            // oPJT_CD
            // 
            this.oPJT_CD.AControl.AutoSkip = false;
            this.oPJT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oPJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.AControl.Enabled = true;
            this.oPJT_CD.AControl.FocusedSelectAll = true;
            this.oPJT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oPJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oPJT_CD.AControl.MaxLength = 10;
            this.oPJT_CD.AControl.Name = "";
            this.oPJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.AControl.RequireInput = false;
            this.oPJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.AControl.SelectedAllEnabled = false;
            this.oPJT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oPJT_CD.AControl.TabIndex = 1;
            this.oPJT_CD.AControl.ValidCharacter = null;
            this.oPJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oPJT_CD.AControlAutoSkip = false;
            this.oPJT_CD.AControlMaxLength = 10;
            this.oPJT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oPJT_CD.AControlValidCharacter = null;
            this.oPJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.oPJT_CD.CControl.AutoSkip = true;
            this.oPJT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.Enabled = false;
            this.oPJT_CD.CControl.FocusedSelectAll = true;
            this.oPJT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oPJT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oPJT_CD.CControl.Name = "";
            this.oPJT_CD.CControl.ReadOnly = true;
            this.oPJT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.CControl.RequireInput = false;
            this.oPJT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.CControl.SelectedAllEnabled = false;
            this.oPJT_CD.CControl.TabIndex = 3;
            this.oPJT_CD.CControl.TabStop = false;
            this.oPJT_CD.CControl.ValidCharacter = null;
            this.oPJT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oPJT_CD.Code1 = null;
            this.oPJT_CD.Code2 = null;
            this.oPJT_CD.Code3 = null;
            this.oPJT_CD.CompanyCode = null;
            this.oPJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.AG_PJT_B;
            this.oPJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oPJT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트");
            this.oPJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPJT_CD.Location = new System.Drawing.Point(258, 1);
            this.oPJT_CD.Name = "oPJT_CD";
            this.oPJT_CD.SearchKeyword = null;
            this.oPJT_CD.Size = new System.Drawing.Size(245, 18);
            this.oPJT_CD.TabIndex = 16;
            this.oPJT_CD.TabStop = false;
            this.oPJT_CD.Text = "l_Text_Button_Text6";
            this.oPJT_CD.WhereClause = null;
            // 
            // oTr_Cd
            // 
            this.oTr_Cd.AControl.AutoSkip = true;
            this.oTr_Cd.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oTr_Cd.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTr_Cd.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTr_Cd.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTr_Cd.AControl.Enabled = true;
            this.oTr_Cd.AControl.FocusedSelectAll = true;
            this.oTr_Cd.AControl.ForeColor = System.Drawing.Color.Black;
            this.oTr_Cd.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oTr_Cd.AControl.IsRaiseDataChangedEvent = false;
            this.oTr_Cd.AControl.Location = new System.Drawing.Point(63, 0);
            this.oTr_Cd.AControl.MaxLength = 10;
            this.oTr_Cd.AControl.Name = "";
            this.oTr_Cd.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTr_Cd.AControl.RequireInput = false;
            this.oTr_Cd.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTr_Cd.AControl.SelectedAllEnabled = false;
            this.oTr_Cd.AControl.Size = new System.Drawing.Size(53, 18);
            this.oTr_Cd.AControl.TabIndex = 1;
            this.oTr_Cd.AControl.ValidCharacter = null;
            this.oTr_Cd.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oTr_Cd.AControlMaxLength = 10;
            this.oTr_Cd.AControlSize = new System.Drawing.Size(53, 18);
            this.oTr_Cd.AControlValidCharacter = null;
            this.oTr_Cd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oTr_Cd.CControl.AutoSkip = true;
            this.oTr_Cd.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTr_Cd.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oTr_Cd.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oTr_Cd.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oTr_Cd.CControl.Enabled = false;
            this.oTr_Cd.CControl.FocusedSelectAll = true;
            this.oTr_Cd.CControl.ForeColor = System.Drawing.Color.Black;
            this.oTr_Cd.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oTr_Cd.CControl.IsRaiseDataChangedEvent = false;
            this.oTr_Cd.CControl.Location = new System.Drawing.Point(138, 0);
            this.oTr_Cd.CControl.Name = "";
            this.oTr_Cd.CControl.ReadOnly = true;
            this.oTr_Cd.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oTr_Cd.CControl.RequireInput = false;
            this.oTr_Cd.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oTr_Cd.CControl.SelectedAllEnabled = false;
            this.oTr_Cd.CControl.TabIndex = 3;
            this.oTr_Cd.CControl.TabStop = false;
            this.oTr_Cd.CControl.ValidCharacter = null;
            this.oTr_Cd.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oTr_Cd.Code1 = null;
            this.oTr_Cd.Code2 = null;
            this.oTr_Cd.Code3 = null;
            this.oTr_Cd.CompanyCode = null;
            this.oTr_Cd.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.P6_CUST_SP;
            this.oTr_Cd.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oTr_Cd.LabelSize = new System.Drawing.Size(60, 18);
            this.oTr_Cd.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1023, "주거래처");
            this.oTr_Cd.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTr_Cd.Location = new System.Drawing.Point(2, 1);
            this.oTr_Cd.Name = "oTr_Cd";
            this.oTr_Cd.SearchKeyword = null;
            this.oTr_Cd.Size = new System.Drawing.Size(255, 18);
            this.oTr_Cd.TabIndex = 15;
            this.oTr_Cd.Text = "l_Text_Button_Text10";
            this.oTr_Cd.WhereClause = null;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 20);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1006, "취소");
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(188, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(88, 20);
            this.btnApply.TabIndex = 13;
            this.btnApply.TabStop = false;
            this.btnApply.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1035, "선택적용");
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(94, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 20);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1036, "조회");
            // 
            // panelExt1
            // 
            this.panelExt1.Controls.Add(this.btnCancel);
            this.panelExt1.Controls.Add(this.btnSearch);
            this.panelExt1.Controls.Add(this.btnApply);
            this.panelExt1.Location = new System.Drawing.Point(410, 83);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(372, 21);
            this.panelExt1.TabIndex = 3;
            // 
            // oD_MGMT_CD
            // 
            this.oD_MGMT_CD.AControl.AutoSkip = true;
            this.oD_MGMT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_MGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_MGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_MGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_MGMT_CD.AControl.Enabled = true;
            this.oD_MGMT_CD.AControl.FocusedSelectAll = true;
            this.oD_MGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oD_MGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oD_MGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_MGMT_CD.AControl.Name = "";
            this.oD_MGMT_CD.AControl.ReadOnly = true;
            this.oD_MGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_MGMT_CD.AControl.RequireInput = false;
            this.oD_MGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_MGMT_CD.AControl.SelectedAllEnabled = false;
            this.oD_MGMT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.oD_MGMT_CD.AControl.TabIndex = 1;
            this.oD_MGMT_CD.AControl.ValidCharacter = null;
            this.oD_MGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oD_MGMT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_MGMT_CD.AControlReadOnly = true;
            this.oD_MGMT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.oD_MGMT_CD.AControlValidCharacter = null;
            this.oD_MGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_MGMT_CD.BControlReadOnly = true;
            this.oD_MGMT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.oD_MGMT_CD.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.oD_MGMT_CD.Code1 = null;
            this.oD_MGMT_CD.Code2 = null;
            this.oD_MGMT_CD.Code3 = null;
            this.oD_MGMT_CD.CompanyCode = null;
            this.oD_MGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_MGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_MGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_MGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.oD_MGMT_CD.MultiLanguage = true;
            this.oD_MGMT_CD.Name = "oD_MGMT_CD";
            this.oD_MGMT_CD.SearchKeyword = null;
            this.oD_MGMT_CD.Size = new System.Drawing.Size(272, 18);
            this.oD_MGMT_CD.TabIndex = 3;
            this.oD_MGMT_CD.WhereClause = null;
            // 
            // oD_PJT_CD
            // 
            this.oD_PJT_CD.AControl.AutoSkip = true;
            this.oD_PJT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_PJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_PJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_PJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_PJT_CD.AControl.Enabled = true;
            this.oD_PJT_CD.AControl.FocusedSelectAll = true;
            this.oD_PJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oD_PJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oD_PJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oD_PJT_CD.AControl.Name = "";
            this.oD_PJT_CD.AControl.ReadOnly = true;
            this.oD_PJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_PJT_CD.AControl.RequireInput = false;
            this.oD_PJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_PJT_CD.AControl.SelectedAllEnabled = false;
            this.oD_PJT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.oD_PJT_CD.AControl.TabIndex = 1;
            this.oD_PJT_CD.AControl.ValidCharacter = null;
            this.oD_PJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oD_PJT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_PJT_CD.AControlReadOnly = true;
            this.oD_PJT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.oD_PJT_CD.AControlValidCharacter = null;
            this.oD_PJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_PJT_CD.BControlReadOnly = true;
            this.oD_PJT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.oD_PJT_CD.BindingColumnName = new string[] {
        "PJT_CD",
        "PJT_NM"};
            this.oD_PJT_CD.Code1 = null;
            this.oD_PJT_CD.Code2 = null;
            this.oD_PJT_CD.Code3 = null;
            this.oD_PJT_CD.CompanyCode = null;
            this.oD_PJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_PJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oD_PJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_PJT_CD.Location = new System.Drawing.Point(276, 1);
            this.oD_PJT_CD.MultiLanguage = true;
            this.oD_PJT_CD.Name = "oD_PJT_CD";
            this.oD_PJT_CD.SearchKeyword = null;
            this.oD_PJT_CD.Size = new System.Drawing.Size(270, 18);
            this.oD_PJT_CD.TabIndex = 4;
            this.oD_PJT_CD.WhereClause = null;
            // 
            // oD_REMARK_DC_D
            // 
            this.oD_REMARK_DC_D.AControl.AutoSkip = true;
            this.oD_REMARK_DC_D.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_REMARK_DC_D.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oD_REMARK_DC_D.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oD_REMARK_DC_D.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oD_REMARK_DC_D.AControl.Enabled = true;
            this.oD_REMARK_DC_D.AControl.FocusedSelectAll = true;
            this.oD_REMARK_DC_D.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oD_REMARK_DC_D.AControl.IsRaiseDataChangedEvent = false;
            this.oD_REMARK_DC_D.AControl.Location = new System.Drawing.Point(73, 0);
            this.oD_REMARK_DC_D.AControl.Name = "";
            this.oD_REMARK_DC_D.AControl.ReadOnly = true;
            this.oD_REMARK_DC_D.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_REMARK_DC_D.AControl.RequireInput = false;
            this.oD_REMARK_DC_D.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oD_REMARK_DC_D.AControl.SelectedAllEnabled = false;
            this.oD_REMARK_DC_D.AControl.Size = new System.Drawing.Size(150, 18);
            this.oD_REMARK_DC_D.AControl.TabIndex = 1;
            this.oD_REMARK_DC_D.AControl.ValidCharacter = null;
            this.oD_REMARK_DC_D.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oD_REMARK_DC_D.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oD_REMARK_DC_D.AControlReadOnly = true;
            this.oD_REMARK_DC_D.AControlSize = new System.Drawing.Size(150, 18);
            this.oD_REMARK_DC_D.AControlValidCharacter = null;
            this.oD_REMARK_DC_D.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_REMARK_DC_D.BindingColumnName = new string[] {
        "REMARK_DC_D"};
            this.oD_REMARK_DC_D.Code1 = null;
            this.oD_REMARK_DC_D.Code2 = null;
            this.oD_REMARK_DC_D.Code3 = null;
            this.oD_REMARK_DC_D.CompanyCode = null;
            this.oD_REMARK_DC_D.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oD_REMARK_DC_D.LabelSize = new System.Drawing.Size(70, 18);
            this.oD_REMARK_DC_D.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oD_REMARK_DC_D.Location = new System.Drawing.Point(548, 1);
            this.oD_REMARK_DC_D.Name = "oD_REMARK_DC_D";
            this.oD_REMARK_DC_D.SearchKeyword = null;
            this.oD_REMARK_DC_D.Size = new System.Drawing.Size(223, 18);
            this.oD_REMARK_DC_D.TabIndex = 5;
            this.oD_REMARK_DC_D.WhereClause = null;
            // 
            // oDL_MGMT_CD
            // 
            this.oDL_MGMT_CD.AControl.AutoSkip = true;
            this.oDL_MGMT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_MGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_MGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_MGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_MGMT_CD.AControl.Enabled = true;
            this.oDL_MGMT_CD.AControl.FocusedSelectAll = true;
            this.oDL_MGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_MGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_MGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDL_MGMT_CD.AControl.Name = "";
            this.oDL_MGMT_CD.AControl.ReadOnly = true;
            this.oDL_MGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_MGMT_CD.AControl.RequireInput = false;
            this.oDL_MGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_MGMT_CD.AControl.SelectedAllEnabled = false;
            this.oDL_MGMT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.oDL_MGMT_CD.AControl.TabIndex = 1;
            this.oDL_MGMT_CD.AControl.ValidCharacter = null;
            this.oDL_MGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_MGMT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_MGMT_CD.AControlReadOnly = true;
            this.oDL_MGMT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.oDL_MGMT_CD.AControlValidCharacter = null;
            this.oDL_MGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_MGMT_CD.BControlReadOnly = true;
            this.oDL_MGMT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.oDL_MGMT_CD.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.oDL_MGMT_CD.Code1 = null;
            this.oDL_MGMT_CD.Code2 = null;
            this.oDL_MGMT_CD.Code3 = null;
            this.oDL_MGMT_CD.CompanyCode = null;
            this.oDL_MGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_MGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDL_MGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_MGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.oDL_MGMT_CD.MultiLanguage = true;
            this.oDL_MGMT_CD.Name = "oDL_MGMT_CD";
            this.oDL_MGMT_CD.SearchKeyword = null;
            this.oDL_MGMT_CD.Size = new System.Drawing.Size(272, 18);
            this.oDL_MGMT_CD.TabIndex = 6;
            this.oDL_MGMT_CD.WhereClause = null;
            // 
            // oDL_PJT_CD
            // 
            this.oDL_PJT_CD.AControl.AutoSkip = true;
            this.oDL_PJT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_PJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_PJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_PJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_PJT_CD.AControl.Enabled = true;
            this.oDL_PJT_CD.AControl.FocusedSelectAll = true;
            this.oDL_PJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_PJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_PJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDL_PJT_CD.AControl.Name = "";
            this.oDL_PJT_CD.AControl.ReadOnly = true;
            this.oDL_PJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_PJT_CD.AControl.RequireInput = false;
            this.oDL_PJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_PJT_CD.AControl.SelectedAllEnabled = false;
            this.oDL_PJT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.oDL_PJT_CD.AControl.TabIndex = 1;
            this.oDL_PJT_CD.AControl.ValidCharacter = null;
            this.oDL_PJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_PJT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_PJT_CD.AControlReadOnly = true;
            this.oDL_PJT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.oDL_PJT_CD.AControlValidCharacter = null;
            this.oDL_PJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_PJT_CD.BControlReadOnly = true;
            this.oDL_PJT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.oDL_PJT_CD.BindingColumnName = new string[] {
        "PJT_CD",
        "PJT_NM"};
            this.oDL_PJT_CD.Code1 = null;
            this.oDL_PJT_CD.Code2 = null;
            this.oDL_PJT_CD.Code3 = null;
            this.oDL_PJT_CD.CompanyCode = null;
            this.oDL_PJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_PJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDL_PJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_PJT_CD.Location = new System.Drawing.Point(276, 1);
            this.oDL_PJT_CD.MultiLanguage = true;
            this.oDL_PJT_CD.Name = "oDL_PJT_CD";
            this.oDL_PJT_CD.SearchKeyword = null;
            this.oDL_PJT_CD.Size = new System.Drawing.Size(270, 18);
            this.oDL_PJT_CD.TabIndex = 7;
            this.oDL_PJT_CD.WhereClause = null;
            // 
            // oDL_REMARK_DC_D
            // 
            this.oDL_REMARK_DC_D.AControl.AutoSkip = true;
            this.oDL_REMARK_DC_D.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_DC_D.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_REMARK_DC_D.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_REMARK_DC_D.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_REMARK_DC_D.AControl.Enabled = true;
            this.oDL_REMARK_DC_D.AControl.FocusedSelectAll = true;
            this.oDL_REMARK_DC_D.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_REMARK_DC_D.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_REMARK_DC_D.AControl.Location = new System.Drawing.Point(73, 0);
            this.oDL_REMARK_DC_D.AControl.Name = "";
            this.oDL_REMARK_DC_D.AControl.ReadOnly = true;
            this.oDL_REMARK_DC_D.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_DC_D.AControl.RequireInput = false;
            this.oDL_REMARK_DC_D.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_REMARK_DC_D.AControl.SelectedAllEnabled = false;
            this.oDL_REMARK_DC_D.AControl.Size = new System.Drawing.Size(150, 18);
            this.oDL_REMARK_DC_D.AControl.TabIndex = 1;
            this.oDL_REMARK_DC_D.AControl.ValidCharacter = null;
            this.oDL_REMARK_DC_D.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_REMARK_DC_D.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_DC_D.AControlReadOnly = true;
            this.oDL_REMARK_DC_D.AControlSize = new System.Drawing.Size(150, 18);
            this.oDL_REMARK_DC_D.AControlValidCharacter = null;
            this.oDL_REMARK_DC_D.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REMARK_DC_D.BindingColumnName = new string[] {
        "REMARK_DC_D"};
            this.oDL_REMARK_DC_D.Code1 = null;
            this.oDL_REMARK_DC_D.Code2 = null;
            this.oDL_REMARK_DC_D.Code3 = null;
            this.oDL_REMARK_DC_D.CompanyCode = null;
            this.oDL_REMARK_DC_D.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REMARK_DC_D.LabelSize = new System.Drawing.Size(70, 18);
            this.oDL_REMARK_DC_D.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_REMARK_DC_D.Location = new System.Drawing.Point(548, 1);
            this.oDL_REMARK_DC_D.Name = "oDL_REMARK_DC_D";
            this.oDL_REMARK_DC_D.SearchKeyword = null;
            this.oDL_REMARK_DC_D.Size = new System.Drawing.Size(223, 18);
            this.oDL_REMARK_DC_D.TabIndex = 8;
            this.oDL_REMARK_DC_D.WhereClause = null;
            // 
            // oDL_REQEMP_CD
            // 
            this.oDL_REQEMP_CD.AControl.AutoSkip = true;
            this.oDL_REQEMP_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REQEMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_REQEMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_REQEMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_REQEMP_CD.AControl.Enabled = true;
            this.oDL_REQEMP_CD.AControl.FocusedSelectAll = true;
            this.oDL_REQEMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_REQEMP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_REQEMP_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDL_REQEMP_CD.AControl.Name = "";
            this.oDL_REQEMP_CD.AControl.ReadOnly = true;
            this.oDL_REQEMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REQEMP_CD.AControl.RequireInput = false;
            this.oDL_REQEMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_REQEMP_CD.AControl.SelectedAllEnabled = false;
            this.oDL_REQEMP_CD.AControl.Size = new System.Drawing.Size(204, 18);
            this.oDL_REQEMP_CD.AControl.TabIndex = 1;
            this.oDL_REQEMP_CD.AControl.ValidCharacter = null;
            this.oDL_REQEMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_REQEMP_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REQEMP_CD.AControlReadOnly = true;
            this.oDL_REQEMP_CD.AControlSize = new System.Drawing.Size(204, 18);
            this.oDL_REQEMP_CD.AControlValidCharacter = null;
            this.oDL_REQEMP_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REQEMP_CD.BindingColumnName = new string[] {
        "REQEMP_NM"};
            this.oDL_REQEMP_CD.Code1 = null;
            this.oDL_REQEMP_CD.Code2 = null;
            this.oDL_REQEMP_CD.Code3 = null;
            this.oDL_REQEMP_CD.CompanyCode = null;
            this.oDL_REQEMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REQEMP_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDL_REQEMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_REQEMP_CD.Location = new System.Drawing.Point(2, 1);
            this.oDL_REQEMP_CD.MultiLanguage = true;
            this.oDL_REQEMP_CD.Name = "oDL_REQEMP_CD";
            this.oDL_REQEMP_CD.SearchKeyword = null;
            this.oDL_REQEMP_CD.Size = new System.Drawing.Size(272, 18);
            this.oDL_REQEMP_CD.TabIndex = 4;
            this.oDL_REQEMP_CD.WhereClause = null;
            // 
            // oDL_REMARK_CD
            // 
            this.oDL_REMARK_CD.AControl.AutoSkip = true;
            this.oDL_REMARK_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_REMARK_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_REMARK_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_REMARK_CD.AControl.Enabled = true;
            this.oDL_REMARK_CD.AControl.FocusedSelectAll = true;
            this.oDL_REMARK_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_REMARK_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_REMARK_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDL_REMARK_CD.AControl.Name = "";
            this.oDL_REMARK_CD.AControl.ReadOnly = true;
            this.oDL_REMARK_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_CD.AControl.RequireInput = false;
            this.oDL_REMARK_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_REMARK_CD.AControl.SelectedAllEnabled = false;
            this.oDL_REMARK_CD.AControl.Size = new System.Drawing.Size(204, 18);
            this.oDL_REMARK_CD.AControl.TabIndex = 1;
            this.oDL_REMARK_CD.AControl.ValidCharacter = null;
            this.oDL_REMARK_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_REMARK_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_REMARK_CD.AControlReadOnly = true;
            this.oDL_REMARK_CD.AControlSize = new System.Drawing.Size(204, 18);
            this.oDL_REMARK_CD.AControlValidCharacter = null;
            this.oDL_REMARK_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REMARK_CD.BindingColumnName = new string[] {
        "REMARK_DC_H"};
            this.oDL_REMARK_CD.Code1 = null;
            this.oDL_REMARK_CD.Code2 = null;
            this.oDL_REMARK_CD.Code3 = null;
            this.oDL_REMARK_CD.CompanyCode = null;
            this.oDL_REMARK_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_REMARK_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oDL_REMARK_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_REMARK_CD.Location = new System.Drawing.Point(276, 1);
            this.oDL_REMARK_CD.Name = "oDL_REMARK_CD";
            this.oDL_REMARK_CD.SearchKeyword = null;
            this.oDL_REMARK_CD.Size = new System.Drawing.Size(270, 18);
            this.oDL_REMARK_CD.TabIndex = 5;
            this.oDL_REMARK_CD.WhereClause = null;
            // 
            // oDL_TR_CD
            // 
            this.oDL_TR_CD.AControl.AutoSkip = true;
            this.oDL_TR_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_TR_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDL_TR_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDL_TR_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDL_TR_CD.AControl.Enabled = true;
            this.oDL_TR_CD.AControl.FocusedSelectAll = true;
            this.oDL_TR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.oDL_TR_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oDL_TR_CD.AControl.Location = new System.Drawing.Point(73, 0);
            this.oDL_TR_CD.AControl.Name = "";
            this.oDL_TR_CD.AControl.ReadOnly = true;
            this.oDL_TR_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_TR_CD.AControl.RequireInput = false;
            this.oDL_TR_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDL_TR_CD.AControl.SelectedAllEnabled = false;
            this.oDL_TR_CD.AControl.Size = new System.Drawing.Size(150, 18);
            this.oDL_TR_CD.AControl.TabIndex = 1;
            this.oDL_TR_CD.AControl.ValidCharacter = null;
            this.oDL_TR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oDL_TR_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDL_TR_CD.AControlReadOnly = true;
            this.oDL_TR_CD.AControlSize = new System.Drawing.Size(150, 18);
            this.oDL_TR_CD.AControlValidCharacter = null;
            this.oDL_TR_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_TR_CD.BindingColumnName = new string[] {
        "ATTR_NM"};
            this.oDL_TR_CD.Code1 = null;
            this.oDL_TR_CD.Code2 = null;
            this.oDL_TR_CD.Code3 = null;
            this.oDL_TR_CD.CompanyCode = null;
            this.oDL_TR_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oDL_TR_CD.LabelSize = new System.Drawing.Size(70, 18);
            this.oDL_TR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDL_TR_CD.Location = new System.Drawing.Point(548, 1);
            this.oDL_TR_CD.MultiLanguage = true;
            this.oDL_TR_CD.Name = "oDL_TR_CD";
            this.oDL_TR_CD.SearchKeyword = null;
            this.oDL_TR_CD.Size = new System.Drawing.Size(223, 18);
            this.oDL_TR_CD.TabIndex = 9;
            this.oDL_TR_CD.WhereClause = null;
            // 
            // splitContainerExt2
            // 
            this.splitContainerExt2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainerExt2.Location = new System.Drawing.Point(0, 109);
            this.splitContainerExt2.Name = "splitContainerExt2";
            this.splitContainerExt2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerExt2.Panel1
            // 
            this.splitContainerExt2.Panel1.Controls.Add(this._flex_H);
            this.splitContainerExt2.Panel1MinSize = 0;
            // 
            // splitContainerExt2.Panel2
            // 
            this.splitContainerExt2.Panel2.Controls.Add(this.oneGrid3);
            this.splitContainerExt2.Panel2.Controls.Add(this._flex_D);
            this.splitContainerExt2.Panel2MinSize = 0;
            this.splitContainerExt2.Size = new System.Drawing.Size(786, 434);
            this.splitContainerExt2.SplitterDistance = 200;
            this.splitContainerExt2.TabIndex = 4;
            this.splitContainerExt2.TabStop = false;
            // 
            // _flex_H
            // 
            this._flex_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_H.EnableShowScroll = true;
            this._flex_H.Location = new System.Drawing.Point(0, 0);
            this._flex_H.Name = "_flex_H";
            this._flex_H.Size = new System.Drawing.Size(786, 200);
            this._flex_H.TabIndex = 1;
            this._flex_H.Text = "flexGrid1";
            // 
            // oneGrid3
            // 
            this.oneGrid3.AutoScroll = true;
            this.oneGrid3.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem4});
            this.oneGrid3.Location = new System.Drawing.Point(2, 188);
            this.oneGrid3.Name = "oneGrid3";
            this.oneGrid3.Size = new System.Drawing.Size(782, 38);
            this.oneGrid3.TabIndex = 2;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.o_REMARK_DC_D);
            this.oneGridItem4.Controls.Add(this.o_PJT_CD);
            this.oneGridItem4.Controls.Add(this.o_MGMT_CD);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Percent;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(772, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Percent;
            this.oneGridItem4.TabIndex = 0;
            // 
            // o_REMARK_DC_D
            // 
            this.o_REMARK_DC_D.AControl.AutoSkip = true;
            this.o_REMARK_DC_D.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_REMARK_DC_D.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.o_REMARK_DC_D.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.o_REMARK_DC_D.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.o_REMARK_DC_D.AControl.Enabled = true;
            this.o_REMARK_DC_D.AControl.FocusedSelectAll = true;
            this.o_REMARK_DC_D.AControl.ForeColor = System.Drawing.Color.Black;
            this.o_REMARK_DC_D.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.o_REMARK_DC_D.AControl.IsRaiseDataChangedEvent = false;
            this.o_REMARK_DC_D.AControl.Location = new System.Drawing.Point(73, 0);
            this.o_REMARK_DC_D.AControl.Name = "";
            this.o_REMARK_DC_D.AControl.ReadOnly = true;
            this.o_REMARK_DC_D.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_REMARK_DC_D.AControl.RequireInput = false;
            this.o_REMARK_DC_D.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.o_REMARK_DC_D.AControl.SelectedAllEnabled = false;
            this.o_REMARK_DC_D.AControl.Size = new System.Drawing.Size(150, 18);
            this.o_REMARK_DC_D.AControl.TabIndex = 1;
            this.o_REMARK_DC_D.AControl.TabStop = false;
            this.o_REMARK_DC_D.AControl.ValidCharacter = null;
            this.o_REMARK_DC_D.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.o_REMARK_DC_D.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_REMARK_DC_D.AControlReadOnly = true;
            this.o_REMARK_DC_D.AControlSize = new System.Drawing.Size(150, 18);
            this.o_REMARK_DC_D.AControlValidCharacter = null;
            this.o_REMARK_DC_D.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_REMARK_DC_D.BindingColumnName = new string[] {
        "REMARK_DC_D"};
            this.o_REMARK_DC_D.Code1 = null;
            this.o_REMARK_DC_D.Code2 = null;
            this.o_REMARK_DC_D.Code3 = null;
            this.o_REMARK_DC_D.CompanyCode = null;
            this.o_REMARK_DC_D.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_REMARK_DC_D.LabelSize = new System.Drawing.Size(70, 18);
            this.o_REMARK_DC_D.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1302, "비고(내역)");
            this.o_REMARK_DC_D.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.o_REMARK_DC_D.Location = new System.Drawing.Point(548, 1);
            this.o_REMARK_DC_D.Name = "o_REMARK_DC_D";
            this.o_REMARK_DC_D.SearchKeyword = null;
            this.o_REMARK_DC_D.Size = new System.Drawing.Size(223, 18);
            this.o_REMARK_DC_D.TabIndex = 7;
            this.o_REMARK_DC_D.Text = "l_Text8";
            this.o_REMARK_DC_D.WhereClause = null;
            // 
            // o_PJT_CD
            // 
            this.o_PJT_CD.AControl.AutoSkip = true;
            this.o_PJT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_PJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.o_PJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.o_PJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.o_PJT_CD.AControl.Enabled = true;
            this.o_PJT_CD.AControl.FocusedSelectAll = true;
            this.o_PJT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.o_PJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.o_PJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.o_PJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.o_PJT_CD.AControl.Name = "";
            this.o_PJT_CD.AControl.ReadOnly = true;
            this.o_PJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_PJT_CD.AControl.RequireInput = false;
            this.o_PJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.o_PJT_CD.AControl.SelectedAllEnabled = false;
            this.o_PJT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.o_PJT_CD.AControl.TabIndex = 1;
            this.o_PJT_CD.AControl.ValidCharacter = null;
            this.o_PJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.o_PJT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_PJT_CD.AControlReadOnly = true;
            this.o_PJT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.o_PJT_CD.AControlValidCharacter = null;
            this.o_PJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_PJT_CD.BControlReadOnly = true;
            this.o_PJT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.o_PJT_CD.BindingColumnName = new string[] {
        "PJT_CD",
        "PJT_NM"};
            this.o_PJT_CD.Code1 = null;
            this.o_PJT_CD.Code2 = null;
            this.o_PJT_CD.Code3 = null;
            this.o_PJT_CD.CompanyCode = null;
            this.o_PJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_PJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.o_PJT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트");
            this.o_PJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.o_PJT_CD.Location = new System.Drawing.Point(276, 1);
            this.o_PJT_CD.MultiLanguage = true;
            this.o_PJT_CD.Name = "o_PJT_CD";
            this.o_PJT_CD.SearchKeyword = null;
            this.o_PJT_CD.Size = new System.Drawing.Size(270, 18);
            this.o_PJT_CD.TabIndex = 6;
            this.o_PJT_CD.Text = "l_Text_Text1";
            this.o_PJT_CD.WhereClause = null;
            // 
            // o_MGMT_CD
            // 
            this.o_MGMT_CD.AControl.AutoSkip = true;
            this.o_MGMT_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_MGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.o_MGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.o_MGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.o_MGMT_CD.AControl.Enabled = true;
            this.o_MGMT_CD.AControl.FocusedSelectAll = true;
            this.o_MGMT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.o_MGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ByteCodeOnly;
            this.o_MGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.o_MGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.o_MGMT_CD.AControl.Name = "";
            this.o_MGMT_CD.AControl.ReadOnly = true;
            this.o_MGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_MGMT_CD.AControl.RequireInput = false;
            this.o_MGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.o_MGMT_CD.AControl.SelectedAllEnabled = false;
            this.o_MGMT_CD.AControl.Size = new System.Drawing.Size(80, 18);
            this.o_MGMT_CD.AControl.TabIndex = 1;
            this.o_MGMT_CD.AControl.ValidCharacter = null;
            this.o_MGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.o_MGMT_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.o_MGMT_CD.AControlReadOnly = true;
            this.o_MGMT_CD.AControlSize = new System.Drawing.Size(80, 18);
            this.o_MGMT_CD.AControlValidCharacter = null;
            this.o_MGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_MGMT_CD.BControlReadOnly = true;
            this.o_MGMT_CD.BControlSize = new System.Drawing.Size(120, 18);
            this.o_MGMT_CD.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.o_MGMT_CD.Code1 = null;
            this.o_MGMT_CD.Code2 = null;
            this.o_MGMT_CD.Code3 = null;
            this.o_MGMT_CD.CompanyCode = null;
            this.o_MGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.o_MGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.o_MGMT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1033, "관리구분");
            this.o_MGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.o_MGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.o_MGMT_CD.MultiLanguage = true;
            this.o_MGMT_CD.Name = "o_MGMT_CD";
            this.o_MGMT_CD.SearchKeyword = null;
            this.o_MGMT_CD.Size = new System.Drawing.Size(272, 18);
            this.o_MGMT_CD.TabIndex = 4;
            this.o_MGMT_CD.Text = "l_Text_Text1";
            this.o_MGMT_CD.WhereClause = null;
            // 
            // _flex_D
            // 
            this._flex_D.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex_D.EnableShowScroll = true;
            this._flex_D.Location = new System.Drawing.Point(0, 0);
            this._flex_D.Name = "_flex_D";
            this._flex_D.Size = new System.Drawing.Size(786, 184);
            this._flex_D.TabIndex = 1;
            this._flex_D.Text = "flexGrid1";
            // 
            // PMA0510_GET_EST_38463
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "PMA0510_GET_EST_38463";
            this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1398, "견적적용창");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oReq_Dt)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            this.oneGridItem3.ResumeLayout(false);
            this.panelExt1.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            this.splitContainerExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_H)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_D)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

	}
}
