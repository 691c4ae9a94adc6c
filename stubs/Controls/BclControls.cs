// Stand-in for the framework's base controls (Selneza.BCL.Windows.Controls): buttons, check box, label, panel, tabs and their enums.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    /// <summary>
    /// The Button paints its own face and text and tracks the pushed look through mouse down and
    /// mouse up. The other controls add only settable properties that nothing here reads, and
    /// TextBold rebuilds the font bold or regular.
    /// </summary>
    public enum ClipModes { Clip, IncludeLiterals, Include, DeleteTrailingPrompts }

    public enum InputModeEnum { Default, ByteCodeOnly, NONE, AlphaNum, UpperCase, LowerCase, Normal, Korean }

    public enum KeyDirectionEnums { Tab, Next, Right, RightCycle }

    public enum SpecialCultureValues { None, NONE }

    public enum VerticalAlignment { Center, Middle, Top, Bottom }

    public class Button : System.Windows.Forms.Button
    {
        private bool pushed;

        public enum StyleType { NONE, Line }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            pushed = true;
            Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            pushed = false;
            Invalidate();
            base.OnMouseUp(mevent);
        }

        // Draws face and text itself: Mono's button leaves the text out when it is under about 22 pixels high.
        protected override void OnPaint(PaintEventArgs pevent)
        {
            ControlPaint.DrawButton(pevent.Graphics, ClientRectangle, pushed ? ButtonState.Pushed : ButtonState.Normal);
            TextRenderer.DrawText(pevent.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class RoundedButton : Button
    {
        public RoundedButton() { }

        public RoundedButton(IContainer container) : this() { if (container != null) container.Add(this); }

        public new Button.StyleType StyleType { get; set; }
    }

    public class CheckBoxExt : CheckBox
    {
    }

    public class LabelExt : Label
    {
        public Color BorderColor { get; set; }
        public bool Resizeble { get; set; }
        public bool TextBold
        {
            get { return Font.Bold; }
            set { Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
    }

    public class PanelExt : Panel
    {
    }

    public class TabControlExt : TabControl
    {
        public Color ActiveTabBorderColor { get; set; }
        public Color ActiveTabGradientEndColor { get; set; }
        public Color ActiveTabGradientStartColor { get; set; }
        public int FirstTabMargin { get; set; }
        public Color InactiveBorderColor { get; set; }
        public Color InactiveTabGradientEndColor { get; set; }
        public Color InactiveTabGradientStartColor { get; set; }
        public System.Type TabStyle { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TabPageExt : TabPage
    {
        public Rectangle TabRectangle { get; set; }
        public Point TextPosition { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TabRendererOneNoteMode
    {
    }
}
