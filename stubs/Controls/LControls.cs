// Stand-in for the framework's labelled input controls (L_* family, BpButton): a label and input boxes laid out left to right.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.BpControls
{
    public class BpButton : Selneza.BCL.Windows.Controls.Button
    {
    }

    public class L_Base : UserControl
    {
        protected const int Gap = 3;
        private static readonly Color RequiredColor = Color.FromArgb(255, 255, 199);
        private readonly Label label = new Label();
        private Size labelSize = new Size(60, 18);
        private Size aControlSize;
        private bool visibleLabel = true;
        private bool requiredInput;
        private bool dirty;
        private bool loading;

        public L_Base()
        {
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(label);
            Size = new Size(200, 18);
        }

        internal event EventHandler UserCommitted;

        public string LabelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public Size LabelSize
        {
            get { return labelSize; }
            set { labelSize = value; PerformLayout(); }
        }

        public Color LabelBackColor
        {
            get { return label.BackColor; }
            set { label.BackColor = value; }
        }

        public Color LabelForeColor
        {
            get { return label.ForeColor; }
            set { label.ForeColor = value; }
        }

        public ContentAlignment LabelTextAlign
        {
            get { return label.TextAlign; }
            set { label.TextAlign = value; }
        }

        public bool LabeTextBold
        {
            get { return label.Font.Bold; }
            set { label.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        public bool VisibleLabel
        {
            get { return visibleLabel; }
            set { visibleLabel = value; label.Visible = value; PerformLayout(); }
        }

        public Size AControlSize
        {
            get { return aControlSize; }
            set { aControlSize = value; PerformLayout(); }
        }

        public virtual string AControlText
        {
            get { return ABox == null ? "" : ABox.Text; }
            set { if (ABox != null) ABox.Text = value ?? ""; PageSet(); }
        }

        public bool AControlReadOnly
        {
            get { return EditBox != null && EditBox.ReadOnly; }
            set { if (EditBox != null) EditBox.ReadOnly = value; }
        }

        public Color AControlBackColor
        {
            get { return Box == null ? BackColor : Box.BackColor; }
            set { if (Box != null) Box.BackColor = value; }
        }

        public BorderStyle AControlBorderStyle
        {
            get { return EditBox == null ? BorderStyle.None : EditBox.BorderStyle; }
            set { if (EditBox != null) EditBox.BorderStyle = value; }
        }

        public bool AControlEnabled
        {
            get { return ABox != null && ABox.Enabled; }
            set { if (ABox != null) ABox.Enabled = value; }
        }

        public HorizontalAlignment AControlTextAlign
        {
            get
            {
                TextBox text = EditBox as TextBox;
                MaskedTextBox mask = EditBox as MaskedTextBox;
                return text != null ? text.TextAlign : mask != null ? mask.TextAlign : HorizontalAlignment.Left;
            }
            set
            {
                TextBox text = EditBox as TextBox;
                MaskedTextBox mask = EditBox as MaskedTextBox;
                if (text != null) text.TextAlign = value;
                if (mask != null) mask.TextAlign = value;
            }
        }

        public bool RequiredInput
        {
            get { return requiredInput; }
            set
            {
                requiredInput = value;
                if (value && Box != null) Box.BackColor = RequiredColor;
            }
        }

        public bool AllowEmptyString { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool AllowPreLoading { get; set; }
        public bool AllowShowDetailSearch { get; set; }
        public string[] BindingColumnName { get; set; }
        public bool CanShowMultiLangDialog { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string CompanyCode { get; set; }
        public DisplayOptionType DisplayOption { get; set; }
        public CODEHELP_DEF HelpID { get; set; }
        public bool IsNotClear { get; set; }
        public bool IsRequireControl { get; set; }
        public bool MultiLanguage { get; set; }
        public CustomHelpDlgOperation OPType { get; set; }
        public string SearchKeyword { get; set; }
        public string WhereClause { get; set; }

        public void RemoveMeFromParent()
        {
            if (Parent != null)
                Parent.Controls.Remove(this);
        }

        internal virtual Control ABox { get { return null; } }

        internal virtual string SecondText
        {
            get { return null; }
            set { }
        }

        internal bool IsEditing { get { return dirty; } }

        // Shows values from the bound grid row; these are not user edits.
        internal void ShowBoundValues(string first, string second)
        {
            loading = true;
            try
            {
                AControlText = first;
                if (second != null)
                    SecondText = second;
            }
            finally
            {
                loading = false;
            }
        }

        internal bool CanTakeFocus
        {
            get { return ABox != null && ABox.Enabled && !(EditBox != null && EditBox.ReadOnly); }
        }

        internal Control FocusTarget { get { return (Control)EditBox ?? ABox; } }

        internal TextBoxBase EditBox
        {
            get
            {
                DateTextBox date = ABox as DateTextBox;
                return date != null ? date.MaskEditBox : ABox as TextBoxBase;
            }
        }

        private Control Box { get { return (Control)EditBox ?? ABox; } }

        protected int BoxHeight
        {
            get { return aControlSize.Height > 0 ? Math.Min(aControlSize.Height, Math.Max(Height, 1)) : Height; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (FocusTarget != null && FocusTarget.CanFocus)
                FocusTarget.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 0;
            if (visibleLabel)
            {
                label.SetBounds(0, 0, labelSize.Width, labelSize.Height > 0 ? labelSize.Height : Height);
                x = labelSize.Width + Gap;
            }
            LayoutBoxes(x);
        }

        protected virtual void LayoutBoxes(int x)
        {
        }

        // Places a box at x with the given width (the rest of the control when 0) and returns the x after it.
        protected int Place(Control box, int x, int width)
        {
            if (width <= 0)
                width = Math.Max(0, Width - x);
            if (box.Dock == DockStyle.None)
                box.SetBounds(x, 0, width, BoxHeight);
            return x + width;
        }

        // A box edited by the user is committed when it is validated (focus leaves it), or earlier by its panel.
        protected void WatchBox(Control box)
        {
            box.TextChanged += delegate { if (!loading && box.ContainsFocus) dirty = true; };
            box.Validated += delegate { CommitEdit(); };
        }

        internal void CommitEdit()
        {
            if (!dirty)
                return;
            dirty = false;
            OnUserCommit();
        }

        // A value that the page puts into a box is committed at once, as the user's edit is.
        protected void PageSet()
        {
            if (loading)
                return;
            dirty = false;
            RaiseCommitted();
        }

        protected void ClearEditing()
        {
            dirty = false;
        }

        protected virtual void OnUserCommit()
        {
            RaiseCommitted();
        }

        protected void RaiseCommitted()
        {
            if (UserCommitted != null)
                UserCommitted(this, EventArgs.Empty);
        }
    }

    public class L_Text : L_Base
    {
        private readonly TextBoxExt aControl = new TextBoxExt();

        public L_Text()
        {
            aControl.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(aControl);
            WatchBox(aControl);
        }

        public TextBoxExt AControl { get { return aControl; } }

        public int AControlMaxLength
        {
            get { return aControl.MaxLength; }
            set { aControl.MaxLength = value; }
        }

        public bool AControlAutoSkip { get; set; }
        public bool AControlSelectedAllEnabled { get; set; }
        public string AControlValidCharacter { get; set; }
        public bool EnableShowHelpDialog { get; set; }

        internal override Control ABox { get { return aControl; } }

        protected override void LayoutBoxes(int x)
        {
            Place(aControl, x, AControlSize.Width);
        }
    }

    public class L_Text_Text : L_Text
    {
        private readonly TextBoxExt bControl = new TextBoxExt();

        public L_Text_Text()
        {
            bControl.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(bControl);
            WatchBox(bControl);
        }

        public bool BControlEnabled
        {
            get { return bControl.Enabled; }
            set { bControl.Enabled = value; }
        }

        public bool BControlReadOnly
        {
            get { return bControl.ReadOnly; }
            set { bControl.ReadOnly = value; }
        }

        public Size BControlSize { get; set; }

        internal override string SecondText
        {
            get { return bControl.Text; }
            set { bControl.Text = value ?? ""; }
        }

        protected override void LayoutBoxes(int x)
        {
            x = Place(AControl, x, AControlSize.Width);
            Place(bControl, x + Gap, BControlSize.Width);
        }
    }

    public class L_Text_Button_Text : L_Text
    {
        private readonly TextBoxExt cControl = new TextBoxExt();
        private readonly Selneza.BCL.Windows.Controls.Button helpButton = new Selneza.BCL.Windows.Controls.Button();

        public L_Text_Button_Text()
        {
            cControl.BorderStyle = BorderStyle.FixedSingle;
            cControl.ReadOnly = true;
            cControl.TabStop = false;
            helpButton.Text = "...";
            helpButton.TabStop = false;
            helpButton.Click += delegate { ShowHelp(); };
            Controls.Add(helpButton);
            Controls.Add(cControl);
        }

        public event HelpOkEventHandler HelpOk;

        public TextBoxExt CControl { get { return cControl; } }

        public string CControlText
        {
            get { return cControl.Text; }
            set { cControl.Text = value ?? ""; PageSet(); }
        }

        public Color CControlBackColor
        {
            get { return cControl.BackColor; }
            set { cControl.BackColor = value; }
        }

        public BorderStyle CControlBoderStyle
        {
            get { return cControl.BorderStyle; }
            set { cControl.BorderStyle = value; }
        }

        public bool CControlEnabled
        {
            get { return cControl.Enabled; }
            set { cControl.Enabled = value; }
        }

        public int CControlMaxLength
        {
            get { return cControl.MaxLength; }
            set { cControl.MaxLength = value; }
        }

        public bool CControlReadOnly
        {
            get { return cControl.ReadOnly; }
            set { cControl.ReadOnly = value; }
        }

        public HorizontalAlignment CControlTextAlign
        {
            get { return cControl.TextAlign; }
            set { cControl.TextAlign = value; }
        }

        public Size CControlSize { get; set; }

        internal override string SecondText
        {
            get { return CControlText; }
            set { CControlText = value; }
        }

        protected override void LayoutBoxes(int x)
        {
            x = Place(AControl, x, AControlSize.Width) + 1;
            helpButton.SetBounds(x, 0, 20, BoxHeight);
            Place(cControl, x + 22, CControlSize.Width);
        }

        // A typed code: one match fills code and name, none clears the name, several open the help list.
        // A click on the help button validates the code box first; the help list then takes the typed text instead.
        protected override void OnUserCommit()
        {
            if (Control.MouseButtons == MouseButtons.Left && helpButton.ClientRectangle.Contains(helpButton.PointToClient(Control.MousePosition)))
                return;
            string code = AControl.Text.Trim();
            if (code == "" || HelpID == CODEHELP_DEF.NONE)
            {
                if (code == "")
                    CControlText = "";
                RaiseCommitted();
                return;
            }
            DataTable list = CodeLookup.Load(HelpID, Code2);
            DataRow[] rows = CodeLookup.Match(list, code);
            if (rows.Length > 1)
                rows = CodeLookup.Pick(list, code, AllowMultiSelect, LabelText);
            if (rows != null && rows.Length > 0)
                Fill(rows);
            else
                CControlText = "";
            RaiseCommitted();
            if (rows != null && rows.Length > 0)
                RaiseHelpOk();
        }

        private void ShowHelp()
        {
            if (HelpID == CODEHELP_DEF.NONE || !AControl.Enabled || AControl.ReadOnly)
                return;
            DataRow[] rows = CodeLookup.Pick(CodeLookup.Load(HelpID, Code2), AControl.Text.Trim(), AllowMultiSelect, LabelText);
            AControl.Focus();
            if (rows == null || rows.Length == 0)
                return;
            Fill(rows);
            ClearEditing();
            RaiseCommitted();
            RaiseHelpOk();
        }

        private void Fill(DataRow[] rows)
        {
            AControl.Text = string.Join("|", rows.Select(r => r["CODE"].ToString()));
            CControlText = string.Join("|", rows.Select(r => r[IGlobal.GlobalConfig.CApplication.CL("NAME")].ToString()));
        }

        private void RaiseHelpOk()
        {
            if (HelpOk != null)
                HelpOk(this, new HelpEventArgs());
        }

    }

    public class L_Date : L_Base, ISupportInitialize
    {
        private readonly DateTextBox aControl = new DateTextBox();

        public L_Date()
        {
            Controls.Add(aControl);
            WatchBox(aControl.MaskEditBox);
        }

        public DateTextBox AControl { get { return aControl; } }

        public string AControlFormattedText { get { return aControl.FormattedText; } }

        public string DatePickerMaskFormat { get; set; }

        internal override Control ABox { get { return aControl; } }

        protected override void LayoutBoxes(int x)
        {
            Place(aControl, x, AControlSize.Width);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class L_Date_Date : L_Date
    {
        private readonly DateTextBox bControl = new DateTextBox();
        private readonly Label tilde = new Label { Text = "~", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };

        public L_Date_Date()
        {
            Controls.Add(tilde);
            Controls.Add(bControl);
            WatchBox(bControl.MaskEditBox);
        }

        public DateTextBox BControl { get { return bControl; } }

        public string BControlText
        {
            get { return bControl.Text; }
            set { bControl.Text = value; }
        }

        public string BControlFormattedText { get { return bControl.FormattedText; } }

        public bool AControlButtonVisible { get; set; }

        internal override string SecondText
        {
            get { return BControlText; }
            set { BControlText = value; }
        }

        protected override void LayoutBoxes(int x)
        {
            int width = AControlSize.Width > 0 ? AControlSize.Width : 80;
            x = Place(AControl, x, width);
            tilde.SetBounds(x, 0, 12, BoxHeight);
            Place(bControl, x + 12, width);
        }
    }

    public class L_Combo : L_Base
    {
        private readonly ComboBoxExt aControl = new ComboBoxExt();
        private object dataSource;
        private string valueMember = "";
        private string displayMember = "";
        private string[] items;

        public L_Combo()
        {
            aControl.BindingContext = new BindingContext();
            Controls.Add(aControl);
            WatchBox(aControl);
        }

        public ComboBoxExt AControl { get { return aControl; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; Rebind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; Rebind(); }
        }

        public int SelectedIndex
        {
            get { return aControl.SelectedIndex; }
            set { aControl.SelectedIndex = value; }
        }

        public object SelectedValue
        {
            get
            {
                int index = aControl.SelectedIndex;
                if (index < 0)
                    return null;
                if (aControl.DataSource != null)
                    return aControl.SelectedValue;
                if (ValueItems != null && index < ValueItems.Length)
                    return ValueItems[index];
                return aControl.SelectedItem;
            }
        }

        public string[] Items
        {
            get { return items; }
            set
            {
                items = value;
                if (dataSource != null)
                    return;
                aControl.Items.Clear();
                if (value != null)
                    aControl.Items.AddRange(value);
            }
        }

        public override string AControlText
        {
            get { return Convert.ToString(SelectedValue, CultureInfo.InvariantCulture) ?? ""; }
            set
            {
                if (aControl.DataSource != null && valueMember != "")
                {
                    aControl.SelectedValue = value;
                    return;
                }
                int index = ValueItems != null ? Array.IndexOf(ValueItems, value) : -1;
                aControl.SelectedIndex = index >= 0 ? index : aControl.Items.IndexOf(value);
            }
        }

        public string[] ValueItems { get; set; }
        public bool TotalInclude { get; set; }
        public bool SelectTotalInclude { get; set; }
        public int AControlMaxCodeLength { get; set; }
        public bool AControlRequiredInput { get; set; }
        public bool IsRaiseSelectionChanged { get; set; }

        public void SetDataSourceBind(object[] names, object[] codes)
        {
            DataTable table = new DataTable();
            table.Columns.Add("CODE", typeof(string));
            table.Columns.Add("NAME", typeof(string));
            for (int i = 0; i < names.Length; i++)
                table.Rows.Add(Convert.ToString(codes[i], CultureInfo.InvariantCulture), Convert.ToString(names[i], CultureInfo.InvariantCulture));
            dataSource = table;
            valueMember = "CODE";
            displayMember = "NAME";
            Rebind();
        }

        internal override Control ABox { get { return aControl; } }

        protected override void LayoutBoxes(int x)
        {
            Place(aControl, x, AControlSize.Width);
        }

        // With TotalInclude the list starts with an "all" entry (empty value).
        private void Rebind()
        {
            object source = dataSource;
            DataTable table = dataSource as DataTable;
            if (table != null && TotalInclude && table.Columns.Contains(valueMember) && table.Columns.Contains(displayMember))
            {
                table = table.Copy();
                DataRow all = table.NewRow();
                if (table.Columns[valueMember].DataType == typeof(string))
                    all[valueMember] = "";
                if (table.Columns[displayMember].DataType == typeof(string))
                    all[displayMember] = "전체";
                table.Rows.InsertAt(all, 0);
                source = table;
            }
            aControl.DataSource = null;
            aControl.DisplayMember = displayMember;
            aControl.ValueMember = valueMember;
            if (source != null)
                aControl.DataSource = source;
        }
    }

    public class L_CurrencyText : L_Base
    {
        private readonly CurrencyTextBox aControl = new CurrencyTextBox();

        public L_CurrencyText()
        {
            aControl.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(aControl);
            WatchBox(aControl);
        }

        public CurrencyTextBox AControl { get { return aControl; } }

        public override string AControlText
        {
            get { return aControl.Text.Replace(",", ""); }
            set { aControl.Text = value; }
        }

        public int CurrencyDecimalDigit
        {
            get { return aControl.CurrencyDecimalDigits; }
            set { aControl.CurrencyDecimalDigits = value; }
        }

        public int CurrencyNumberDigit { get; set; }
        public string MaskFormat { get; set; }

        internal override Control ABox { get { return aControl; } }

        protected override void LayoutBoxes(int x)
        {
            Place(aControl, x, AControlSize.Width);
        }
    }
}
