// Stand-in for the framework's dialog base class (PageDialog): title, main area, lifecycle on Load and keys.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;

namespace Selneza.Asp.Windows.Forms
{
    public class PageDialog : Form
    {
        private readonly Label _title = new Label();
        private readonly Panel _mainArea = new Panel();
        private Control[] _grids = new Control[0];

        public PageDialog()
        {
            KeyPreview = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            _title.Dock = DockStyle.Top;
            _title.Height = 43;
            _title.Padding = new Padding(7, 0, 0, 0);
            _title.TextAlign = ContentAlignment.MiddleLeft;
            _title.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            _mainArea.Name = "_MainArea";
            _mainArea.Location = new Point(7, 50);
            Controls.Add(_mainArea);
            Controls.Add(_title);
        }

        public Panel _MainArea { get { return _mainArea; } }
        public bool IsApplyStyle { get; set; }
        public string StyleID { get; set; }

        public string TitleText
        {
            get { return _title.Text; }
            set { _title.Text = value; Text = value; }
        }

        public string CL(string columnName)
        {
            return IGlobal.GlobalConfig.CApplication.CL(columnName);
        }

        public void SetGrid(params Control[] grids)
        {
            _grids = grids;
        }

        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnUIKeyDown(UIKeyEventArgs key) { }

        protected override void OnLoad(EventArgs e)
        {
            StartInitControl();
            StartInitData();
            base.OnLoad(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            OnUIKeyDown(new UIKeyEventArgs(e.KeyData));
            base.OnKeyDown(e);
        }
    }
}
