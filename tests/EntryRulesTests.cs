/*
 * xUnit tests that drive the purchase requisition entry page through PageHost: they open the page,
 * type into its header grid (_flex_H) and line grid (_flex_D), press keys and answer dialogs, and
 * then check grid cells, the messages collected by IGlobal.IMFrame and the stub Database tables. A
 * dialog handler must be registered with PageHost.WhenDialog, and a message-box answer queued with
 * PageHost.Answer, before the key, click or edit that raises it. Price policies and other settings
 * are changed through the setup callback of PageHost.Open, so they are in place when the page
 * loads. The helpers only build filter picks and seed extra price rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Stubs.Server;
using Xunit;

namespace Tests
{
    // Entry of headers and lines: code helps, price types and prices, the line and header rules, the line form, keys.
    public class EntryRulesTests
    {
        /// <summary>
        /// Formats the stub database's date as yyyyMMdd, the form the grids store dates in, so a
        /// default date can be compared as a string.
        /// </summary>
        static string Today { get { return Database.Today.ToString("yyyyMMdd"); } }

        /// <summary>
        /// Types the filter into the dialog's first TextBox and clicks the named OK button. This
        /// assumes the help dialog has at least one TextBox and that the filter leaves the wanted
        /// row picked.
        /// </summary>
        static void Pick(Form dialog, string filter, string okButton)
        {
            dialog.Controls.OfType<TextBox>().First().Text = filter;
            PageHost.ClickButton(dialog, okButton);
        }

        /// <summary>
        /// Adds a price row to MA_PRICE by copying the first row's values and then overriding item,
        /// vendor, price type and unit price. The copy gives every other column a value, so the
        /// table must already hold at least one row.
        /// </summary>
        static void AddPrice(string item, string vendor, string umFg, decimal price)
        {
            DataTable t = Database.Table("MA_PRICE");
            DataRow p = t.NewRow();
            p.ItemArray = t.Rows[0].ItemArray;
            p["ITEM_CD"] = item;
            p["TR_CD"] = vendor;
            p["UM_FG"] = umFg;
            p["UM_PRICE"] = price;
            t.Rows.Add(p);
        }

        [Fact]
        public void VendorAndItemHelpButtonsFillTheHeaderAndOneLinePerPickedItemAtTheVendorsPrice()
        {
            using (MainFrame frame = PageHost.Open())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // EnterHeader returns the new header row, which is used below to read the vendor
                // cells the help fills in.
                int r = PageHost.EnterHeader(frame, "1", null, "E001");
                h.Select(r, "ATTR_NM");
                // Registered before F3 is pressed, because the help dialog is modal and would
                // otherwise block the key call.
                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "T001", "btnOK"));
                PageHost.Key(h, Keys.F3);
                Assert.Equal("T001", h[r, "TR_CD"]);
                // The vendor help fills both the code and the name cell of the same header row.
                Assert.Equal("한빛상사", h[r, "ATTR_NM"]);

                d.Focus();
                // Down in the empty line grid adds the first line at Rows.Fixed.
                PageHost.Key(d, Keys.Down);
                d.Select(d.Rows.Fixed, "ITEM_CD");
                PageHost.WhenDialog<BPM_SITEM_HELP>(f =>
                {
                    DataGridView list = (DataGridView)f.Controls.Find("grid", true)[0];
                    // Every row of the multi-item help gets its S flag set, true only for I001 and
                    // I002, so exactly those two items are returned.
                    foreach (DataRow item in ((DataView)list.DataSource).Table.Rows)
                        item["S"] = item["ITEM_CD"].ToString() == "I001" || item["ITEM_CD"].ToString() == "I002";
                    PageHost.ClickButton(f, "OK");
                });
                PageHost.Key(d, Keys.F3);
                int l = d.Rows.Fixed;
                // One picked item fills the current line and the other one is added below it, in
                // the order the help listed them.
                Assert.Equal(new[] { "I001", "I002" }, new[] { d[l, "ITEM_CD"], d[l + 1, "ITEM_CD"] });
                Assert.Equal("01", d[l + 1, "UM_FG"]);
                // Each price is vendor T001's price for that item.
                Assert.Equal(new[] { 100m, 50m }, new[] { d[l, "REQ_UM"], d[l + 1, "REQ_UM"] }.Select(Convert.ToDecimal));

                PageHost.Key(d, Keys.Down);
                // The answer is queued for the message box raised by the unknown item code typed
                // next.
                PageHost.Answer(DialogResult.OK);
                PageHost.Edit(d, l + 2, "ITEM_CD", "ZZZ");
                Assert.Contains("존재하지", Assert.Single(IGlobal.IMFrame.Messages));
                // The refused code is cleared from the cell rather than kept.
                Assert.Equal("", d[l + 2, "ITEM_CD"].ToString());
            }
        }

        // Under price policy 3 (price types shown): a typed price type takes its price from the server.
        [Fact]
        public void APriceTypeTypedOnALineTakesThatTypesPrice()
        {
            // The setup callback sets price policy 3 before the page loads, so the page reads it
            // on opening.
            using (MainFrame frame = PageHost.Open(null, () => Database.SetCfg("SL", "P1", "", "3")))
            {
                // Adds a type 02 price of 92 for I001 at vendor T001 beside the seed price used
                // first.
                AddPrice("I001", "T001", "02", 92m);
                FlexGrid d = PageHost.Grid(frame, "_flex_D");
                PageHost.EnterHeader(frame, "1", "T001", "E001");
                d.Focus();
                PageHost.Key(d, Keys.Down);
                int l = d.Rows.Fixed;
                PageHost.Edit(d, l, "ITEM_CD", "I001");
                PageHost.Edit(d, l, "PREQ_QT", "10");
                // With the first price of 100: 10 × 100 = 1000, plus 10% VAT = 1100.
                Assert.Equal(1100m, Convert.ToDecimal(d[l, "REQH_AM"]));
                PageHost.Edit(d, l, "UM_NM", "02");
                Assert.Equal("02", d[l, "UM_FG"]);
                Assert.Equal(92m, Convert.ToDecimal(d[l, "REQ_UM"]));
                // After the type change: 10 × 92 = 920, plus 10% VAT = 1012, so the amount is
                // recalculated from the new price.
                Assert.Equal(1012m, Convert.ToDecimal(d[l, "REQH_AM"]));
            }
        }

        // Under price policy 4 for an English user: a typed item takes its own price type, not the vendor's default.
        [Fact]
        public void UnderPolicyFourATypedItemTakesItsOwnPriceTypeAlsoForAnEnglishUser()
        {
            // Sets policy 4 and switches the application language to English before the page
            // loads, so the price type name comes from its English column.
            using (MainFrame frame = PageHost.Open(null, () => { Database.SetCfg("SL", "P1", "", "4"); IGlobal.GlobalConfig.CApplication.Language = "ENG"; }))
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                h.Select(2, "REQR_DT");
                PageHost.Edit(d, 2, "ITEM_CD", "I002");
                // The item's own price type is 01, and its name is read from UM_NMK.
                Assert.Equal("01 Standard price", d[2, "UM_FG"] + " " + d[2, "UM_NMK"]);
            }
        }

        // Under price policy 5: prices come from earlier requisitions of the vendor and item.
        [Fact]
        public void UnderPolicyFiveTheLineTakesTheEarlierPriceAndItsHelpOffersEachEarlierOne()
        {
            using (MainFrame frame = PageHost.Open(null, () => Database.SetCfg("SL", "P1", "", "5")))
            {
                DataTable lines = Database.Table("LPURREQ_RLSE_D");
                // Changes the seed line of I001 to 97 so the price taken below can only have come
                // from this earlier requisition.
                DataRow earlier = lines.Rows.Cast<DataRow>().First(x => x["ITEM_CD"].ToString() == "I001");
                earlier["REQ_UM"] = 97m;
                FlexGrid d = PageHost.Grid(frame, "_flex_D");
                PageHost.EnterHeader(frame, "1", "T001", "E001");
                d.Focus();
                PageHost.Key(d, Keys.Down);
                int l = d.Rows.Fixed;
                PageHost.Edit(d, l, "ITEM_CD", "I001");
                // The new line takes 97 from the earlier requisition and not a price from
                // MA_PRICE.
                Assert.Equal(97m, Convert.ToDecimal(d[l, "REQ_UM"]));

                // A second earlier line is added after the item was entered, so only the price
                // help below can show it.
                DataRow second = lines.NewRow();
                second.ItemArray = earlier.ItemArray;
                // A different REQR_SQ keeps the copied row distinct from the one it was copied
                // from.
                second["REQR_SQ"] = "3";
                second["REQ_UM"] = 98m;
                lines.Rows.Add(second);
                PageHost.Edit(d, l, "PREQ_QT", "10");
                d.Select(l, "REQ_UM");
                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "98", "btnOK"));
                PageHost.Key(d, Keys.F3);
                Assert.Equal(98m, Convert.ToDecimal(d[l, "REQ_UM"]));
                // 10 × 98 = 980, plus 10% VAT = 1078.
                Assert.Equal(1078m, Convert.ToDecimal(d[l, "REQH_AM"]));
            }
        }

        // On the unapproved seed requisition (I005, 2 x 120000, VAT type 0).
        [Fact]
        public void LineRulesKeepQuantitiesAndDatesInOrderAndAmountsFollowTheHeadersVatType()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Rows.Fixed + 1 is the unapproved seed requisition; its first line is at
                // Rows.Fixed of the line grid.
                int r = h.Rows.Fixed + 1, l = d.Rows.Fixed;
                h.Select(r, "REQR_DT");
                // Lets the lines of the selected header load before they are edited.
                Application.DoEvents();
                // Two answers are queued, one for each refused edit below.
                PageHost.Answer(DialogResult.OK, DialogResult.OK);
                PageHost.Edit(d, l, "SUNGIN_QT", "5");
                // An approval quantity of 5 is more than the line's quantity of 2, so it is put
                // back to 2.
                Assert.Equal(2m, Convert.ToDecimal(d[l, "SUNGIN_QT"]));
                PageHost.Edit(d, l, "SHIPREQ_DT", "20261221");
                // A ship request date of 20261221 falls after the line's due date, so it is put
                // back to 20261219.
                Assert.Equal("20261219", d[l, "SHIPREQ_DT"]);
                Assert.Equal(2, IGlobal.IMFrame.Messages.Count);

                PageHost.Edit(d, l, "DUE_DT", "20261201");
                // A due date of 20261201 is refused and the cell goes back to 20261220.
                Assert.Equal("20261220", d[l, "DUE_DT"]);
                PageHost.Edit(d, l + 1, "ITEM_CD", "I002");
                PageHost.Edit(d, l, "DUE_DT", "20261210");
                // Moving the due date to 20261210 also moves the ship request date, which would
                // otherwise be later than the due date.
                Assert.Equal("20261210", d[l, "SHIPREQ_DT"]);
                // The line added above with I002 takes the new due date as well.
                Assert.Equal("20261210", d[l + 1, "DUE_DT"]);

                PageHost.Edit(h, r, "VAT_FG", "2");
                // VAT type 2 treats 120000 × 2 = 240000 as tax-included: 240000 / 1.1 = 218181.8,
                // rounded to 218182, leaving 21818 of VAT.
                Assert.Equal(218182m, Convert.ToDecimal(d[l, "REQG_AM"]));
                Assert.Equal(21818m, Convert.ToDecimal(d[l, "REQV_AM"]));
                // The footer sum of the total stays 240,000, so only the split between net and VAT
                // changes.
                Assert.Equal("240,000", d.GetFooterText(0, "REQH_AM"));
            }
        }

        // The division picked by its help sets the control date that the header date must not precede.
        [Fact]
        public void ADivisionPickedByItsHelpSetsTheControlDateOfTheHeaderDate()
        {
            // Gives division D20 a control date of 20261210.
            using (MainFrame frame = PageHost.Open(null, () => Database.SetCfg("CTRL_DT", "D20", "CP", "20261210")))
            {
                L_Text_Button_Text div = PageHost.Get<L_Text_Button_Text>(frame.Page, "oDIV_CD");
                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "D20", "btnOK"));
                // Clicks the division's help button directly through its OnClick, as if the user
                // had pressed it.
                PageHost.Call(PageHost.Get<Control>(div, "helpButton"), "OnClick", EventArgs.Empty);
                Assert.Equal("D20", div.AControlText);

                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                h.Focus();
                PageHost.Key(h, Keys.Down);
                int r = h.Rows.Fixed;
                PageHost.Answer(DialogResult.OK);
                // 20261209 is a day before the control date, so it is refused with a message that
                // shows the control date.
                PageHost.Edit(h, r, "REQR_DT", "20261209");
                Assert.Contains("2026/12/10", Assert.Single(IGlobal.IMFrame.Messages));
                Assert.Equal("", h[r, "REQR_DT"].ToString());
                PageHost.Edit(h, r, "REQR_DT", "20261210");
                // The accepted date also fills in the default currency KRW.
                Assert.Equal("KRW", h[r, "EXCH_CD"]);
            }
        }

        // Approval date not before the requisition date; approved requisitions are locked and greyed.
        [Fact]
        public void ApprovedRequisitionsAreLockedAndGreyedAndAnApprovalDateCannotPrecedeTheRequisitionDate()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // Rows.Fixed is an approved requisition and Rows.Fixed + 1 is an unapproved one.
                int r = h.Rows.Fixed;
                h.Select(r, "REQR_DT");
                Application.DoEvents();
                // StartEditing returns false because the approved header's remark is locked.
                Assert.False(h.StartEditing(r, h.Cols["REMARK_DC"].Index));
                using (Bitmap shot = new Bitmap(h.Width, h.Height))
                {
                    h.DrawToBitmap(shot, new Rectangle(0, 0, h.Width, h.Height));
                    // CellRect is called through reflection to find where the cell was drawn in
                    // the bitmap.
                    var cell = (Rectangle)PageHost.Call(h, "CellRect", r + 1, h.Cols["REQR_DT"].Index);
                    // The pixel is taken 4 pixels inside the cell's lower right corner, away from
                    // the grid lines; & 0xFFFFFF drops the alpha byte so only the colour is
                    // compared. The unapproved row must not be grey.
                    Assert.NotEqual(0xE6E6E6, shot.GetPixel(cell.Right - 4, cell.Bottom - 4).ToArgb() & 0xFFFFFF);
                    cell = (Rectangle)PageHost.Call(h, "CellRect", r, h.Cols["REQR_DT"].Index);
                    // The approved row is drawn with the grey background E6E6E6.
                    Assert.Equal(0xE6E6E6, shot.GetPixel(cell.Right - 4, cell.Bottom - 4).ToArgb() & 0xFFFFFF);
                }
                Assert.Equal(2, d.RowCount);
                // The approved requisition's lines are locked too.
                Assert.False(d.StartEditing(d.Rows.Fixed, d.Cols["DUE_DT"].Index));

                h.Select(r + 1, "REQR_DT");
                PageHost.Edit(h, r + 1, "SUNGIN_YN", "1");
                PageHost.Edit(h, r + 1, "SUNGIN_DT", "20261204");
                // An approval date of 20261204 is refused because it falls before this
                // requisition's date.
                Assert.Equal("", h[r + 1, "SUNGIN_DT"].ToString());
                PageHost.Edit(h, r + 1, "SUNGIN_DT", "20261206");
                // An accepted approval date fills the approver with the signed-in employee E001.
                Assert.Equal("E001", h[r + 1, "SEMP_CD"]);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        // The line form shows the current line and writes back into it (a remark left with Tab too); a line from a purchase request keeps its project.
        [Fact]
        public void TheLineFormShowsTheCurrentLineAndWritesIntoIt()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                h.Select(h.Rows.Fixed + 1, "REQR_DT");
                Application.DoEvents();
                // oD_MGMT_CD and oneGrid2 belong to the line form, which shows the current line's
                // values.
                L_Text_Button_Text mgmt = PageHost.Get<L_Text_Button_Text>(frame.Page, "oD_MGMT_CD");
                OneGrid form = PageHost.Get<OneGrid>(frame.Page, "oneGrid2");
                int l = d.Rows.Fixed;
                d.Select(l, "ITEM_CD");
                Assert.Equal("200", mgmt.AControlText);
                Assert.True(form.Enabled);

                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "100", "btnOK"));
                PageHost.Call(PageHost.Get<Control>(mgmt, "helpButton"), "OnClick", EventArgs.Empty);
                Assert.Equal("100", d[l, "MGMT_CD"]);
                // A value written back through the form marks the grid row as Modified, so Save
                // picks it up.
                Assert.Equal(CHECK_STATE.Modified, d.GetCheckState(l));
                TextBox remark = PageHost.Get<L_Text>(frame.Page, "oD_REMARK_DC").AControl;
                remark.Focus();
                remark.Text = "긴급";
                // Tab is sent through ProcessDialogKey so that the remark is committed when focus
                // leaves the form's last box.
                PageHost.Call(remark, "ProcessDialogKey", Keys.Tab);   // 비고 is the form's last box: Tab goes to the next line
                PageHost.Toolbar(frame, "Save");
                PageHost.Toolbar(frame, "Search");
                h.Select(h.Rows.Fixed + 1, "REQR_DT");
                // Saving and searching again show the remark stored on the first line only.
                Assert.Equal(new[] { "긴급", "" }, new[] { l, l + 1 }.Select(i => d[i, "REMARK_DC"].ToString()));

                L_Text_Button_Text project = PageHost.Get<L_Text_Button_Text>(frame.Page, "oD_PJT_CD");
                // The first line comes from a purchase request, so its project box is disabled.
                Assert.False(project.Enabled);
                d.Select(l + 1, "ITEM_CD");
                Assert.Equal("", mgmt.AControlText);
                // A blank line with no item disables the whole form and clears the values it
                // shows.
                Assert.False(form.Enabled);
                PageHost.Edit(d, l + 1, "ITEM_CD", "I002");
                // Once an item is typed, the line no longer comes from a request, so both the form
                // and its project box are enabled.
                Assert.True(form.Enabled && project.Enabled);
                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "P001", "btnOK"));
                PageHost.Call(PageHost.Get<Control>(project, "helpButton"), "OnClick", EventArgs.Empty);
                Assert.Equal("P001", d[l + 1, "PJT_CD"]);
            }
        }

        // Tab on the search panel's last field runs the search.
        [Fact]
        public void TabOnTheLastSearchFieldRunsTheSearch()
        {
            using (MainFrame frame = PageHost.Open())
            {
                OneGrid panel = PageHost.Get<OneGrid>(frame.Page, "oneGrid1");
                // GetEnabledLastControl gives the last enabled box of the search panel, the one
                // where Tab runs the search.
                Control last = panel.GetEnabledLastControl();
                ((L_Base)last).Focus();
                Application.DoEvents();
                PageHost.Call(panel, "ProcessDialogKey", Keys.Tab);
                // Tab on that box loads the three seed headers.
                Assert.Equal(3, PageHost.Grid(frame, "_flex_H").RowCount);
            }
        }

        // Enter on the last cell of a header opens its lines; on the last cell of the last line it adds a line.
        [Fact]
        public void EnterOnTheLastCellAddsAHeaderOpensItsLinesAndAddsALine()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                // REMARK_DC is the last cell of the last header row.
                h.Select(h.Rows.Count - 1, "REMARK_DC");
                PageHost.Key(h, Keys.Enter);
                // Enter there adds a fourth header, which gets company 1000, and moves the cursor
                // to the first line of the line grid.
                Assert.Equal(4, h.RowCount);
                Assert.Equal("1000", h[h.Rows.Count - 1, "CO_CD"]);
                Assert.Equal(d.Rows.Fixed, d.Row);

                int l = d.Rows.Count - 1, lines = d.RowCount;
                PageHost.Edit(d, l, "ITEM_CD", "I002");
                d.Select(l, "REQH_AM");
                // REQH_AM is the last cell of a line, so Enter there adds a blank line below.
                PageHost.Key(d, Keys.Enter);
                Assert.Equal(lines + 1, d.RowCount);
                Assert.Equal("", d[d.Rows.Count - 1, "ITEM_CD"].ToString());
                // Adding the line raised no message, not even for the line it left.
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        // A user who may not approve gets "not approved" as the default and cannot change it.
        [Fact]
        public void ForAUserWhoMayNotApproveANewHeaderDefaultsToNotApproved()
        {
            // Signs in as E002, a user who may not approve, before the page loads.
            using (MainFrame frame = PageHost.Open(null, () => IGlobal.SignIn("1000", "E002")))
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                int r = h.Rows.Count - 1;
                h.Select(r, "REQR_DT");
                PageHost.Key(h, Keys.Enter);
                // Row r must carry today's date, not approved ("0") and "0" in PO_FG.
                Assert.Equal(new[] { Today, "0", "0" }, new[] { h[r, "REQR_DT"], h[r, "SUNGIN_YN"], h[r, "PO_FG"] });
                // The approval cell cannot be edited for this user.
                Assert.False(h.StartEditing(r, h.Cols["SUNGIN_YN"].Index));
            }
        }

        // A customer whose lines need a project (S0917): each changed line is judged by its own project.
        [Fact]
        public void WhereLinesNeedAProjectALineWithoutOneIsRefusedWhileAnotherLineIsShown()
        {
            // Opens the page for customer S0917, whose lines need a project.
            using (MainFrame frame = PageHost.Open("S0917"))
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                int r = PageHost.EnterHeader(frame, "1", "T001", "E001"), l = d.Rows.Fixed;
                d.Focus();
                PageHost.Key(d, Keys.Down);
                PageHost.Edit(d, l, "ITEM_CD", "I001");
                PageHost.Key(d, Keys.Down);
                PageHost.Edit(d, l + 1, "ITEM_CD", "I002");
                // Both dates of the first line are filled, so the project is the only thing it
                // lacks.
                PageHost.Edit(d, l, "DUE_DT", "20261231");
                PageHost.Edit(d, l, "SHIPREQ_DT", "20261231");
                d.Select(l + 1, "ITEM_CD");
                PageHost.WhenDialog<CustomHelpDialog>(f => Pick(f, "P001", "btnOK"));
                // Only the second line, the selected one, gets project P001.
                PageHost.Call(PageHost.Get<Control>(PageHost.Get<Control>(frame.Page, "oD_PJT_CD"), "helpButton"), "OnClick", EventArgs.Empty);
                Assert.Equal("P001", d[l + 1, "PJT_CD"]);

                // The answer is queued for the message raised when the header row is changed
                // below.
                PageHost.Answer(DialogResult.OK);
                h.Select(h.Rows.Fixed, "REQR_DT");
                // Leaving the header is refused, so the header cursor stays on the new
                // requisition.
                Assert.Equal(r, h.Row);
                Assert.Contains("프로젝트", Assert.Single(IGlobal.IMFrame.Messages));
                // The line grid moves back to the first line, the one without a project, although
                // the second line was shown.
                Assert.Equal(l, d.Row);
            }
        }
    }
}
