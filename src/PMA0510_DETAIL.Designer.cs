using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Pages.Common;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    partial class PMA0510_DETAIL
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.oPay_Cd = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oDelcon_Dc = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Base1 = new Selneza.Asp.Windows.BpControls.L_Base();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oRemark_Dc1 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oRemark_Dc2 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oRemark_Dc3 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btnApply = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPay_Cd.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPay_Cd.CControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDelcon_Dc.AControl)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            this.oneGridItem5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc1.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc2.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc3.AControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(450, 217);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem5,
            this.oneGridItem6,
            this.oneGridItem7,
            this.oneGridItem8});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(450, 217);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.oPay_Cd);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oPay_Cd
            // 
            this.oPay_Cd.AControl.AutoSkip = true;
            this.oPay_Cd.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oPay_Cd.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPay_Cd.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPay_Cd.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPay_Cd.AControl.Enabled = true;
            this.oPay_Cd.AControl.FocusedSelectAll = true;
            this.oPay_Cd.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oPay_Cd.AControl.IsRaiseDataChangedEvent = false;
            this.oPay_Cd.AControl.Location = new System.Drawing.Point(63, 0);
            this.oPay_Cd.AControl.Name = "";
            this.oPay_Cd.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPay_Cd.AControl.RequireInput = false;
            this.oPay_Cd.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPay_Cd.AControl.SelectedAllEnabled = false;
            this.oPay_Cd.AControl.Size = new System.Drawing.Size(105, 18);
            this.oPay_Cd.AControl.TabIndex = 1;
            this.oPay_Cd.AControl.Text_NM = "";
            this.oPay_Cd.AControl.Text_NMK = "";
            this.oPay_Cd.AControl.ValidCharacter = null;
            this.oPay_Cd.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPay_Cd.AControlAutoSkip = true;
            this.oPay_Cd.AControlBackColor = System.Drawing.SystemColors.Window;
            this.oPay_Cd.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPay_Cd.AControlEnabled = true;
            this.oPay_Cd.AControlMaxLength = 10;
            this.oPay_Cd.AControlReadOnly = false;
            this.oPay_Cd.AControlSelectedAllEnabled = false;
            this.oPay_Cd.AControlSize = new System.Drawing.Size(105, 18);
            this.oPay_Cd.AControlText = "";
            this.oPay_Cd.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oPay_Cd.AControlValidCharacter = null;
            this.oPay_Cd.AllowEmptyString = true;
            this.oPay_Cd.AllowMultiSelect = false;
            this.oPay_Cd.AllowPreLoading = true;
            this.oPay_Cd.AllowShowDetailSearch = false;
            this.oPay_Cd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oPay_Cd.BindingColumnName = null;
            this.oPay_Cd.CanShowMultiLangDialog = false;
            // 
            // oPay_Cd.CControl
            // 
            this.oPay_Cd.CControl.AutoSkip = true;
            this.oPay_Cd.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPay_Cd.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPay_Cd.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPay_Cd.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPay_Cd.CControl.Enabled = false;
            this.oPay_Cd.CControl.FocusedSelectAll = true;
            this.oPay_Cd.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oPay_Cd.CControl.IsRaiseDataChangedEvent = false;
            this.oPay_Cd.CControl.Location = new System.Drawing.Point(190, 0);
            this.oPay_Cd.CControl.Name = "";
            this.oPay_Cd.CControl.ReadOnly = true;
            this.oPay_Cd.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPay_Cd.CControl.RequireInput = false;
            this.oPay_Cd.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPay_Cd.CControl.SelectedAllEnabled = false;
            this.oPay_Cd.CControl.Size = new System.Drawing.Size(240, 18);
            this.oPay_Cd.CControl.TabIndex = 3;
            this.oPay_Cd.CControl.TabStop = false;
            this.oPay_Cd.CControl.Text_NM = "";
            this.oPay_Cd.CControl.Text_NMK = "";
            this.oPay_Cd.CControl.ValidCharacter = null;
            this.oPay_Cd.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPay_Cd.CControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPay_Cd.CControlBoderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPay_Cd.CControlEnabled = false;
            this.oPay_Cd.CControlMaxLength = 32767;
            this.oPay_Cd.CControlReadOnly = true;
            this.oPay_Cd.CControlSize = new System.Drawing.Size(240, 18);
            this.oPay_Cd.CControlText = "";
            this.oPay_Cd.CControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oPay_Cd.Code1 = null;
            this.oPay_Cd.Code2 = "PC";
            this.oPay_Cd.Code3 = null;
            this.oPay_Cd.CompanyCode = null;
            this.oPay_Cd.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeName;
            this.oPay_Cd.EnableShowHelpDialog = true;
            this.oPay_Cd.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF._정산유형;
            this.oPay_Cd.IsNotClear = false;
            this.oPay_Cd.IsRequireControl = false;
            this.oPay_Cd.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oPay_Cd.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oPay_Cd.LabelSize = new System.Drawing.Size(60, 18);
            this.oPay_Cd.LabelText = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1000, "지불조건");
            this.oPay_Cd.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPay_Cd.LabeTextBold = false;
            this.oPay_Cd.Location = new System.Drawing.Point(2, 1);
            this.oPay_Cd.MultiLanguage = false;
            this.oPay_Cd.Name = "oPay_Cd";
            this.oPay_Cd.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.oPay_Cd.SearchKeyword = null;
            this.oPay_Cd.Size = new System.Drawing.Size(434, 18);
            this.oPay_Cd.TabIndex = 0;
            this.oPay_Cd.Text = "l_Text_Button_Text1";
            this.oPay_Cd.WhereClause = null;
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.oDelcon_Dc);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem2.TabIndex = 1;
            // 
            // oDelcon_Dc
            // 
            this.oDelcon_Dc.AControl.AutoSkip = true;
            this.oDelcon_Dc.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oDelcon_Dc.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDelcon_Dc.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDelcon_Dc.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDelcon_Dc.AControl.Enabled = true;
            this.oDelcon_Dc.AControl.FocusedSelectAll = true;
            this.oDelcon_Dc.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oDelcon_Dc.AControl.IsRaiseDataChangedEvent = false;
            this.oDelcon_Dc.AControl.Location = new System.Drawing.Point(63, 0);
            this.oDelcon_Dc.AControl.Name = "";
            this.oDelcon_Dc.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDelcon_Dc.AControl.RequireInput = false;
            this.oDelcon_Dc.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDelcon_Dc.AControl.SelectedAllEnabled = false;
            this.oDelcon_Dc.AControl.Size = new System.Drawing.Size(367, 18);
            this.oDelcon_Dc.AControl.TabIndex = 1;
            this.oDelcon_Dc.AControl.Text_NM = "";
            this.oDelcon_Dc.AControl.Text_NMK = "";
            this.oDelcon_Dc.AControl.ValidCharacter = null;
            this.oDelcon_Dc.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDelcon_Dc.AControlAutoSkip = true;
            this.oDelcon_Dc.AControlBackColor = System.Drawing.SystemColors.Window;
            this.oDelcon_Dc.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDelcon_Dc.AControlEnabled = true;
            this.oDelcon_Dc.AControlMaxLength = 60;
            this.oDelcon_Dc.AControlReadOnly = false;
            this.oDelcon_Dc.AControlSelectedAllEnabled = false;
            this.oDelcon_Dc.AControlSize = new System.Drawing.Size(367, 18);
            this.oDelcon_Dc.AControlText = "";
            this.oDelcon_Dc.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oDelcon_Dc.AControlValidCharacter = null;
            this.oDelcon_Dc.AllowEmptyString = true;
            this.oDelcon_Dc.AllowMultiSelect = false;
            this.oDelcon_Dc.AllowPreLoading = true;
            this.oDelcon_Dc.AllowShowDetailSearch = false;
            this.oDelcon_Dc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oDelcon_Dc.BindingColumnName = null;
            this.oDelcon_Dc.CanShowMultiLangDialog = false;
            this.oDelcon_Dc.Code1 = null;
            this.oDelcon_Dc.Code2 = null;
            this.oDelcon_Dc.Code3 = null;
            this.oDelcon_Dc.CompanyCode = null;
            this.oDelcon_Dc.EnableShowHelpDialog = true;
            this.oDelcon_Dc.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
            this.oDelcon_Dc.IsNotClear = false;
            this.oDelcon_Dc.IsRequireControl = false;
            this.oDelcon_Dc.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oDelcon_Dc.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oDelcon_Dc.LabelSize = new System.Drawing.Size(60, 18);
            this.oDelcon_Dc.LabelText = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1001, "인도조건");
            this.oDelcon_Dc.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDelcon_Dc.LabeTextBold = false;
            this.oDelcon_Dc.Location = new System.Drawing.Point(2, 1);
            this.oDelcon_Dc.MultiLanguage = false;
            this.oDelcon_Dc.Name = "oDelcon_Dc";
            this.oDelcon_Dc.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.oDelcon_Dc.SearchKeyword = null;
            this.oDelcon_Dc.Size = new System.Drawing.Size(434, 18);
            this.oDelcon_Dc.TabIndex = 0;
            this.oDelcon_Dc.Text = "l_Text1";
            this.oDelcon_Dc.WhereClause = null;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem3.TabIndex = 2;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.l_Base1);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem4.TabIndex = 3;
            // 
            // l_Base1
            // 
            this.l_Base1.AllowEmptyString = true;
            this.l_Base1.AllowMultiSelect = false;
            this.l_Base1.AllowPreLoading = true;
            this.l_Base1.AllowShowDetailSearch = false;
            this.l_Base1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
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
            this.l_Base1.LabelSize = new System.Drawing.Size(60, 18);
            this.l_Base1.LabelText = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1002, "참고사항");
            this.l_Base1.LabeTextBold = false;
            this.l_Base1.Location = new System.Drawing.Point(2, 1);
            this.l_Base1.MultiLanguage = false;
            this.l_Base1.Name = "l_Base1";
            this.l_Base1.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.l_Base1.SearchKeyword = null;
            this.l_Base1.Size = new System.Drawing.Size(434, 18);
            this.l_Base1.TabIndex = 0;
            this.l_Base1.TabStop = false;
            this.l_Base1.Text = "l_Base1";
            this.l_Base1.WhereClause = null;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem5.Controls.Add(this.oRemark_Dc1);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem5.TabIndex = 4;
            // 
            // oRemark_Dc1
            // 
            this.oRemark_Dc1.AControl.AutoSkip = true;
            this.oRemark_Dc1.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc1.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oRemark_Dc1.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc1.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oRemark_Dc1.AControl.Enabled = true;
            this.oRemark_Dc1.AControl.FocusedSelectAll = true;
            this.oRemark_Dc1.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oRemark_Dc1.AControl.IsRaiseDataChangedEvent = false;
            this.oRemark_Dc1.AControl.Location = new System.Drawing.Point(63, 0);
            this.oRemark_Dc1.AControl.Name = "";
            this.oRemark_Dc1.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oRemark_Dc1.AControl.RequireInput = false;
            this.oRemark_Dc1.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oRemark_Dc1.AControl.SelectedAllEnabled = false;
            this.oRemark_Dc1.AControl.Size = new System.Drawing.Size(367, 18);
            this.oRemark_Dc1.AControl.TabIndex = 1;
            this.oRemark_Dc1.AControl.Text_NM = "";
            this.oRemark_Dc1.AControl.Text_NMK = "";
            this.oRemark_Dc1.AControl.ValidCharacter = null;
            this.oRemark_Dc1.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oRemark_Dc1.AControlAutoSkip = true;
            this.oRemark_Dc1.AControlBackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc1.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc1.AControlEnabled = true;
            this.oRemark_Dc1.AControlMaxLength = 60;
            this.oRemark_Dc1.AControlReadOnly = false;
            this.oRemark_Dc1.AControlSelectedAllEnabled = false;
            this.oRemark_Dc1.AControlSize = new System.Drawing.Size(367, 18);
            this.oRemark_Dc1.AControlText = "";
            this.oRemark_Dc1.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oRemark_Dc1.AControlValidCharacter = null;
            this.oRemark_Dc1.AllowEmptyString = true;
            this.oRemark_Dc1.AllowMultiSelect = false;
            this.oRemark_Dc1.AllowPreLoading = true;
            this.oRemark_Dc1.AllowShowDetailSearch = false;
            this.oRemark_Dc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc1.BindingColumnName = null;
            this.oRemark_Dc1.CanShowMultiLangDialog = false;
            this.oRemark_Dc1.Code1 = null;
            this.oRemark_Dc1.Code2 = null;
            this.oRemark_Dc1.Code3 = null;
            this.oRemark_Dc1.CompanyCode = null;
            this.oRemark_Dc1.EnableShowHelpDialog = true;
            this.oRemark_Dc1.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
            this.oRemark_Dc1.IsNotClear = false;
            this.oRemark_Dc1.IsRequireControl = false;
            this.oRemark_Dc1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc1.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oRemark_Dc1.LabelSize = new System.Drawing.Size(60, 18);
            this.oRemark_Dc1.LabelText = "①";
            this.oRemark_Dc1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oRemark_Dc1.LabeTextBold = false;
            this.oRemark_Dc1.Location = new System.Drawing.Point(2, 1);
            this.oRemark_Dc1.MultiLanguage = false;
            this.oRemark_Dc1.Name = "oRemark_Dc1";
            this.oRemark_Dc1.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.oRemark_Dc1.SearchKeyword = null;
            this.oRemark_Dc1.Size = new System.Drawing.Size(434, 18);
            this.oRemark_Dc1.TabIndex = 0;
            this.oRemark_Dc1.Text = "l_Text2";
            this.oRemark_Dc1.WhereClause = null;
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem6.Controls.Add(this.oRemark_Dc2);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 110);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem6.TabIndex = 5;
            // 
            // oRemark_Dc2
            // 
            this.oRemark_Dc2.AControl.AutoSkip = true;
            this.oRemark_Dc2.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oRemark_Dc2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oRemark_Dc2.AControl.Enabled = true;
            this.oRemark_Dc2.AControl.FocusedSelectAll = true;
            this.oRemark_Dc2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oRemark_Dc2.AControl.IsRaiseDataChangedEvent = false;
            this.oRemark_Dc2.AControl.Location = new System.Drawing.Point(63, 0);
            this.oRemark_Dc2.AControl.Name = "";
            this.oRemark_Dc2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oRemark_Dc2.AControl.RequireInput = false;
            this.oRemark_Dc2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oRemark_Dc2.AControl.SelectedAllEnabled = false;
            this.oRemark_Dc2.AControl.Size = new System.Drawing.Size(367, 18);
            this.oRemark_Dc2.AControl.TabIndex = 1;
            this.oRemark_Dc2.AControl.Text_NM = "";
            this.oRemark_Dc2.AControl.Text_NMK = "";
            this.oRemark_Dc2.AControl.ValidCharacter = null;
            this.oRemark_Dc2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oRemark_Dc2.AControlAutoSkip = true;
            this.oRemark_Dc2.AControlBackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc2.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc2.AControlEnabled = true;
            this.oRemark_Dc2.AControlMaxLength = 60;
            this.oRemark_Dc2.AControlReadOnly = false;
            this.oRemark_Dc2.AControlSelectedAllEnabled = false;
            this.oRemark_Dc2.AControlSize = new System.Drawing.Size(367, 18);
            this.oRemark_Dc2.AControlText = "";
            this.oRemark_Dc2.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oRemark_Dc2.AControlValidCharacter = null;
            this.oRemark_Dc2.AllowEmptyString = true;
            this.oRemark_Dc2.AllowMultiSelect = false;
            this.oRemark_Dc2.AllowPreLoading = true;
            this.oRemark_Dc2.AllowShowDetailSearch = false;
            this.oRemark_Dc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc2.BindingColumnName = null;
            this.oRemark_Dc2.CanShowMultiLangDialog = false;
            this.oRemark_Dc2.Code1 = null;
            this.oRemark_Dc2.Code2 = null;
            this.oRemark_Dc2.Code3 = null;
            this.oRemark_Dc2.CompanyCode = null;
            this.oRemark_Dc2.EnableShowHelpDialog = true;
            this.oRemark_Dc2.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
            this.oRemark_Dc2.IsNotClear = false;
            this.oRemark_Dc2.IsRequireControl = false;
            this.oRemark_Dc2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc2.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oRemark_Dc2.LabelSize = new System.Drawing.Size(60, 18);
            this.oRemark_Dc2.LabelText = "②";
            this.oRemark_Dc2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oRemark_Dc2.LabeTextBold = false;
            this.oRemark_Dc2.Location = new System.Drawing.Point(2, 1);
            this.oRemark_Dc2.MultiLanguage = false;
            this.oRemark_Dc2.Name = "oRemark_Dc2";
            this.oRemark_Dc2.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.oRemark_Dc2.SearchKeyword = null;
            this.oRemark_Dc2.Size = new System.Drawing.Size(434, 18);
            this.oRemark_Dc2.TabIndex = 0;
            this.oRemark_Dc2.Text = "l_Text3";
            this.oRemark_Dc2.WhereClause = null;
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem7.Controls.Add(this.oRemark_Dc3);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Custom;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 132);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSize;
            this.oneGridItem7.TabIndex = 6;
            // 
            // oRemark_Dc3
            // 
            this.oRemark_Dc3.AControl.AutoSkip = true;
            this.oRemark_Dc3.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc3.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oRemark_Dc3.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc3.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oRemark_Dc3.AControl.Enabled = true;
            this.oRemark_Dc3.AControl.FocusedSelectAll = true;
            this.oRemark_Dc3.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.UpperCase;
            this.oRemark_Dc3.AControl.IsRaiseDataChangedEvent = false;
            this.oRemark_Dc3.AControl.Location = new System.Drawing.Point(63, 0);
            this.oRemark_Dc3.AControl.Name = "";
            this.oRemark_Dc3.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oRemark_Dc3.AControl.RequireInput = false;
            this.oRemark_Dc3.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oRemark_Dc3.AControl.SelectedAllEnabled = false;
            this.oRemark_Dc3.AControl.Size = new System.Drawing.Size(367, 18);
            this.oRemark_Dc3.AControl.TabIndex = 1;
            this.oRemark_Dc3.AControl.Text_NM = "";
            this.oRemark_Dc3.AControl.Text_NMK = "";
            this.oRemark_Dc3.AControl.ValidCharacter = null;
            this.oRemark_Dc3.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oRemark_Dc3.AControlAutoSkip = true;
            this.oRemark_Dc3.AControlBackColor = System.Drawing.SystemColors.Window;
            this.oRemark_Dc3.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oRemark_Dc3.AControlEnabled = true;
            this.oRemark_Dc3.AControlMaxLength = 60;
            this.oRemark_Dc3.AControlReadOnly = false;
            this.oRemark_Dc3.AControlSelectedAllEnabled = false;
            this.oRemark_Dc3.AControlSize = new System.Drawing.Size(367, 18);
            this.oRemark_Dc3.AControlText = "";
            this.oRemark_Dc3.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oRemark_Dc3.AControlValidCharacter = null;
            this.oRemark_Dc3.AllowEmptyString = true;
            this.oRemark_Dc3.AllowMultiSelect = false;
            this.oRemark_Dc3.AllowPreLoading = true;
            this.oRemark_Dc3.AllowShowDetailSearch = false;
            this.oRemark_Dc3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc3.BindingColumnName = null;
            this.oRemark_Dc3.CanShowMultiLangDialog = false;
            this.oRemark_Dc3.Code1 = null;
            this.oRemark_Dc3.Code2 = null;
            this.oRemark_Dc3.Code3 = null;
            this.oRemark_Dc3.CompanyCode = null;
            this.oRemark_Dc3.EnableShowHelpDialog = true;
            this.oRemark_Dc3.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.NONE;
            this.oRemark_Dc3.IsNotClear = false;
            this.oRemark_Dc3.IsRequireControl = false;
            this.oRemark_Dc3.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oRemark_Dc3.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oRemark_Dc3.LabelSize = new System.Drawing.Size(60, 18);
            this.oRemark_Dc3.LabelText = "③";
            this.oRemark_Dc3.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oRemark_Dc3.LabeTextBold = false;
            this.oRemark_Dc3.Location = new System.Drawing.Point(2, 1);
            this.oRemark_Dc3.MultiLanguage = false;
            this.oRemark_Dc3.Name = "oRemark_Dc3";
            this.oRemark_Dc3.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.AND;
            this.oRemark_Dc3.SearchKeyword = null;
            this.oRemark_Dc3.Size = new System.Drawing.Size(434, 18);
            this.oRemark_Dc3.TabIndex = 0;
            this.oRemark_Dc3.Text = "l_Text4";
            this.oRemark_Dc3.WhereClause = null;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem8.Controls.Add(this.btnCancel);
            this.oneGridItem8.Controls.Add(this.btnApply);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.GridDefault;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 154);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(440, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.GridDefault;
            this.oneGridItem8.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(338, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 20);
            this.btnCancel.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.Line;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1006, "취소");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnApply.Location = new System.Drawing.Point(237, 1);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(93, 20);
            this.btnApply.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.Line;
            this.btnApply.TabIndex = 0;
            this.btnApply.TabStop = false;
            this.btnApply.Text = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1007, "확인");
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // PMA0510_DETAIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 274);
            this.Name = "PMA0510_DETAIL";
            this.TitleText = global::Selneza.Asp.Pages.Common.LangUtil.GetLangString(global::Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1008, "상세내역 조회/기록");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPay_Cd.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPay_Cd.CControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDelcon_Dc.AControl)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            this.oneGridItem5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc1.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc2.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oRemark_Dc3.AControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private L_Text_Button_Text oPay_Cd;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private L_Text oDelcon_Dc;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private L_Base l_Base1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private L_Text oRemark_Dc1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
        private L_Text oRemark_Dc2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
        private L_Text oRemark_Dc3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
        private RoundedButton btnCancel;
        private RoundedButton btnApply;
    }
}
