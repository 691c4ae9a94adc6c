/*
 * xUnit tests for the context menu entries of the header and line grids and for opening the page
 * from another page. Each menu test opens the seeded page through ApplyTests.OpenSearched, picks
 * an entry through PageHost.MenuItem and clicks it, and then checks the grid, the stub Database
 * tables or the messages in IGlobal.IMFrame. Entries that open a modal window go through the Open
 * helper, which reads the window from a timer because PerformClick does not return while that
 * window is shown. Message-box answers are queued with PageHost.Answer before the click that
 * raises them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;
using Xunit;

namespace Tests
{
    // The grids' context menus (copy, vendor, payables, item, BOM/SET, stock, bulk codes)
    // and opening from another page.
    public class MenuTests
    {
        // Clicks a menu entry of the cell and returns what the window it opens shows (title and footer), closing it.
        static string Open(FlexGrid grid, int row, string col, string entry, Action<Form> act = null)
        {
            // Stays null if no modal window opens, so the caller then gets null back.
            string shown = null;
            // A WinForms timer fires on the UI thread, so its ticks still run while the modal
            // window's message loop holds PerformClick.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The last visible modal form is taken to be the window the entry just opened.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                // Disposed on the first tick that finds a window, so the window is read only once.
                timer.Dispose();
                Control footer = f.Controls.Find("footer", true).FirstOrDefault();
                // The title and, if the window has a control named footer, its text are joined
                // with " / ".
                shown = f.Text + (footer == null ? "" : " / " + footer.Text);
                // With an action the window is handed over to it, and the action must close it;
                // otherwise the window is closed here.
                if (act != null) act(f); else f.Close();
            };
            timer.Start();
            PageHost.MenuItem(grid, row, col, entry).PerformClick();
            // Processes pending messages after the window has closed, before the text is returned.
            Application.DoEvents();
            return shown;
        }

        [Fact]
        public void CopyMakesANewRequisitionThatSavesWithItsLines()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H"), D = PageHost.Grid(frame, "_flex_D");
                // Row 1 is a saved requisition, and selecting it loads its lines.
                H.Select(1, "REQR_DT");
                // The answer is queued for the message that reports the copy.
                PageHost.Answer(DialogResult.OK);
                PageHost.MenuItem(H, 1, "REQR_DT", "COPY").PerformClick();
                Assert.Contains("복사되었습니다", IGlobal.IMFrame.Messages.Last());
                int copy = H.Row;
                // The copy has no number yet, keeps the vendor and remark, and starts as not
                // approved.
                Assert.Equal("|T001|0|정기 구매", string.Join("|", new[] { "REQR_NB", "TR_CD", "SUNGIN_YN", "REMARK_DC" }.Select(c => H[copy, c])));
                Assert.Equal("I001 I002", D[1, "ITEM_CD"] + " " + D[2, "ITEM_CD"]);
                // The copied lines lose their link to a request.
                Assert.Equal("", D[1, "REQ_NB"].ToString());

                PageHost.Edit(H, copy, "REQR_DT", "20261213");
                PageHost.Toolbar(frame, "Save");
                string nb = H[copy, "REQR_NB"].ToString();
                Assert.NotEqual("", nb);
                // Once saved, the copy gets a number and its lines are stored under it with the
                // copied quantities 400 and 300.
                Assert.Equal(new[] { 400m, 300m }, Database.Table("LPURREQ_RLSE_D").Rows.Cast<DataRow>()
                    .Where(l => l["REQR_NB"].ToString() == nb).Select(l => (decimal)l["PREQ_QT"]));
            }
        }

        [Fact]
        public void CopyIsRefusedOnAnUnsavedRow()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H");
                int rows = H.RowCount;
                PageHost.Answer(DialogResult.OK);
                // Row 3 is not saved, so copying is refused with a message and no row is added.
                PageHost.MenuItem(H, 3, "REQR_DT", "COPY").PerformClick();
                Assert.Contains("원본 품의건이 없습니다", IGlobal.IMFrame.Messages.Last());
                Assert.Equal(rows, H.RowCount);
            }
        }

        [Fact]
        public void VendorInfoShowsTheRowsVendor()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
                Assert.Equal("거래처 정보 / T001 한빛상사", Open(PageHost.Grid(frame, "_flex_H"), 1, "REQR_DT", "BPM_STRADE_INFO"));
        }

        [Fact]
        public void VendorPayablesShowOpenAmountsByDeliveryAndByClosing()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H");
                // The amounts differ by basis: 40,000 by delivery and 0 by closing for the same
                // vendor.
                Assert.Equal("거래처채무정보(입고기준) / T001 한빛상사 : 40,000", Open(H, 1, "REQR_DT", "BPM_TR_CREDIT_INFO_DELIVER"));
                Assert.Equal("거래처채무정보(마감기준) / T001 한빛상사 : 0", Open(H, 1, "REQR_DT", "BPM_TR_CREDIT_INFO_CLOSING"));
            }
        }

        [Fact]
        public void ItemDetailShowsTheLinesItem()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                PageHost.Grid(frame, "_flex_H").Select(2, "REQR_DT");
                Assert.Equal("품목 정보 / I005 모터", Open(PageHost.Grid(frame, "_flex_D"), 1, "ITEM_CD", "BPM_SITEM_DETAIL"));
            }
        }

        [Fact]
        public void StockByLocationShowsTheItemsStockInTheDivision()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                PageHost.Grid(frame, "_flex_H").Select(1, "REQR_DT");
                Assert.Equal("재고 확인(장소별상세) / I001 : 5,000", Open(PageHost.Grid(frame, "_flex_D"), 1, "ITEM_CD", "BPM_WH_LC_INVENTORY"));
            }
        }

        [Fact]
        public void HistoryShowsTheRequestLineBeforeAndTheOrderLinesAfterASavedLine()
        {
            using (MainFrame frame = ApplyTests.OpenSearched())
            {
                PageHost.Grid(frame, "_flex_H").Select(1, "REQR_DT");
                FlexGrid D = PageHost.Grid(frame, "_flex_D");
                string lines = null;
                // Reads every row of the history window's grid as space-joined cell texts, with
                // rows joined by " | ", and then closes the window.
                Action<Form> read = f =>
                {
                    lines = string.Join(" | ", ((DataGridView)f.Controls.Find("grid", true)[0]).Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
                    f.Close();
                };
                Open(D, 1, "ITEM_CD", "BPM_PROGRESS_BEFORE", read);
                // The earlier side shows the request line the requisition line came from.
                Assert.Equal("20261201 R2612001 1 1,000", lines);
                // With the action given, Open returns the after window's title and footer, and
                // lines holds its order line.
                Assert.Equal("AFTER 이력 / 미발주수량 : 0", Open(D, 1, "ITEM_CD", "BPM_PROGRESS_AFTER", read));
                Assert.Equal("20261210 PO2612100001 1 400", lines);
            }
        }

        [Fact]
        public void HistoryIsRefusedOnALineNotFromARequestOrNotSaved()
        {
            FlexGrid D;
            using (MainFrame frame = OpenOnRow2(out D))
            {
                // Two answers are queued, one for each refused menu entry.
                PageHost.Answer(DialogResult.OK, DialogResult.OK);
                PageHost.MenuItem(D, 2, "ITEM_CD", "BPM_PROGRESS_BEFORE").PerformClick();
                PageHost.MenuItem(D, 2, "ITEM_CD", "BPM_PROGRESS_AFTER").PerformClick();
                // Only the last line of each message is compared, taken by splitting on '\n'.
                Assert.Equal(new[] { "BEFORE 이력 정보를 조회할 수 없습니다.", "저장된 값만 이력정보를 조회할 수 있습니다." },
                    IGlobal.IMFrame.Messages.Select(m => m.Split('\n').Last()));
            }
        }

        // Row 2 (PA2612050001, not approved): line 1 I005 from request R2612002, line 2 blank.
        static MainFrame OpenOnRow2(out FlexGrid D)
        {
            // The caller must dispose the returned frame; the tests do so with using.
            MainFrame frame = ApplyTests.OpenSearched();
            PageHost.Grid(frame, "_flex_H").Select(2, "REQR_DT");
            D = PageHost.Grid(frame, "_flex_D");
            return frame;
        }

        [Fact]
        public void BomApplyReplacesTheLastLinesItemByItsParts()
        {
            FlexGrid D;
            using (MainFrame frame = OpenOnRow2(out D))
            {
                // I004 is entered on the last line so the BOM help has a parent item to expand.
                PageHost.Edit(D, 2, "ITEM_CD", "I004");
                Open(D, 2, "ITEM_CD", "BPM_SITEM_BOM_HELP", f => PageHost.ClickButton(f, "OK"));
                Assert.Equal("I005:2 I001:4 I002:4 I005:1", string.Join(" ", Enumerable.Range(1, D.RowCount)
                    .Select(r => D[r, "ITEM_CD"] + ":" + decimal.Parse(D[r, "SUNGIN_QT"].ToString()).ToString("0"))));
                // The first part line carries project P002.
                Assert.Equal("P002", D[3, "PJT_CD"]);
            }
            // On a new requisition's only line under price policy 4: each part takes its own price type and that line's project.
            using (MainFrame frame = PageHost.Open(null, () => Database.SetCfg("SL", "P1", "", "4")))
            {
                FlexGrid lines = PageHost.Grid(frame, "_flex_D");
                PageHost.EnterHeader(frame, "1", "T002", "E001");
                lines.Focus();
                PageHost.Key(lines, Keys.Down);
                PageHost.Edit(lines, 1, "ITEM_CD", "I004");
                // The project is set directly in the cell, so no edit handling runs before the BOM
                // apply.
                lines[1, "PJT_CD"] = "P001";
                Open(lines, 1, "ITEM_CD", "BPM_SITEM_BOM_HELP", f => PageHost.ClickButton(f, "OK"));
                // Each part gets the line's project P001 and its own price type (02, 01, 02).
                Assert.Equal("I001 P001 02|I002 P001 01|I005 P001 02", string.Join("|", Enumerable.Range(1, lines.RowCount)
                    .Select(r => lines[r, "ITEM_CD"] + " " + lines[r, "PJT_CD"] + " " + lines[r, "UM_FG"])));
            }
        }

        [Fact]
        public void BomApplyIsRefusedAboveTheLastLine()
        {
            FlexGrid D;
            using (MainFrame frame = OpenOnRow2(out D))
            {
                PageHost.Answer(DialogResult.OK);
                PageHost.MenuItem(D, 1, "ITEM_CD", "BPM_SITEM_SET_HELP").PerformClick();
                Assert.Contains("최하단에서만", IGlobal.IMFrame.Messages.Last());
                Assert.Equal(2, D.RowCount);
            }
        }

        [Fact]
        public void BulkCodesSetTheManagementCodeOnEveryLineAndTheProjectOnLinesNotFromARequest()
        {
            FlexGrid D;
            using (MainFrame frame = OpenOnRow2(out D))
            {
                PageHost.Edit(D, 2, "ITEM_CD", "I001");
                Open(D, 1, "ITEM_CD", "BPM_MGMT_PJT_BULK", f =>
                {
                    ((ComboBox)f.Controls.Find("MGMT", true)[0]).SelectedIndex = 1;
                    ((ComboBox)f.Controls.Find("PJT", true)[0]).SelectedIndex = 1;
                    PageHost.ClickButton(f, "OK");
                });
                Assert.Equal("100 P002 100 P001", D[1, "MGMT_CD"] + " " + D[1, "PJT_CD"] + " " + D[2, "MGMT_CD"] + " " + D[2, "PJT_CD"]);
            }
        }

        [Fact]
        public void OpeningFromAnotherPageSearchesByTheRowAndMovesToItsHeaderAndLine()
        {
            using (MainFrame frame = PageHost.Open())
            {
                // A vendor filter is set first to check that a call from another page clears it.
                PageHost.Get<L_Text_Button_Text>(frame.Page, "oTR_CD").AControlText = "T003";
                DataTable t = new DataTable();
                foreach (string c in new[] { "REQR_NB", "REQR_SQ", "DIV_CD", "DEPT_CD", "EMP_CD", "REQR_DT" })
                    t.Columns.Add(c);
                // The row carries requisition PA2612020001, sequence 2, the division, department,
                // employee and date that the called page searches by.
                t.Rows.Add("PA2612020001", "2", "D10", "DP10", "E001", "20261202");
                // The call passes that row the way another page's grid menu would.
                frame.Page.ExecuteCall(new PageCallArgs("PMA0510", "구매품의") { Parameter = new OpenEditMenuInFlexGrid.PageCalledParam(t.Rows[0]) });

                FlexGrid H = PageHost.Grid(frame, "_flex_H"), D = PageHost.Grid(frame, "_flex_D");
                Assert.Equal("", PageHost.Get<L_Text_Button_Text>(frame.Page, "oTR_CD").AControlText);
                // The search date is set from the row's date.
                Assert.Equal("20261202", PageHost.Get<L_Date_Date>(frame.Page, "oREQR_DT").AControlText);
                Assert.Equal("PA2612020001", H[H.Row, "REQR_NB"]);
                // The line cursor moves to sequence 2, whose item is I002.
                Assert.Equal("I002", D[D.Row, "ITEM_CD"]);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }
    }
}
