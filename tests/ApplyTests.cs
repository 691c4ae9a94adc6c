/*
 * Drives the purchase-request dialog and its apply-all popup through PageHost, then checks the H
 * and D grids, the Database tables and the messages in IGlobal.IMFrame.Messages. Each test opens a
 * MainFrame, usually with OpenSearched, and registers WhenDialog handlers and queued Answer
 * results before the Custom click that opens the modal dialog, because the handlers run inside
 * that click. ApplyAll and SavedLines work as a pair: the first saves through the popup with
 * requester E002, and the second finds the one head saved today for a vendor by that requester and
 * returns its lines. Line flattens one D row into a pipe-joined string so that a whole line is
 * compared in one assertion.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Pages.PurchaseMaterial;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Stubs.Server;
using Xunit;

namespace Tests
{
    // Apply purchase requests (dialog, tabs, apply-all popup), ApplyData, ApplyAllData, reprice.
    public class ApplyTests
    {
        /// <summary>
        /// Name of the custom button that opens the request dialog; PageHost.Custom clicks it by
        /// this name.
        /// </summary>
        const string Button = "btn_PMA0510_GET_LPUR_REQ_Form";

        // Searches the seed month and stands on the blank header row that the search leaves.
        internal static MainFrame OpenSearched(Action beforeOpen = null)
        {
            // beforeOpen is handed to PageHost.Open, and the tests use it to set configuration
            // (SetCfg, language) before the page starts.
            MainFrame frame = PageHost.Open(null, beforeOpen);
            L_Date_Date dates = PageHost.Get<L_Date_Date>(frame.Page, "oREQR_DT");
            // Both ends of the range are typed as yyyyMMdd text and cover December 2026, where the
            // seed requests are dated.
            dates.AControl.Text = "20261201";
            dates.BControl.Text = "20261231";
            // The search runs through the toolbar, so callers start with H holding the results and
            // the current row on the blank row.
            PageHost.Toolbar(frame, "Search");
            return frame;
        }

        // In the request dialog: the tab, the seed month, search; returns the tab's grid (list, or per-request header).
        static FlexGrid Search(PMA0510_GET_LPUR_REQ dlg, int tab)
        {
            // The tab is selected before anything else, because which grid the search fills
            // depends on the current tab.
            PageHost.Get<TabControl>(dlg, "tabControlExt1").SelectedIndex = tab;
            L_Date_Date dates = PageHost.Get<L_Date_Date>(dlg, "oReq_Dt");
            dates.AControl.Text = "20261201";
            dates.BControl.Text = "20261231";
            PageHost.ClickButton(dlg, "btnSearch");
            // Tab 0 gives the list grid; any other index gives the dialog's own H grid.
            return PageHost.Get<FlexGrid>(dlg, tab == 0 ? "_flex_List" : "_flex_H");
        }

        /// <summary>
        /// Checks the given list rows on tab 0, then opens the apply-all popup and applies with
        /// requester E002 and that person's name.
        /// </summary>
        static void ApplyAll(MainFrame frame, params int[] rows)
        {
            // The dialog handler is registered before the click that opens it, and the popup
            // handler is registered inside it before btnApply_All opens the popup.
            PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
            {
                FlexGrid list = Search(dlg, 0);
                // Rows are 1-based grid rows; setting column S to true checks a request.
                foreach (int r in rows) list[r, "S"] = true;
                PageHost.WhenDialog<PMA0510_APPLY_ALL>(pop =>
                {
                    L_Text_Button_Text emp = PageHost.Get<L_Text_Button_Text>(pop, "oREQEMP_CD");
                    emp.AControlText = "E002";
                    emp.CControlText = "이영희";
                    PageHost.ClickButton(pop, "btnApply");
                });
                PageHost.ClickButton(dlg, "btnApply_All");
            });
            // One OK is queued for the message box that follows the apply-all save.
            PageHost.Answer(DialogResult.OK);
            // The dialog opens modally inside this call, so every handler registered above has
            // finished when it returns.
            PageHost.Custom(frame, Button);
        }

        /// <summary>
        /// Returns the lines of the single head that apply-all saved for vendor trCd, joined to
        /// LPURREQ_RLSE_D on REQR_NB.
        /// </summary>
        static DataRow[] SavedLines(string trCd)
        {
            // Saved heads carry Database.Today, not the seed month, so the head filter compares
            // against today's date.
            string today = Database.Today.ToString("yyyyMMdd");
            var heads = Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>()
                .Where(h => h["TR_CD"].ToString() == trCd && h["REQR_DT"].ToString() == today && h["REQEMP_CD"].ToString() == "E002").ToList();
            // Assert.Single fails if the save made no head or more than one for this vendor, so
            // the heads[0] lookup below has exactly one row to use.
            Assert.Single(heads);
            return Database.Table("LPURREQ_RLSE_D").Rows.Cast<DataRow>().Where(l => l["REQR_NB"].ToString() == heads[0]["REQR_NB"].ToString()).ToArray();
        }

        [Fact]
        public void ApplyTakesTheCheckedRequestLinesIntoTheRequisitionWithoutSaving()
        {
            using (MainFrame frame = OpenSearched(() => { Database.SetCfg("SL", "PA", "", "1"); Database.SetCfg("SL", "PD", "", "1"); }))
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H"), D = PageHost.Grid(frame, "_flex_D");
                // The saved line count is kept so that the final assertion can show that Apply
                // only fills the grid and writes nothing to the table.
                int saved = Database.Table("LPURREQ_RLSE_D").Rows.Count;
                int listed = 0;
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    FlexGrid list = Search(dlg, 0);
                    listed = list.RowCount;
                    list[1, "S"] = true;
                    list[3, "S"] = true;
                    PageHost.ClickButton(dlg, "btnApply");
                });
                PageHost.Answer(DialogResult.OK);
                PageHost.Custom(frame, Button);

                Assert.Equal(3, listed);
                // The current H row is the blank row left by the search, and Apply leaves its
                // REQODR_FG at 0, the requisition type that the apply accepts.
                Assert.Equal("0", H[H.Row, "REQODR_FG"]);
                Assert.Equal("I001|600|600|20261215|R2612001|1|P001|100|라인 1|100", Line(D, 1));
                // An empty REMARK_DC does not parse as a number, so Line keeps it as an empty
                // field between the pipes.
                Assert.Equal("I003|50|50|20261218|R2612001|3|P002|100||25000", Line(D, 2));
                // Applied lines are flagged Inserted, so a later save would insert them as new
                // rows.
                Assert.Equal(CHECK_STATE.Inserted, D.GetCheckState(1));
                Assert.Equal(saved, Database.Table("LPURREQ_RLSE_D").Rows.Count);
            }
        }

        /// <summary>
        /// Numbers are formatted with 0.## so that a stored 600.0000 compares as 600; DUE_DT is
        /// left out of that formatting and kept as its raw text.
        /// </summary>
        static string Line(FlexGrid D, int r)
        {
            return string.Join("|", new[] { "ITEM_CD", "PREQ_QT", "SUNGIN_QT", "DUE_DT", "REQ_NB", "REQ_SQ", "PJT_CD", "MGMT_CD", "REMARK_DC", "REQ_UM" }
                .Select(c => { decimal d; string s = D[r, c].ToString(); return decimal.TryParse(s, out d) && c != "DUE_DT" ? d.ToString("0.##") : s; }));
        }

        [Fact]
        public void ApplyAllSavesOneRequisitionPerMainVendorAndTheRequestsLeaveTheList()
        {
            using (MainFrame frame = OpenSearched())
            {
                // All three listed requests are checked; their main vendors are T001 and T003, so
                // two heads are expected.
                ApplyAll(frame, 1, 2, 3);

                DataRow[] t001 = SavedLines("T001"), t003 = SavedLines("T003");
                // T001's head holds I001 and I002 in list order, while T003's head holds I003
                // alone.
                Assert.Equal(new[] { "I001", "I002" }, t001.Select(l => l["ITEM_CD"].ToString()));
                Assert.Equal(new[] { 600m, 1000m }, t001.Select(l => (decimal)l["PREQ_QT"]));
                Assert.Equal("I003", t003.Single()["ITEM_CD"]);
                Assert.Equal("20261218", t003.Single()["SHIPREQ_DT"]);
                // 1,250,000 is the 50 units of I003 times the unit price 25,000 that Apply showed
                // for that line.
                Assert.Equal(1250000m, t003.Single()["REQG_AM"]);

                // -1 stays if the dialog handler never runs, which makes the final assertion fail.
                int left = -1;
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    // Searching the same month again lists nothing, since all three requests were
                    // used up by the save.
                    left = Search(dlg, 0).RowCount;
                    PageHost.ClickButton(dlg, "btnCancel");
                });
                PageHost.Custom(frame, Button);
                Assert.Equal(0, left);
            }
        }

        [Fact]
        public void ApplyAllTakesTheVatTypeAndTypedShipDateAfterRefusingMissingValues()
        {
            using (MainFrame frame = OpenSearched())
            {
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    Search(dlg, 0)[1, "S"] = true;
                    PageHost.WhenDialog<PMA0510_APPLY_ALL>(pop =>
                    {
                        // This first Apply runs with the requester still empty, so it is refused
                        // with a message and the popup stays open.
                        PageHost.ClickButton(pop, "btnApply");
                        L_Text_Button_Text emp = PageHost.Get<L_Text_Button_Text>(pop, "oREQEMP_CD");
                        emp.AControlText = "E002";
                        emp.CControlText = "이영희";
                        // With checkBoxExt1 unchecked and the ship date cleared, the next Apply is
                        // refused for the missing date.
                        pop.checkBoxExt1.Checked = false;
                        pop.oSHIP_REQ_DT.AControlText = "";
                        PageHost.ClickButton(pop, "btnApply");
                        pop.oSHIP_REQ_DT.AControlText = "20261214";
                        // Index 2 of oVAT_FG is saved on the head as VAT_FG "2", checked at the
                        // end.
                        PageHost.Get<L_Combo>(pop, "oVAT_FG").SelectedIndex = 2;
                        PageHost.ClickButton(pop, "btnApply");
                    });
                    PageHost.ClickButton(dlg, "btnApply_All");
                });
                // One OK is queued for each message box shown during the run.
                PageHost.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                PageHost.Custom(frame, Button);

                Assert.Contains("품의자", IGlobal.IMFrame.Messages[1]);
                Assert.Contains("입고예정일", IGlobal.IMFrame.Messages[2]);
                DataRow line = SavedLines("T001").Single();
                Assert.Equal("20261214", line["SHIPREQ_DT"]);
                // The saved unit price is 110, not the 100 that Apply showed for I001 under the
                // settings of the first test.
                Assert.Equal(110m, line["REQ_UM"]);
                Assert.Equal("2", Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>().Single(h => h["REQR_NB"].Equals(line["REQR_NB"]))["VAT_FG"]);
            }
        }

        [Fact]
        public void TheRequestFiltersNarrowTheList()
        {
            using (MainFrame frame = OpenSearched())
            {
                // Stays null if the handler never runs, which fails the final comparison.
                string items = null;
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    // The three filters combine: vendor T001, the item type at index 1 and a name
                    // containing the typed text; only I002 passes all of them.
                    PageHost.Get<L_Text_Button_Text>(dlg, "oTr_Cd").AControlText = "T001";
                    PageHost.Get<L_Combo>(dlg, "oITEM_FG").SelectedIndex = 1;
                    PageHost.Get<L_Text>(dlg, "oITEM_LIKE").AControlText = "너트";
                    FlexGrid list = Search(dlg, 0);
                    // Rows are 1-based, so Range(1, RowCount) visits every data row.
                    items = string.Join(" ", Enumerable.Range(1, list.RowCount).Select(r => list[r, "ITEM_CD"]));
                    PageHost.ClickButton(dlg, "btnCancel");
                });
                PageHost.Custom(frame, Button);
                Assert.Equal("I002", items);
            }
        }

        [Fact]
        public void ApplyAllUnderPricePolicy3LooksUpEachLinesOwnPriceType()
        {
            // SL/P1 is set to 3 before the page opens.
            using (MainFrame frame = OpenSearched(() => Database.SetCfg("SL", "P1", "", "3")))
            {
                ApplyAll(frame, 1, 2);
                // Both T001 lines are saved with UM_FG 01, each looked up for its own line.
                Assert.Equal(new[] { "01", "01" }, SavedLines("T001").Select(l => l["UM_FG"].ToString()));
            }
        }

        [Fact]
        public void ApplyIsRefusedWithoutHeadersOnAnotherTypeOnAnApprovedRowAndWithNothingChecked()
        {
            // The OK is queued before opening because the F6 refusal comes before any search.
            PageHost.Answer(DialogResult.OK);
            using (MainFrame frame = PageHost.Open())
            {
                // F6 on a page that has not searched yet is refused.
                PageHost.Key(frame, Keys.F6);
                Assert.Contains("조회 후", IGlobal.IMFrame.Messages.Last());
            }
            using (MainFrame frame = OpenSearched())
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H"), D = PageHost.Grid(frame, "_flex_D");
                // Three OKs, one for each refusal below.
                PageHost.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                // H row 2 has another requisition type and row 1 an approved state, so each click
                // is refused before the dialog opens, in this order.
                H.Select(2, "REQR_DT");
                PageHost.Custom(frame, Button);
                Assert.Contains("품의구분", IGlobal.IMFrame.Messages.Last());
                H.Select(1, "REQR_DT");
                PageHost.Custom(frame, Button);
                Assert.Contains("승인구분", IGlobal.IMFrame.Messages.Last());

                // Row 3 is the blank row, which passes the checks, so the dialog opens.
                H.Select(3, "REQR_DT");
                bool stayedOpen = false;
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    Search(dlg, 0);
                    // Apply with nothing checked is refused; Visible is read before cancelling to
                    // show the dialog did not close.
                    PageHost.ClickButton(dlg, "btnApply");
                    stayedOpen = dlg.Visible;
                    PageHost.ClickButton(dlg, "btnCancel");
                });
                PageHost.Custom(frame, Button);
                Assert.True(stayedOpen);
                Assert.Contains("선택해", IGlobal.IMFrame.Messages.Last());
                // Cancelling leaves D untouched: its first row is still blank.
                Assert.Equal("", D[1, "ITEM_CD"].ToString());
            }
        }

        [Fact]
        public void TheDialogReopensOnTheTabLastUsedWhoseCheckedRequestIsAppliedWhole()
        {
            using (MainFrame frame = OpenSearched())
            {
                FlexGrid D = PageHost.Grid(frame, "_flex_D");
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    // On tab 1 checking one request in the H grid brings all of its lines, I001,
                    // I002 and I003.
                    Search(dlg, 1)[1, "S"] = true;
                    PageHost.ClickButton(dlg, "btnApply");
                });
                PageHost.Answer(DialogResult.OK);
                PageHost.Custom(frame, Button);
                Assert.Equal("I001 I002 I003", string.Join(" ", Enumerable.Range(1, 3).Select(r => D[r, "ITEM_CD"])));

                int tab = -1;
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    TabControl tabs = PageHost.Get<TabControl>(dlg, "tabControlExt1");
                    // The tab is read before anything changes it; the reopened dialog shows tab 1,
                    // the tab used last.
                    tab = tabs.SelectedIndex;
                    // Set back to 0 before cancelling.
                    tabs.SelectedIndex = 0;
                    PageHost.ClickButton(dlg, "btnCancel");
                });
                PageHost.Custom(frame, Button);
                Assert.Equal(1, tab);
            }
        }

        [Fact]
        public void ChangingTheVendorAfterAnApplyRepricesTheLinesAlsoForAnEnglishUser()
        {
            // Price policy 2 and the English language are both set before the page opens.
            using (MainFrame frame = OpenSearched(() => { Database.SetCfg("SL", "P1", "", "2"); IGlobal.GlobalConfig.CApplication.Language = "ENG"; }))
            {
                FlexGrid H = PageHost.Grid(frame, "_flex_H"), D = PageHost.Grid(frame, "_flex_D");
                PageHost.WhenDialog<PMA0510_GET_LPUR_REQ>(dlg =>
                {
                    Search(dlg, 0)[1, "S"] = true;
                    PageHost.ClickButton(dlg, "btnApply");
                });
                PageHost.Answer(DialogResult.OK);
                PageHost.Custom(frame, Button);
                // The applied line first carries 100 as its unit price.
                Assert.Equal(100m, decimal.Parse(D[1, "REQ_UM"].ToString()));

                // The edited column is looked up at run time through CL with ATTR_NM rather than
                // named directly, and the edit on H row 3 sets TR_CD to T002.
                PageHost.Edit(H, 3, H.Cols[PageHost.Call(frame.Page, "CL", "ATTR_NM").ToString()].Name, "T002");
                Assert.Equal("T002", H[3, "TR_CD"]);
                Assert.Equal(95m, decimal.Parse(D[1, "REQ_UM"].ToString()));
                // 57,000 is the line's 600 units times the new price 95.
                Assert.Equal(57000m, decimal.Parse(D[1, "REQG_AM"].ToString()));
            }
        }
    }
}
