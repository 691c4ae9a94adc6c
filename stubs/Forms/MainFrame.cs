// Stand-in for the application's main window: holds one page, its toolbar, its custom buttons and its keys.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;

namespace Selneza.Asp.Windows.Forms
{
    public class MainFrame : Form
    {
        private readonly ToolStrip _toolBar = new ToolStrip();
        private readonly FlowLayoutPanel _customBar = new FlowLayoutPanel();
        private readonly Panel _pageHost = new Panel();

        public MainFrame()
        {
            Text = "MainFrame";
            KeyPreview = true;
            ClientSize = new Size(1100, 760);
            StartPosition = FormStartPosition.CenterScreen;
            _toolBar.GripStyle = ToolStripGripStyle.Hidden;
            AddButton("Search", "조회", delegate { Page.OnToolBarSelect(); });
            AddButton("New", "추가", delegate { Page.OnToolBarInsert(); });
            AddButton("Delete", "삭제", delegate { Page.OnToolBarDelete(); });
            AddButton("Save", "저장", delegate { Page.OnToolBarSave(); });
            AddButton("Print", "인쇄", delegate { Page.OnToolBarPrint(); });
            AddButton("Excel", "엑셀", delegate { ExportExcel(); });
            AddButton("Close", "닫기", delegate { if (Page.OnToolBarClose()) { Close(); } });
            _customBar.Dock = DockStyle.Top;
            _customBar.AutoSize = true;
            _customBar.Padding = new Padding(2);
            _pageHost.Dock = DockStyle.Fill;
            Controls.Add(_pageHost);
            Controls.Add(_customBar);
            Controls.Add(_toolBar);
        }

        public PageBase Page { get; private set; }
        public ToolStrip ToolBar { get { return _toolBar; } }
        public string ExcelFileName { get; set; }

        public void OpenPage(PageBase page)
        {
            if (!page.CreatedInstance)
            {
                return;
            }
            Page = page;
            IGlobal.CurrentPage = new CurrentPageInfo(page.Name);
            Text = page.Name;
            page.Dock = DockStyle.Fill;
            _pageHost.Controls.Add(page);
            foreach (TitleBar.ButtonVS button in page.CustomButtonItems)
            {
                button.Click += delegate(object sender, EventArgs e) { page.OnToolBarCustom(sender, EventArgs.Empty); };
                _customBar.Controls.Add(button);
            }
            page.StartInitControl();
            page.StartInitData();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Page != null)
            {
                Page.OnUIKeyDown(new UIKeyEventArgs(e.KeyData));
            }
            base.OnKeyDown(e);
        }

        private void AddButton(string name, string text, Action action)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.Click += delegate
            {
                if (Page != null)
                {
                    action();
                }
            };
            _toolBar.Items.Add(button);
        }

        private void ExportExcel()
        {
            string path = ExcelFileName;
            if (string.IsNullOrEmpty(path))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.FileName = Page.Name;
                    dialog.Filter = "All files (*.*)|*.*";
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    path = dialog.FileName;
                }
            }
            ExcelPrintHelper.ExportCurrent(path);
        }
    }
}
