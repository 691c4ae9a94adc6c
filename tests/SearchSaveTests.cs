/*
 * Covers searching, entering, editing and deleting requisitions on the header and detail grids,
 * and both ways they are saved: the toolbar Save, and the save that runs when the user leaves an
 * edited header row. Each test opens its own page and checks the grids. It then reads LPURREQ_RLSE
 * and LPURREQ_RLSE_D in the stub database to see what was stored. Numbers lists the header numbers
 * in grid order, and Lines lists a requisition's stored lines.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;
using Xunit;

namespace Tests
{
    public class SearchSaveTests
    {
        [Fact]
        public void SearchFillsTheHeadersOfThePeriodAndLeavingToARowLoadsItsLines()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Two seed requisitions plus the blank entry row, which has no number and the
                // UNCHECK state.
                Assert.Equal(3, h.RowCount);
                Assert.Equal("PA2612020001", h[h.Rows.Fixed, "REQR_NB"].ToString());
                Assert.Equal("PA2612050001", h[h.Rows.Fixed + 1, "REQR_NB"].ToString());
                Assert.Equal("", h[h.Rows.Fixed + 2, "REQR_NB"].ToString());
                Assert.Equal(CHECK_STATE.UNCHECK, h.GetCheckState(h.Rows.Fixed + 2));

                // Making the second row current loads its lines into the detail grid.
                h.Select(h.Rows.Fixed + 1, "REQR_DT");
                Application.DoEvents();
                Assert.Equal("I005", d[d.Rows.Fixed, "ITEM_CD"].ToString());
                Assert.Equal(264000m, Convert.ToDecimal(d[d.Rows.Fixed, "REQH_AM"]));
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        // Entry through the grids, toolbar save; a new search brings the requisition back.
        [Fact]
        public void ANewRequisitionEnteredInTheGridsIsSavedByTheToolbarAndComesBackFromASearch()
        {
            using (MainFrame frame = PageHost.Open())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Type 1, vendor T001 and requester E002; the vendor typed in ATTR_NM is stored as
                // TR_CD, and the requester as REQEMP_CD.
                int r = PageHost.EnterHeader(frame, "1", "T001", "E002");
                string today = Database.Today.ToString("yyyyMMdd");
                Assert.Equal(today, h[r, "REQR_DT"].ToString());
                Assert.Equal("KRW", h[r, "EXCH_CD"].ToString());
                Assert.Equal("0", h[r, "PO_FG"].ToString());
                Assert.Equal("T001", h[r, "TR_CD"].ToString());
                Assert.Equal("E002", h[r, "REQEMP_CD"].ToString());

                d.Focus();
                // Down adds the first line.
                PageHost.Key(d, Keys.Down);
                int l = d.Rows.Fixed;
                PageHost.Edit(d, l, "ITEM_CD", "I001");
                PageHost.Edit(d, l, "DUE_DT", today);
                PageHost.Edit(d, l, "SHIPREQ_DT", today);
                PageHost.Edit(d, l, "PREQ_QT", "10");
                // I001 brings a unit price of 100, and the approved quantity follows the requested
                // 10. The line total is 10 × 100 = 1,000 plus 100, which the later search shows as
                // REQG_AM and REQH_AM.
                Assert.Equal(100m, Convert.ToDecimal(d[l, "REQ_UM"]));
                Assert.Equal(10m, Convert.ToDecimal(d[l, "SUNGIN_QT"]));
                Assert.Equal(1100m, Convert.ToDecimal(d[l, "REQH_AM"]));

                PageHost.Toolbar(frame, "Save");
                Assert.Empty(IGlobal.IMFrame.Messages);
                string nb = h[r, "REQR_NB"].ToString();
                // A new number is PA, then today's date as yyMMdd, then a four-digit serial; the
                // first of the day gets 0001, and the saved row turns Normal.
                Assert.Equal("PA" + today.Substring(2) + "0001", nb);
                Assert.Equal(CHECK_STATE.Normal, h.GetCheckState(r));
                Assert.Equal("1", d[l, "REQR_SQ"].ToString());

                PageHost.Toolbar(frame, "Search");
                Assert.Empty(IGlobal.IMFrame.Messages);
                // The new requisition comes after the two seed ones.
                h.Select(h.Rows.Fixed + 2, "REQR_DT");
                Application.DoEvents();
                Assert.Equal(nb, h[h.Row, "REQR_NB"].ToString());
                Assert.Equal("I001", d[d.Rows.Fixed, "ITEM_CD"].ToString());
                Assert.Equal(1000m, Convert.ToDecimal(d[d.Rows.Fixed, "REQG_AM"]));
                Assert.Equal(1100m, Convert.ToDecimal(d[d.Rows.Fixed, "REQH_AM"]));

                PageHost.Edit(h, h.Row, "REMARK_DC", "추가");
                // Doubling the quantity doubles the stored total to 2,200; the edited remark is
                // saved with it.
                PageHost.Edit(d, d.Rows.Fixed, "PREQ_QT", "20");
                PageHost.Toolbar(frame, "Save");
                Assert.Equal("추가", Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>().Single(x => x["REQR_NB"].ToString() == nb)["REMARK_DC"]);
                Assert.Equal(2200m, Convert.ToDecimal(Assert.Single(Lines(nb))["REQH_AM"]));
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        static string[] Numbers(FlexGrid h)
        {
            return Enumerable.Range(h.Rows.Fixed, h.RowCount).Select(r => h[r, "REQR_NB"].ToString()).ToArray();
        }

        /// <summary>
        /// A requisition's stored lines, ordered by REQR_SQ compared as text.
        /// </summary>
        static DataRow[] Lines(string nb)
        {
            return Database.Table("LPURREQ_RLSE_D").Rows.Cast<DataRow>().Where(x => x["REQR_NB"].ToString() == nb).OrderBy(x => x["REQR_SQ"].ToString()).ToArray();
        }

        [Fact]
        public void SearchNeedsSitePeopleAndPeriodAndNarrowsByThePanelFilters()
        {
            using (MainFrame frame = PageHost.Open())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                L_Text_Button_Text vendor = PageHost.Get<L_Text_Button_Text>(frame.Page, "oTR_CD");
                // Vendor T002 leaves only the open requisition before the blank row.
                vendor.AControl.Text = "T002";
                PageHost.Toolbar(frame, "Search");
                Assert.Equal(new[] { "PA2612050001", "" }, Numbers(h));

                vendor.AControl.Text = "";
                // With the vendor cleared, the item class, item text and approval filters together
                // leave only the approved requisition.
                PageHost.Get<L_Combo>(frame.Page, "oITEM_FG").SelectedIndex = 1;
                PageHost.Get<L_Text>(frame.Page, "oITEM_LIKE").AControl.Text = "볼트";
                PageHost.Get<L_Combo>(frame.Page, "oSUNGIN_YN").SelectedIndex = 2;
                PageHost.Toolbar(frame, "Search");
                Assert.Equal(new[] { "PA2612020001", "" }, Numbers(h));
                Assert.Empty(IGlobal.IMFrame.Messages);

                // Without the employee the search stops with a required-input message, answered by
                // the queued OK, and the grid keeps the previous result.
                PageHost.Get<L_Text_Button_Text>(frame.Page, "oEMP_CD").AControl.Text = "";
                PageHost.Answer(DialogResult.OK);
                PageHost.Toolbar(frame, "Search");
                Assert.Contains("필수입력", Assert.Single(IGlobal.IMFrame.Messages));
                Assert.Equal(new[] { "PA2612020001", "" }, Numbers(h));
                PageHost.Get<L_Combo>(frame.Page, "oITEM_FG").SelectedIndex = 0;   // the page keeps this choice in its ini file
            }
        }

        // The page's own save (Bulk_DBHandler) when the user leaves an edited header row.
        [Fact]
        public void LeavingAnEditedHeaderSavesItWithItsLinesAndAnIncompleteLineKeepsTheUserThere()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                int r = h.Rows.Fixed + 1, l = d.Rows.Fixed;
                h.Select(r, "REQR_DT");
                Application.DoEvents();
                PageHost.Edit(h, r, "REMARK_DC", "모터 3대");
                PageHost.Edit(d, l, "PREQ_QT", "3");
                PageHost.Edit(d, l + 1, "ITEM_CD", "I001");
                PageHost.Edit(d, l + 1, "PREQ_QT", "4");
                PageHost.Edit(d, l + 1, "DUE_DT", "20261220");

                // Leaving the row is refused because of that missing date: the row stays current,
                // one message shows, and no new line is stored.
                PageHost.Answer(DialogResult.OK);
                h.Select(h.Rows.Fixed, "REQR_DT");
                Assert.Equal(r, h.Row);
                Assert.Contains("입고예정일", Assert.Single(IGlobal.IMFrame.Messages));
                Assert.Equal(1, Lines("PA2612050001").Length);

                IGlobal.IMFrame.Messages.Clear();
                // With the date filled in, leaving the row saves the header and both lines without
                // a message.
                PageHost.Edit(d, l + 1, "SHIPREQ_DT", "20261218");
                h.Select(h.Rows.Fixed, "REQR_DT");
                Application.DoEvents();
                Assert.Equal(h.Rows.Fixed, h.Row);
                Assert.Empty(IGlobal.IMFrame.Messages);
                DataRow head = Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>().Single(x => x["REQR_NB"].ToString() == "PA2612050001");
                Assert.Equal("모터 3대", head["REMARK_DC"]);
                DataRow[] lines = Lines("PA2612050001");
                Assert.Equal(new[] { "I005", "I001" }, lines.Select(x => x["ITEM_CD"].ToString()));
                // 396,000 is 3 × 132,000 for the seed line at its new quantity; the added I001
                // line is expected to carry a unit price of 95.
                Assert.Equal(396000m, Convert.ToDecimal(lines[0]["REQH_AM"]));
                Assert.Equal(95m, Convert.ToDecimal(lines[1]["REQ_UM"]));
                Assert.Equal("20261218", lines[1]["SHIPREQ_DT"]);
            }
        }

        [Fact]
        public void SearchingAgainAsksToSaveUnsavedChanges()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                int r = h.Rows.Fixed + 1;
                h.Select(r, "REQR_DT");
                PageHost.Edit(h, r, "REMARK_DC", "버림");
                // No discards the edit, and the search reloads the seed remark. Yes saves before
                // searching, so the edit survives; both prompts are recorded, hence two messages.
                PageHost.Answer(DialogResult.No);
                PageHost.Toolbar(frame, "Search");
                Assert.Equal("모터 교체", h[r, "REMARK_DC"]);

                h.Select(r, "REQR_DT");
                PageHost.Edit(h, r, "REMARK_DC", "저장");
                PageHost.Answer(DialogResult.Yes);
                PageHost.Toolbar(frame, "Search");
                Assert.Equal(2, IGlobal.IMFrame.Messages.Count);
                Assert.Equal("저장", h[r, "REMARK_DC"]);
                Assert.Equal(CHECK_STATE.Normal, h.GetCheckState(r));
            }
        }

        // Checked rows go after the confirmation; the server deletes them on save.
        [Fact]
        public void CheckedHeadersAndLinesAreDeletedAfterTheConfirmationAndOnSave()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Checks the open requisition's first line, and Yes confirms the deletion. The
                // grid row empties at once, while the stored lines go only on Save.
                h.Select(h.Rows.Fixed + 1, "REQR_DT");
                Application.DoEvents();
                d.StartEditing(d.Rows.Fixed, d.Cols["S"].Index);
                PageHost.Answer(DialogResult.Yes);
                PageHost.Toolbar(frame, "Delete");
                Assert.Equal("", d[d.Rows.Fixed, "ITEM_CD"].ToString());
                PageHost.Toolbar(frame, "Save");
                Assert.Empty(Lines("PA2612050001"));

                // The header goes the same way; the two confirmations are the only messages.
                h.StartEditing(h.Rows.Fixed + 1, h.Cols["S"].Index);
                PageHost.Answer(DialogResult.Yes);
                PageHost.Toolbar(frame, "Delete");
                Assert.Equal(new[] { "PA2612020001", "" }, Numbers(h));
                PageHost.Toolbar(frame, "Save");
                Assert.Equal(2, IGlobal.IMFrame.Messages.Count);
                Assert.DoesNotContain(Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>(), x => x["REQR_NB"].ToString() == "PA2612050001");
            }
        }

        [Fact]
        public void DeleteRefusesApprovedRequisitionsAndThoseAPurchaseOrderUses()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                // Deleting the approved requisition is refused with a single message.
                h.StartEditing(h.Rows.Fixed, h.Cols["S"].Index);
                PageHost.Answer(DialogResult.OK);
                PageHost.Toolbar(frame, "Delete");
                Assert.Contains("승인", Assert.Single(IGlobal.IMFrame.Messages));

                // Row one is toggled again and the open requisition is checked. A copy of the
                // first purchase order line, with PO_SQ 2, now points to the open requisition.
                h.StartEditing(h.Rows.Fixed, h.Cols["S"].Index);
                h.StartEditing(h.Rows.Fixed + 1, h.Cols["S"].Index);
                DataTable po = Database.Table("LPO_D");
                DataRow order = po.NewRow();
                order.ItemArray = po.Rows[0].ItemArray;
                order["REQR_NB"] = "PA2612050001";
                order["PO_SQ"] = "2";
                po.Rows.Add(order);
                // Yes answers the confirmation and OK the refusal; both requisitions stay in the
                // grid.
                PageHost.Answer(DialogResult.Yes, DialogResult.OK);
                PageHost.Toolbar(frame, "Delete");
                Assert.Contains("발주적용", IGlobal.IMFrame.Messages.Last());
                Assert.Equal(new[] { "PA2612020001", "PA2612050001", "" }, Numbers(h));
            }
        }

        [Fact]
        public void LeavingANewHeaderNeedsItsVendorThenInsertsItWithItsNumberedLines()
        {
            using (MainFrame frame = PageHost.Open())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Type 2 with no vendor and requester E001, plus one line of I006 with both dates
                // and no quantity.
                int r = PageHost.EnterHeader(frame, "2", null, "E001");
                d.Focus();
                PageHost.Key(d, Keys.Down);
                int l = d.Rows.Fixed;
                PageHost.Edit(d, l, "ITEM_CD", "I006");
                PageHost.Edit(d, l, "DUE_DT", "20261231");
                PageHost.Edit(d, l, "SHIPREQ_DT", "20261230");

                // Leaving the row is refused for the missing vendor; once T004 is typed, leaving
                // inserts the header under a new PA number.
                PageHost.Answer(DialogResult.OK);
                h.Select(h.Rows.Fixed, "REQR_DT");
                Assert.Equal(r, h.Row);
                Assert.Contains("거래처", Assert.Single(IGlobal.IMFrame.Messages));

                PageHost.Edit(h, r, "ATTR_NM", "T004");
                h.Select(h.Rows.Fixed, "REQR_DT");
                Assert.Equal(h.Rows.Fixed, h.Row);
                string nb = h[r, "REQR_NB"].ToString();
                Assert.StartsWith("PA", nb);
                DataRow line = Assert.Single(Lines(nb));
                // The line is stored with a unit price of 15,000 and, after the row is selected
                // again, shows sequence 1.
                Assert.Equal(15000m, Convert.ToDecimal(line["REQ_UM"]));
                h.Select(r, "REQR_DT");
                Application.DoEvents();
                Assert.Equal("1", d[d.Rows.Fixed, "REQR_SQ"].ToString());
            }
        }
    }
}
