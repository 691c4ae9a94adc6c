// Stand-in for the framework's message helpers (Msg icons, the "working..." window) and the custom button list.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Windows.Forms
{
    public class Msg
    {
        public enum IconType
        {
            Warning, WARN, Information, ERROR, Stop, Error, qe, Success, QUERY, OKOnly, Question, Asterisk
        }
    }

    public static class MsgHandler
    {
        private static Form _window;

        public static void ShowMsgProgressAuto(string msg)
        {
            CloseMsgProgressAuto();
            _window = new Form();
            _window.Text = "처리 중";
            _window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            _window.ControlBox = false;
            _window.ShowInTaskbar = false;
            _window.TopMost = true;
            _window.StartPosition = FormStartPosition.CenterScreen;
            _window.ClientSize = new Size(360, 70);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = msg;
            _window.Controls.Add(label);
            _window.Show();
            _window.Refresh();
        }

        public static void CloseMsgProgressAuto()
        {
            if (_window != null)
            {
                _window.Close();
                _window.Dispose();
                _window = null;
            }
        }
    }

    public class ButtonVSCollection : List<TitleBar.ButtonVS>
    {
    }
}
