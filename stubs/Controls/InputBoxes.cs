// Stand-in for the framework's inner input boxes (text, combo, currency, date and masked boxes) that the L_* controls hold.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public TextBoxExt() { AutoSize = false; }

        public bool AutoSkip { get; set; }
        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public bool FocusedSelectAll { get; set; }
        public InputModeEnum InputMode { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public bool IsVirtualKeyEditing { get; set; }
        public Color ReadOnlyColor { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public string Text_NM { get; set; }
        public string Text_NMK { get; set; }
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ComboBoxExt : ComboBox, ISupportInitialize
    {
        public ComboBoxExt() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public Color DisabledBackColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public bool IsChangeableDropDownStyle { get; set; }
        public bool ReadOnlyBpControl { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectTotalInclude { get; set; }
        public int TimerIntervalu { get; set; }
        public bool TotalInclude { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CurrencyTextBox : TextBox, ISupportInitialize
    {
        private int decimalDigits;

        public CurrencyTextBox()
        {
            AutoSize = false;
            TextAlign = HorizontalAlignment.Right;
        }

        public int CurrencyDecimalDigits
        {
            get { return decimalDigits; }
            set { decimalDigits = value; base.Text = Format(base.Text); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Format(value); }
        }

        public bool AllowZeroInput { get; set; }
        public Color BorderColor { get; set; }
        public int CurrencyNumberDigits { get; set; }
        public decimal DecimalValue { get; set; }
        public Color DisabledColor { get; set; }
        public bool FocusedSelectAll { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public bool IsVirtualKeyEditing { get; set; }
        public string Mask { get; set; }
        public string NullString { get; set; }
        public int NumberDigits { get; set; }
        public Color ReadOnlyColor { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public bool ShowZeroText { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        private string Format(string text)
        {
            decimal value;
            if (string.IsNullOrEmpty(text) || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return text ?? "";
            return value.ToString("N" + decimalDigits, CultureInfo.InvariantCulture);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.Text = Format(base.Text);
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MaskEditBoxExt : MaskedTextBox, ISupportInitialize
    {
        public MaskEditBoxExt()
        {
            AutoSize = false;
            PromptChar = ' ';
            Culture = CultureInfo.InvariantCulture;
            TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
        }

        public new string Mask
        {
            get { return base.Mask; }
            set
            {
                base.Mask = (value ?? "").Replace('#', '0');
                TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            }
        }

        internal string FormattedText
        {
            get { return MaskedTextProvider.ToString(false, true).TrimEnd(); }
        }

        public bool AllowPrompt { get; set; }
        public bool AutoSkip { get; set; }
        public Color BorderColor { get; set; }
        public ClipModes ClipMode { get; set; }
        public Color DisabledColor { get; set; }
        public bool FocusedSelectAll { get; set; }
        public InputModeEnum InputMode { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public bool IsVirtualKeyEditing { get; set; }
        public decimal MinValue { get; set; }
        public int PaddingCharacterInt { get; set; }
        public int PassivePromptCharacterInt { get; set; }
        public int PromptCharacterInt { get; set; }
        public Color ReadOnlyColor { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public SpecialCultureValues SpecialCultureValue { get; set; }
        public string Text_NM { get; set; }
        public string Text_NMK { get; set; }
        public bool UseLocaleDefault { get; set; }
        public bool UseUserOverride { get; set; }
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DateTextBox : UserControl, ISupportInitialize
    {
        private readonly MaskEditBoxExt maskEditBox = new MaskEditBoxExt();

        public DateTextBox()
        {
            maskEditBox.Mask = "####/##/##";
            maskEditBox.BorderStyle = BorderStyle.FixedSingle;
            maskEditBox.Dock = DockStyle.Fill;
            maskEditBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(maskEditBox);
            Size = new Size(80, 18);
        }

        public MaskEditBoxExt MaskEditBox { get { return maskEditBox; } }

        public override string Text
        {
            get { return maskEditBox.Text; }
            set { maskEditBox.Text = new string((value ?? "").Where(char.IsDigit).ToArray()); }
        }

        internal string FormattedText { get { return maskEditBox.FormattedText; } }

        public string Mask
        {
            get { return maskEditBox.Mask; }
            set { maskEditBox.Mask = value; }
        }

        public Color CalendarBackColor { get; set; }
        public Color DayColor { get; set; }
        public Color FriDayColor { get; set; }
        public Color MaskBackColor { get; set; }
        public DateTime MaxDate { get; set; }
        public DateTime MinDate { get; set; }
        public bool Modified { get; set; }
        public Color SelectedDayColor { get; set; }
        public bool ShowToDay { get; set; }
        public bool ShowTodayCircle { get; set; }
        public bool ShowUpDown { get; set; }
        public Color SunDayColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Color ToDayColor { get; set; }
        public Color TrailingForeColor { get; set; }
        public DateTime Value { get; set; }
        public bool VisibleButton { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            maskEditBox.Focus();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
