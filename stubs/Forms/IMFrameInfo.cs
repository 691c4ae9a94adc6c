// Stand-in for the main frame's services (IMFrame: procedure calls, message boxes, today's dates, page calls).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Selneza.Asp.Windows.Forms;
using Stubs.Server;

namespace Selneza.Asp.Windows.Base
{
    public class IMFrameInfo
    {
        private readonly Queue<DialogResult> _answers = new Queue<DialogResult>();
        private readonly List<string> _messages = new List<string>();

        public List<string> Messages { get { return _messages; } }

        public string Dt_TodayShortString
        {
            get { return Database.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture); }
        }

        public string Dt_MonthFirstDayShortString
        {
            get { return new DateTime(Database.Today.Year, Database.Today.Month, 1).ToString("yyyyMMdd", CultureInfo.InvariantCulture); }
        }

        public void QueueAnswer(DialogResult answer)
        {
            _answers.Enqueue(answer);
        }

        public object Invoke(string name, params object[] args)
        {
            return Database.Invoke(name, args.Length == 1 && args[0] is object[] ? (object[])args[0] : args);
        }

        public DialogResult ShowMsg(string msg)
        {
            return Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);
        }

        public DialogResult ShowMsg(string msg, MessageBoxButtons buttons)
        {
            return Show(msg, buttons, MessageBoxIcon.Information, DialogResult.None);
        }

        public DialogResult ShowMsg(string msg, MessageBoxButtons buttons, Msg.IconType icon)
        {
            return Show(msg, buttons, ToIcon(icon), DialogResult.None);
        }

        public DialogResult ShowMsg(string msg, MessageBoxButtons buttons, Msg.IconType icon, DialogResult defaultButton)
        {
            return Show(msg, buttons, ToIcon(icon), defaultButton);
        }

        public void ShowError(Exception ex)
        {
            Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, DialogResult.None);
        }

        public void CallPage(PageCallArgs args)
        {
            ShowMsg(string.Format("[{0}] {1} 화면은 이 프로그램에서 열 수 없습니다. ({2})", args.PageId, args.PageName, args.Parameter), MessageBoxButtons.OK, Msg.IconType.Information);
        }

        private DialogResult Show(string msg, MessageBoxButtons buttons, MessageBoxIcon icon, DialogResult defaultButton)
        {
            _messages.Add(msg);
            if (_answers.Count > 0)
            {
                return _answers.Dequeue();
            }
            DialogResult[] order;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: order = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: order = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel: order = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: order = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel: order = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                default: order = new[] { DialogResult.OK }; break;
            }
            int index = Array.IndexOf(order, defaultButton);
            MessageBoxDefaultButton button = index == 2 ? MessageBoxDefaultButton.Button3 : index == 1 ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            string caption = IGlobal.CurrentPage.PageName == "" ? "알림" : IGlobal.CurrentPage.PageName;
            return MessageBox.Show(msg, caption, buttons, icon, button);
        }

        private static MessageBoxIcon ToIcon(Msg.IconType icon)
        {
            switch (icon)
            {
                case Msg.IconType.Warning:
                case Msg.IconType.WARN:
                    return MessageBoxIcon.Warning;
                case Msg.IconType.Error:
                case Msg.IconType.ERROR:
                case Msg.IconType.Stop:
                    return MessageBoxIcon.Error;
                case Msg.IconType.Question:
                case Msg.IconType.QUERY:
                case Msg.IconType.qe:
                    return MessageBoxIcon.Question;
                default:
                    return MessageBoxIcon.Information;
            }
        }
    }
}
