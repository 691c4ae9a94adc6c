/*
 * Covers page parts that turn on for particular customer codes passed to PageHost.Open: quote
 * apply with a discount rate, project BOM apply, the drawing, file and BOM-explosion buttons, a
 * remark panel, line project filters, budget and project limit checks, weight and customer-rate
 * pricing and due-date copying. Tests open the page for one customer, search, pick an H row,
 * register dialog handlers and queued answers before the Custom click, then check the grids, the
 * Database tables and IGlobal.IMFrame.Messages. WithProjectBomPurchased,
 * NewRequisitionsFromProjectBom, OpenSecond and NewLine are the shared setup steps; tests needing
 * service pack SJ go through WithProjectBomPurchased so the purchase is reset even when an
 * assertion fails.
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
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.BCL.Windows.Controls;
using Stubs.Server;
using Xunit;

namespace Tests
{
    // The customer-specific parts, each under its customer code (setting SDB/CUST_CD).
    public class CustomerTests
    {
        [Fact]
        public void QuotesComeInAtTheDiscountedPricesWithTheQuoteVendor()
        {
            // Opening with customer code 38463 turns on the quote-apply button checked below.
            using (MainFrame frame = PageHost.Open("38463"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                var D = PageHost.Grid(frame, "_flex_D");
                PageHost.Toolbar(frame, "Search");
                // The last H row is the blank row left by the search, so the quote is applied to a
                // new requisition.
                H.Select(H.Rows.Count - 1, "REQR_DT");
                // Handlers nest: the quote dialog's handler registers the vendor help handler
                // before F3 opens that help.
                PageHost.WhenDialog<PMA0510_GET_EST_38463>(d =>
                {
                    PageHost.ClickButton(d, "btnSearch");
                    var eh = PageHost.Get<FlexGrid>(d, "_flex_H");
                    PageHost.WhenDialog<PMA0510_TR_CD_CODEHELP_38463>(v =>
                    {
                        var list = PageHost.Get<FlexGrid>(v, "_flex");
                        // Rows.Fixed is the index of the first data row, so the first listed
                        // vendor is chosen.
                        list.Select(list.Rows.Fixed, "TR_CD");
                        PageHost.ClickButton(v, "btn_Select");
                    });
                    // F3 on the ATTR_NM2 cell opens the vendor help, whose chosen vendor T001 goes
                    // onto the quote.
                    eh.Select(eh.Rows.Fixed, "ATTR_NM2");
                    PageHost.Key(eh, Keys.F3);
                    eh[eh.Rows.Fixed, "S"] = true;
                    PageHost.ClickButton(d, "btnApply");
                });
                // Registered after the quote dialog's handler, this one handles the rate dialog
                // that opens once the quote is applied.
                PageHost.WhenDialog<PMA0510_SALE_RATE>(s =>
                {
                    PageHost.Get<L_Text>(s, "oSALE_RATE").AControlText = "10";
                    PageHost.ClickButton(s, "btn_OK");
                });
                PageHost.Answer(DialogResult.OK);
                // The button has to be visible for this customer before it is clicked.
                Assert.True(PageHost.Get<Control>(frame.Page, "btn_EST_38463").Visible);
                PageHost.Custom(frame, "btn_EST_38463");
                int r = H.Row;
                // H takes the quote vendor and its name, shows the rate as 10% and keeps REQODR_FG
                // 0.
                Assert.Equal(new[] { "T001", "한빛상사", "10%", "0" }, new[] { "TR_CD", "ATTR_NM", "SALE_RATE", "REQODR_FG" }.Select(c => H[r, c].ToString()));
                // Only the two quote lines come in; D row 3 stays the blank row.
                Assert.Equal(new[] { "I001", "I002", "" }, new[] { 1, 2, 3 }.Select(i => D[i, "ITEM_CD"].ToString()));
                // 90 is the price 100 less the 10% rate.
                Assert.Equal(90m, Convert.ToDecimal(D[1, "REQ_UM"]));
                // 54,000 is 600 units at 90, and 59,400 is that amount plus 10%.
                Assert.Equal(new[] { 600m, 54000m, 59400m }, new[] { "PREQ_QT", "REQG_AM", "REQH_AM" }.Select(c => Convert.ToDecimal(D[1, c])));   // 600 of 1,000 left
                Assert.Equal(45m, Convert.ToDecimal(D[2, "REQ_UM"]));
                // Exactly one message is shown, the note that the quote was applied.
                Assert.Equal("적용되었습니다. 품의일자를 입력하고 저장하십시오.", IGlobal.IMFrame.Messages.Single());
            }
        }

        [Fact]
        public void QuoteApplyIsRefusedOutsideAnOpenPurchaseRequisition()
        {
            using (MainFrame frame = PageHost.Open("S6209"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                // Three OKs for the three refusals that follow.
                PageHost.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                // Clicked before any search, so refused first.
                PageHost.Custom(frame, "btn_EST_38463");
                PageHost.Toolbar(frame, "Search");
                // H row 2 is refused for its requisition type and row 1 for its approval state;
                // the messages arrive in click order.
                H.Select(2, "REQR_DT");
                PageHost.Custom(frame, "btn_EST_38463");
                H.Select(1, "REQR_DT");
                PageHost.Custom(frame, "btn_EST_38463");
                Assert.Equal(new[] { "조회 후 견적적용 조회를 실행하십시오.", "품의구분이 '0.청구품의'가 아닌 경우에는 견적적용을 받으실 수 없습니다.",
                    "승인구분이 1.승인인 경우에는 견적적용을 받으실 수 없습니다." }, IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void QuoteDialogsKeepOpenUntilLinesAndARateAreGivenFor31462AndS6209()
        {
            // The same checks run for each customer code, each on its own page.
            foreach (string customer in new[] { "31462", "S6209" })
            {
                using (MainFrame frame = PageHost.Open(customer))
                {
                    var H = PageHost.Grid(frame, "_flex_H");
                    PageHost.Toolbar(frame, "Search");
                    H.Select(H.Rows.Count - 1, "REQR_DT");
                    int quotes = -1;
                    PageHost.WhenDialog<PMA0510_GET_EST_38463>(d =>
                    {
                        PageHost.ClickButton(d, "btnSearch");
                        var eh = PageHost.Get<FlexGrid>(d, "_flex_H");
                        quotes = eh.RowCount;
                        // Apply with nothing checked is refused and the dialog stays open; the
                        // second Apply, with row 1 checked, goes on to the rate dialog.
                        PageHost.ClickButton(d, "btnApply");
                        eh[1, "S"] = true;
                        PageHost.ClickButton(d, "btnApply");
                        PageHost.ClickButton(d, "btnCancel");
                    });
                    PageHost.WhenDialog<PMA0510_SALE_RATE>(r =>
                    {
                        // OK with no rate is refused; cancelling then drops the whole apply, so D
                        // gets no lines.
                        PageHost.ClickButton(r, "btn_OK");
                        PageHost.ClickButton(r, "btn_CANCEL");
                    });
                    // Two OKs for the two refusals.
                    PageHost.Answer(DialogResult.OK, DialogResult.OK);
                    PageHost.Custom(frame, "btn_EST_38463");
                    Assert.Equal(1, quotes);
                    Assert.Equal(new[] { "적용할 항목을 선택해 주십시오.", "할인율을 입력하고 확인버튼을 누르세요." }, IGlobal.IMFrame.Messages);
                    Assert.Equal(0, PageHost.Grid(frame, "_flex_D").RowCount);
                }
            }
        }

        [Fact]
        public void ARateThatIsNoNumberIsAskedForAgain()
        {
            using (MainFrame frame = PageHost.Open("38463"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                // Stays null unless the first OK throws.
                Exception error = null;
                PageHost.Toolbar(frame, "Search");
                H.Select(H.Rows.Count - 1, "REQR_DT");
                PageHost.WhenDialog<PMA0510_GET_EST_38463>(d =>
                {
                    PageHost.ClickButton(d, "btnSearch");
                    PageHost.Get<FlexGrid>(d, "_flex_H")[1, "S"] = true;
                    PageHost.ClickButton(d, "btnApply");
                });
                PageHost.WhenDialog<PMA0510_SALE_RATE>(s =>
                {
                    var rate = PageHost.Get<L_Text>(s, "oSALE_RATE");
                    // "10%" is not a number; OK is refused with a message instead of throwing, and
                    // the following "10" is accepted.
                    rate.AControlText = "10%";
                    try { PageHost.ClickButton(s, "btn_OK"); } catch (Exception x) { error = x; }   // uncaught here, the error would end the test run
                    rate.AControlText = "10";
                    PageHost.ClickButton(s, "btn_OK");
                });
                PageHost.Answer(DialogResult.OK, DialogResult.OK);
                PageHost.Custom(frame, "btn_EST_38463");
                Assert.Null(error);
                Assert.Equal("할인율을 입력하고 확인버튼을 누르세요.", IGlobal.IMFrame.Messages.First());
                // H shows the accepted rate formatted as 10%.
                Assert.Equal("10%", H[H.Row, "SALE_RATE"].ToString());
            }
        }

        // The purchase check stays in force: only these tests buy service pack SJ, and give it back at the end.
        static void WithProjectBomPurchased(Action<MainFrame> act)
        {
            try
            {
                // The purchase is set in beforeOpen so the page sees it when it starts and shows
                // its BOM button.
                using (MainFrame frame = PageHost.Open(null, () => Functions.SetServicePackPurchased("SJ", true)))
                {
                    act(frame);
                }
            }
            finally
            {
                // Runs after act whether or not it failed, so later tests see SJ as not purchased.
                Functions.SetServicePackPurchased("SJ", false);
            }
        }

        [Fact]
        public void ProjectBomLinesComeIntoTheRequisitionAtTheVendorPrice()
        {
            WithProjectBomPurchased(frame =>
            {
                var H = PageHost.Grid(frame, "_flex_H");
                var D = PageHost.Grid(frame, "_flex_D");
                PageHost.Toolbar(frame, "Search");
                // Rows.Fixed + 1 is the second data row of H.
                H.Select(H.Rows.Fixed + 1, "REQR_DT");
                // D's last row is the blank line, the only place where the BOM apply is allowed.
                D.Select(D.Rows.Count - 1, "ITEM_CD");
                PageHost.WhenDialog<PMA0510_BOM_MSM_HelpDlg>(d =>
                {
                    PageHost.Get<L_Text_Button_Text>(d, "oPJT_CD").AControlText = "P001";
                    PageHost.ClickButton(d, "btnSearch");
                    var bom = PageHost.Get<FlexGrid>(d, "_flex");
                    // BOM rows 1 and 3 are checked.
                    bom[1, "S"] = bom[3, "S"] = true;
                    PageHost.ClickButton(d, "btnApply");
                });
                Assert.True(PageHost.Get<Control>(frame.Page, "btn_BOM_MSM").Visible);
                PageHost.Custom(frame, "btn_BOM_MSM");
                // The two chosen items come in at rows 2 and 3, below the I005 line already there.
                Assert.Equal(new[] { "I005", "I004", "I001" }, new[] { 1, 2, 3 }.Select(i => D[i, "ITEM_CD"].ToString()));
                Assert.Equal(4m, Convert.ToDecimal(D[3, "SUNGIN_QT"]));
                // 380 is 4 units at the vendor price 95.
                Assert.Equal(380m, Convert.ToDecimal(D[3, "REQG_AM"]));
                // Both new lines take the project P001 given in the dialog.
                Assert.Equal(new[] { "P001", "P001" }, new[] { 2, 3 }.Select(i => D[i, "PJT_CD"].ToString()));
                // No message at all is expected on success.
                Assert.Empty(IGlobal.IMFrame.Messages);
            });
        }

        [Fact]
        public void ProjectBomIsRefusedBeforeASearchAboveTheLastLineAndWithNothingChosen()
        {
            WithProjectBomPurchased(frame =>
            {
                var D = PageHost.Grid(frame, "_flex_D");
                // Three OKs for the three refusals below.
                PageHost.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                // Clicked before any search, so refused first.
                PageHost.Custom(frame, "btn_BOM_MSM");
                PageHost.Toolbar(frame, "Search");
                PageHost.Grid(frame, "_flex_H").Select(2, "REQR_DT");
                // D row 1 is not the last line, so the BOM apply is refused there.
                D.Select(1, "ITEM_CD");
                PageHost.Custom(frame, "btn_BOM_MSM");
                D.Select(2, "ITEM_CD");
                // On the last line the dialog opens, but Apply with nothing chosen is refused.
                PageHost.WhenDialog<PMA0510_BOM_MSM_HelpDlg>(d => PageHost.ClickButton(d, "btnApply"));
                PageHost.Custom(frame, "btn_BOM_MSM");
                Assert.Equal(new[] { "조회 후 PJT BOM을 실행하십시오.", "품목내역의 최하단에서만 적용할 수 있습니다.", "선택된 자료가 없습니다." }, IGlobal.IMFrame.Messages);
                // D still has only its two rows, the I005 line and the blank line.
                Assert.Equal(2, D.RowCount);
            });
        }

        // On a new requisition's first line: the project BOM of P001 at level 0, the items picked by pick, applied with
        // the vendor box set; returns the requisitions that this inserted.
        static System.Collections.Generic.List<DataRow> NewRequisitionsFromProjectBom(MainFrame frame, Action<FlexGrid> pick)
        {
            var H = PageHost.Grid(frame, "_flex_H");
            PageHost.Toolbar(frame, "Search");
            H.Select(H.Rows.Count - 1, "REQR_DT");
            var D = PageHost.Grid(frame, "_flex_D");
            // D needs focus for the Down key to reach it.
            D.Focus();
            PageHost.Key(D, Keys.Down);
            PageHost.WhenDialog<PMA0510_BOM_MSM_HelpDlg>(d =>
            {
                PageHost.Get<L_Text_Button_Text>(d, "oPJT_CD").AControlText = "P001";
                // Level 0 and requester E002 are set along with the project before the search.
                PageHost.Get<L_Text>(d, "oLEVEL_CD").AControlText = "0";
                PageHost.Get<L_Text_Button_Text>(d, "oREQEMP_CD").AControlText = "E002";
                PageHost.ClickButton(d, "btnSearch");
                pick(PageHost.Get<FlexGrid>(d, "_flex"));
                PageHost.ClickButton(d, "btnApply");
            });
            PageHost.Custom(frame, "btn_BOM_MSM");
            // Heads are picked by today's date, which the inserted heads carry.
            return Database.Table("LPURREQ_RLSE").Rows.Cast<DataRow>().Where(h => h["REQR_DT"].ToString() == Database.Today.ToString("yyyyMMdd")).ToList();
        }

        [Fact]
        public void ProjectBomForANewRequisitionInsertsOneRequisitionPerVendorAndSearchesAgain()
        {
            WithProjectBomPurchased(frame =>
            {
                var H = PageHost.Grid(frame, "_flex_H");
                // The loop starts at 1 and stops before Rows.Count, so every data row below the
                // single header row is checked.
                var made = NewRequisitionsFromProjectBom(frame, bom => { for (int i = 1; i < bom.Rows.Count; i++) bom[i, "S"] = true; });
                // One head is inserted for each vendor: T001, T002 and T003.
                Assert.Equal(new[] { "T001", "T002", "T003" }, made.Select(h => h["TR_CD"].ToString()));
                // The five checked BOM lines are spread over those three heads.
                Assert.Equal(5, Database.Table("LPURREQ_RLSE_D").Rows.Cast<DataRow>().Count(l => made.Any(h => h["REQR_NB"].Equals(l["REQR_NB"]))));
                // H holds six rows after the page searches again with the new heads.
                Assert.Equal(6, H.RowCount);
                Assert.Empty(IGlobal.IMFrame.Messages);
            });
        }

        [Fact]
        public void ProjectBomForANewRequisitionWithNothingCheckedInsertsTheFocusedItemOnly()
        {
            WithProjectBomPurchased(frame =>
            {
                // Only row 3 is focused and nothing is checked, so only that item is applied.
                var made = NewRequisitionsFromProjectBom(frame, bom => bom.Select(3, "ITEM_CD"));
                Assert.Equal("T002", made.Single()["TR_CD"]);
                // The focused item is I005, saved alone under vendor T002.
                Assert.Equal("I005", Database.Table("LPURREQ_RLSE_D").Rows.Cast<DataRow>().Single(l => made[0]["REQR_NB"].Equals(l["REQR_NB"]))["ITEM_CD"]);
            });
        }

        [Fact]
        public void CustomerPartsStayHiddenForOtherCustomersAndWithoutThePurchase()
        {
            using (MainFrame frame = PageHost.Open())
            {
                // With the default customer and no purchase, each of these buttons is hidden.
                foreach (string b in new[] { "btn_EST_38463", "btn_BOM_MSM", "btnSWC1", "btnSWC2", "btnSWC3" })
                    Assert.False(PageHost.Get<Control>(frame.Page, b).Visible, b);
                // The remark panel stays collapsed for the default customer.
                Assert.True(PageHost.Get<SplitContainer>(frame.Page, "splitContainerE2B").Panel2Collapsed);
            }
        }

        [Fact]
        public void BomExplosionPageIsCalledWithTheLineItem()
        {
            // Customer S6716 turns on the btnSWC buttons.
            using (MainFrame frame = PageHost.Open("S6716"))
            {
                var D = PageHost.Grid(frame, "_flex_D");
                PageHost.Toolbar(frame, "Search");
                PageHost.Grid(frame, "_flex_H").Select(2, "REQR_DT");
                D.Select(1, "ITEM_CD");
                PageHost.Answer(DialogResult.OK);
                Assert.True(PageHost.Get<Control>(frame.Page, "btnSWC1").Visible);
                PageHost.Custom(frame, "btnSWC1");
                // The message carries the line item's fields joined by semicolons, so it shows
                // which item data went to the SYSE050 call.
                Assert.Equal("[SYSE050] BOM정전개II 화면은 이 프로그램에서 열 수 없습니다. (I005;모터;220V 1HP;EA;;20261205)", IGlobal.IMFrame.Messages.Single());
            }
        }

        [Fact]
        public void DrawingAndRemarkFilesAreCheckedBeforeTheyOpen()
        {
            using (MainFrame frame = PageHost.Open("S6716"))
            {
                var D = PageHost.Grid(frame, "_flex_D");
                PageHost.Toolbar(frame, "Search");
                PageHost.Grid(frame, "_flex_H").Select(2, "REQR_DT");
                D.Select(1, "ITEM_CD");
                // The temp path is turned into backslash form so it reads as a Windows path in the
                // file checks.
                string dir = System.IO.Path.GetTempPath().Replace('/', '\\');
                // Four cases: empty, a bare file name, a path in a missing folder and a missing
                // file in an existing folder; each pass adds one message from btnSWC2 (DOMYEON)
                // and one from btnSWC3 (REMARK_DC), eight in all.
                foreach (string file in new[] { "", "DWG-I004.pdf", "\\no-such-dir\\a.pdf", dir + "no-such-file.pdf" })
                {
                    D[1, "DOMYEON"] = D[1, "REMARK_DC"] = file;
                    // Two OKs per pass, one for each button's message.
                    PageHost.Answer(DialogResult.OK, DialogResult.OK);
                    PageHost.Custom(frame, "btnSWC2");
                    PageHost.Custom(frame, "btnSWC3");
                }
                Assert.Equal(new[] { "등록된 도면이 없습니다.", "등록된 파일이 없습니다.",
                    "품목등록 메뉴에서 'I005' 품번 도면을 확인해주시기 바랍니다.", "잘못된 파일 형식입니다..",
                    "파일 경로가 존재하지 않습니다.", "파일 경로가 존재하지 않습니다.", "파일이 존재하지 않습니다.", "파일이 존재하지 않습니다." }, IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void RemarkPanelShowsTheHeaderRemarkAndOpensOnlyForAnUnapprovedRequisition()
        {
            // Customer P0078 turns on the remark panel.
            using (MainFrame frame = PageHost.Open("P0078"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                var remark = PageHost.Get<L_Text>(frame.Page, "oE2B_REMARK_DC");
                // The panel is open and H has no REMARK_DC column; the header remark appears only
                // in the panel.
                Assert.False(PageHost.Get<SplitContainer>(frame.Page, "splitContainerE2B").Panel2Collapsed);
                Assert.Null(H.Cols["REMARK_DC"]);
                PageHost.Toolbar(frame, "Search");
                H.Select(1, "REQR_DT");
                // DoEvents lets the row-change handling run before the panel is read.
                Application.DoEvents();
                Assert.Equal("정기 구매", remark.AControlText);
                // Row 1 is the approved requisition, so its remark is read-only.
                Assert.True(remark.AControlReadOnly);
                H.Select(2, "REQR_DT");
                Application.DoEvents();
                Assert.Equal("모터 교체", remark.AControlText);
                Assert.False(remark.AControlReadOnly);
                remark.AControlText = "모터 교체 (긴급)";
                // OnValidated is invoked directly, as leaving the control would do, which writes
                // the text back into H row 2.
                PageHost.Call(remark, "OnValidated", EventArgs.Empty);
                Assert.Equal("모터 교체 (긴급)", H[2, "REMARK_DC"]);
            }
        }

        [Fact]
        public void LineProjectAndRequisitionNumberFilterForS7534()
        {
            // Customer S7534 adds P_PLAN to D and takes the line project and remark controls off
            // the form.
            using (MainFrame frame = PageHost.Open("S7534"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                var D = PageHost.Grid(frame, "_flex_D");
                Assert.Null(PageHost.Get<Control>(frame.Page, "oD_PJT_CD").Parent);
                Assert.Null(PageHost.Get<Control>(frame.Page, "oD_REMARK_DC").Parent);
                Assert.NotNull(D.Cols["P_PLAN"]);
                // The requisition-number filter narrows the search to that requisition plus the
                // blank row.
                PageHost.Get<L_Text>(frame.Page, "oREQR_NB").AControlText = "PA2612050001";
                PageHost.Toolbar(frame, "Search");
                Assert.Equal(2, H.RowCount);
                Assert.Equal("PA2612050001", H[1, "REQR_NB"]);
                H.Select(1, "REQR_DT");
                // Entering a project on the line fills its name from P001.
                PageHost.Edit(D, 1, "PJT_CD", "P001");
                Assert.Equal("신공장 구축", D[1, "PJT_NM"]);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        // Opens the page for a customer, searches and goes to the second requisition (PA2612050001, line I005 + blank line).
        static MainFrame OpenSecond(string customer, out FlexGrid H, out FlexGrid D)
        {
            // The caller owns the returned frame and disposes it.
            MainFrame frame = PageHost.Open(customer);
            H = PageHost.Grid(frame, "_flex_H");
            D = PageHost.Grid(frame, "_flex_D");
            PageHost.Toolbar(frame, "Search");
            H.Select(2, "REQR_DT");
            return frame;
        }

        /// <summary>
        /// Fills D row 2, the blank line, with item and quantity and sets both dates to 20261230.
        /// </summary>
        static void NewLine(FlexGrid D, string item, string qty)
        {
            PageHost.Edit(D, 2, "ITEM_CD", item);
            PageHost.Edit(D, 2, "PREQ_QT", qty);
            PageHost.Edit(D, 2, "DUE_DT", "20261230");
            PageHost.Edit(D, 2, "SHIPREQ_DT", "20261230");
        }

        [Fact]
        public void BudgetOfTheLineProjectIsCheckedOnTheLineFormAndOnSaveForS3808()
        {
            FlexGrid H, D;
            using (MainFrame frame = OpenSecond("S3808", out H, out D))
            {
                // Quantity 10 puts the line over the project's budget.
                PageHost.Edit(D, 1, "PREQ_QT", "10");
                var project = PageHost.Get<L_Text_Button_Text>(frame.Page, "oD_PJT_CD");
                project.AControlText = "P001";
                PageHost.Answer(DialogResult.OK, DialogResult.OK);
                // The focus-change handler is called directly with Tab from the project control,
                // as leaving the line form would; the refusal clears the project in the control
                // and in D.
                PageHost.Call(frame.Page, "oneGrid2_BeforeItemFocusChange", null, new ItemFocusEventArgs(project, KeyDirectionEnums.Tab));
                Assert.Equal(new[] { "", "" }, new[] { project.AControlText, D[1, "PJT_CD"].ToString() });
                project.AControlText = "P001";
                // Leaving the requisition runs the save check, which refuses, so H stays on row 2.
                H.Select(1, "REQR_DT");
                Assert.Equal(2, H.Row);
                Assert.Equal(2, IGlobal.IMFrame.Messages.Count);
                // Both messages, from the line form and from the save check, start with the budget
                // prefix.
                Assert.All(IGlobal.IMFrame.Messages, m => Assert.StartsWith("품목군 : ", m));
            }
            // Two lines of one project and item, each under the budget and together over it.
            using (MainFrame frame = OpenSecond("S3808", out H, out D))
            {
                // Each line is 5 units; one alone is under the budget, both together are over it.
                PageHost.Edit(D, 1, "PREQ_QT", "5");
                D[1, "PJT_CD"] = "P001";
                NewLine(D, "I005", "5");
                var project = PageHost.Get<L_Text_Button_Text>(frame.Page, "oD_PJT_CD");
                project.AControlText = "P001";
                PageHost.Answer(DialogResult.OK, DialogResult.OK);
                PageHost.Call(frame.Page, "oneGrid2_BeforeItemFocusChange", null, new ItemFocusEventArgs(project, KeyDirectionEnums.Tab));
                // 1,320,000 against a budget of 1,000,000 leaves 320,000 over, and only one
                // message is shown.
                Assert.Contains("최종반영금액 : 1,320,000.00원\n예산입력금액 : 1,000,000.00원\n초과금액 : 320,000.00원", IGlobal.IMFrame.Messages.Single());
                project.AControlText = "P001";
                H.Select(1, "REQR_DT");
                Assert.Equal(2, H.Row);
                Assert.Equal(2, IGlobal.IMFrame.Messages.Count);
            }
        }

        [Fact]
        public void EveryChangedLineNeedsAProjectForS3808AndS0917()
        {
            foreach (string customer in new[] { "S3808", "S0917" })
            {
                FlexGrid H, D;
                using (MainFrame frame = OpenSecond(customer, out H, out D))
                {
                    NewLine(D, "I001", "5");
                    // The new line is left without a project.
                    D[2, "PJT_CD"] = "";
                    D.Select(1, "ITEM_CD");
                    PageHost.Answer(DialogResult.OK);
                    // Leaving the requisition runs the check, which refuses and keeps H on row 2.
                    H.Select(1, "REQR_DT");
                    Assert.Equal("프로젝트는 필수입력입니다.", IGlobal.IMFrame.Messages.Single());
                    Assert.Equal(2, H.Row);
                }
            }
        }

        [Fact]
        public void WeightPricingAndProjectLimitFor31051()
        {
            // P001 has purchase orders already, P002 none.
            foreach (string pjt in new[] { "P001", "P002" })
            {
                FlexGrid H, D;
                using (MainFrame frame = OpenSecond("31051", out H, out D))
                {
                    // Ten units of I003 on the new line.
                    NewLine(D, "I003", "10");
                    PageHost.Edit(D, 2, "WEIGHT_UM", "1000");
                    // 188 is the line's weight, and 188,000 is that weight at the weight price
                    // 1,000.
                    Assert.Equal(188m, Convert.ToDecimal(D[2, "WEIGHT_QT"]));
                    Assert.Equal(188000m, Convert.ToDecimal(D[2, "REQG_AM"]));
                    D[2, "PJT_CD"] = pjt;
                    // Quantity 3,000 pushes the project amount over its limit for both projects.
                    PageHost.Edit(D, 2, "PREQ_QT", "3000");
                    PageHost.Answer(DialogResult.OK);
                    H.Select(1, "REQR_DT");
                    Assert.StartsWith("프로젝트 금액이 초과된 상태입니다.", IGlobal.IMFrame.Messages.Single());
                    Assert.Equal(2, H.Row);
                    // The refused line's amount is reset to 0.
                    Assert.Equal(0m, Convert.ToDecimal(D[2, "REQG_AM"]));
                }
            }
        }

        [Fact]
        public void CustomerRatePricesTheLinesFromTheListPriceForN4762()
        {
            // Groupware.ini in the application folder is created only for the second pass.
            string ini = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Groupware.ini");
            // without and with the groupware link
            foreach (bool groupware in new[] { false, true })
            {
                // The file is written empty; the finally block deletes it after each pass.
                if (groupware)
                    System.IO.File.WriteAllText(ini, "");
                try
                {
                    FlexGrid H, D;
                    using (MainFrame frame = OpenSecond("N4762", out H, out D))
                    {
                        // CUST_FG 1 turns on pricing by customer rate.
                        PageHost.Edit(H, 2, "CUST_FG", "1");
                        PageHost.Edit(D, 1, "CUST_RT", "10");
                        // 108,000 is the list price 120,000 less the 10% rate.
                        Assert.Equal(108000m, Convert.ToDecimal(D[1, "REQ_UM"]));
                        // One OK for the message shown when the flag is switched back.
                        PageHost.Answer(DialogResult.OK);
                        PageHost.Edit(H, 2, "CUST_FG", "부");
                        // Switching the flag back clears SALE_UM and CUST_RT and restores the list
                        // price 120,000.
                        Assert.Equal(new[] { 0m, 0m, 120000m }, new[] { "SALE_UM", "CUST_RT", "REQ_UM" }.Select(c => Convert.ToDecimal(D[1, c])));
                    }
                }
                finally
                {
                    System.IO.File.Delete(ini);
                }
            }
        }

        [Fact]
        public void DueDateIsCopiedFromTheLineAboveFor37711()
        {
            FlexGrid H, D;
            using (MainFrame frame = OpenSecond("37711", out H, out D))
            {
                // The new line gets item I001 but no due date.
                PageHost.Edit(D, 2, "ITEM_CD", "I001");
                D.Select(2, "DUE_DT");
                // Enter on the empty DUE_DT cell copies 20261220 from the line above.
                PageHost.Key(D, Keys.Enter);
                Assert.Equal("20261220", D[2, "DUE_DT"]);
            }
        }
    }
}
