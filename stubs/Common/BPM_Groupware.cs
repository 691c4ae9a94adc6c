// Stand-in for the groupware (electronic approval) server: documents in table GW_DOC, state on the requisition.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_Groupware
    {
        private readonly string m_title;
        private FlexGrid m_grid;
        private string m_keyCol = "REQR_NB";

        public BPM_Groupware(string title)
        {
            m_title = title;
        }

        // Groupware is in use when its settings file is in the execute folder.
        public bool isGroupwareFile
        {
            get { return File.Exists(Path.Combine(IGlobal.InfoSys.ExecuteDir ?? "", "Groupware.ini")); }
        }

        // State names come from the MA_FLAG group APPRO_STATE.
        internal static string StateName(string state)
        {
            return state == "" ? "" : CommonData.Name(CommonData.First("MA_FLAG", "FIELD_CD", "APPRO_STATE", "FLAG_CD", state), "FLAG_NM");
        }

        private static DataRow LatestDoc(string reqrNb)
        {
            return CommonData.Rows("GW_DOC", "REQR_NB", reqrNb).OrderBy(r => CommonData.Str(r["APPRO_KEY"]), StringComparer.Ordinal).LastOrDefault();
        }

        public void SetFlexGrid(FlexGrid grid, string keyCol)
        {
            m_grid = grid;
            m_keyCol = keyCol;
        }

        // Keeps the submitted HTML as a new GW_DOC document (state "0", in progress) and marks the grid row (and the
        // requisition row when LPURREQ_RLSE has approval columns).
        public void ApproveSlipAuto(int row, object empCd, object divCd, object deptCd, string formCode, string html)
        {
            string nb = CommonData.Str(m_grid[row, m_keyCol]);
            DataTable docs = Database.Table("GW_DOC");
            string prefix = "GW" + Database.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            int seq = CommonData.Rows("GW_DOC").Count(r => CommonData.Str(r["APPRO_KEY"]).StartsWith(prefix)) + 1;
            string key = prefix + seq.ToString("0000", CultureInfo.InvariantCulture);
            DataRow doc = docs.NewRow();
            doc["CO_CD"] = CommonData.Co;
            doc["APPRO_KEY"] = key;
            doc["REQR_NB"] = nb;
            doc["FORM_CD"] = formCode;
            doc["HTML"] = html;
            doc["APPRO_STATE"] = "0";
            docs.Rows.Add(doc);
            DataRow req = CommonData.First("LPURREQ_RLSE", "REQR_NB", nb);
            if (req != null && req.Table.Columns.Contains("APPRO_STATE"))
            {
                req["APPRO_KEY"] = key;
                req["APPRO_STATE"] = "0";
            }
            FlexGridNewRowJob(row);
        }

        public void OpenGroupWareCheck()
        {
            if (m_grid == null || m_grid.Row < m_grid.Rows.Fixed) return;
            DataRow doc = LatestDoc(CommonData.Str(m_grid[m_grid.Row, m_keyCol]));
            if (doc == null)
            {
                IGlobal.IMFrame.ShowMsg("전자결재에 상신된 문서가 없습니다.", MessageBoxButtons.OK, Msg.IconType.Information);
                return;
            }
            using (Form f = new Form())
            {
                f.Text = m_title + " 전자결재확인";
                f.Size = new Size(640, 480);
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = f.MaximizeBox = f.ShowInTaskbar = false;
                TextBox html = new TextBox { Name = "html", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = CommonData.Str(doc["HTML"]) };
                Label state = new Label { Name = "state", Dock = DockStyle.Top, Height = 24,
                    Text = CommonData.Str(doc["APPRO_KEY"]) + "  " + CommonData.Str(doc["FORM_CD"]) + "  " + StateName(CommonData.Str(doc["APPRO_STATE"])) };
                Button ok = new Button { Name = "OK", Text = "닫기", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(html);
                f.Controls.Add(state);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                f.ShowDialog();
            }
        }

        // Adds APPRO_STATE, APPRO_STATE_NM and APPRO_KEY to a result table and fills them from each row's latest document.
        public void FlexGridBeforeBindingJob(DataTable dt)
        {
            if (dt == null) return;
            foreach (string c in new string[] { "APPRO_STATE", "APPRO_STATE_NM", "APPRO_KEY" })
            {
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c);
            }
            if (!dt.Columns.Contains(m_keyCol)) return;
            foreach (DataRow r in dt.Rows)
            {
                DataRow doc = LatestDoc(CommonData.Str(r[m_keyCol]));
                if (doc != null)
                {
                    r["APPRO_KEY"] = doc["APPRO_KEY"];
                    r["APPRO_STATE"] = doc["APPRO_STATE"];
                }
                r["APPRO_STATE_NM"] = StateName(CommonData.Str(r["APPRO_STATE"]));
            }
        }

        // Refreshes one grid row's approval columns from its latest document, keeping the row's check state.
        public void FlexGridNewRowJob(int row)
        {
            if (m_grid == null || row < m_grid.Rows.Fixed) return;
            DataRow doc = LatestDoc(CommonData.Str(m_grid[row, m_keyCol]));
            if (doc == null) return;
            CHECK_STATE st = m_grid.GetCheckState(row);
            CommonData.SetCell(m_grid, row, "APPRO_KEY", doc["APPRO_KEY"]);
            CommonData.SetCell(m_grid, row, "APPRO_STATE", doc["APPRO_STATE"]);
            CommonData.SetCell(m_grid, row, "APPRO_STATE_NM", StateName(CommonData.Str(doc["APPRO_STATE"])));
            m_grid.SetCheckState(row, st);
        }
    }
}
