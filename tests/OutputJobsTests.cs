/*
 * Exercises the requisition page's output and side jobs. Each test opens a fresh main window and
 * acts through toolbar items, custom buttons and modal dialogs. It then checks the page's private
 * helpers, the stub database tables and the recorded messages. Most tests start from Searched, so
 * the two seed requisitions and the blank entry row are already loaded. Dialog handlers and
 * message answers are set up before the action that shows them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Selneza.Asp.Pages.PurchaseMaterial;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.Print;
using Stubs.Server;
using Xunit;

namespace Tests
{
    // Print, close, Excel, detail terms, requisition types, stock check, groupware.
    public class OutputJobsTests
    {
        /// <summary>
        /// The two seed requisitions in grid order: the first is expected to be approved and the
        /// second open. Groupware documents are looked up by the second.
        /// </summary>
        const string Approved = "PA2612020001", Open = "PA2612050001";

        /// <summary>
        /// Opens the page, passing on the customer code and the set-up step, then runs a search;
        /// the caller disposes the frame.
        /// </summary>
        static MainFrame Searched(string customer = null, Action beforeOpen = null)
        {
            MainFrame frame = PageHost.Open(customer, beforeOpen);
            PageHost.Toolbar(frame, "Search");
            return frame;
        }

        /// <summary>
        /// Makes the row current and pumps the message queue so the grid's row-change handling
        /// runs; on the header grid that loads the requisition's lines into the detail grid.
        /// </summary>
        static void Pick(FlexGrid grid, int row)
        {
            grid.Select(row, "REQR_DT");
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act on a searched page while an empty Groupware.ini sits in the base directory. It
        /// then returns the HTML of the last GW_DOC row for the open requisition, or null if there
        /// is none. The frame is disposed before the table is read, and the file is deleted in
        /// finally so later pages open without it.
        /// </summary>
        static string Groupware(string customer, Action<MainFrame> act, Action beforeOpen = null)
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Groupware.ini");
            File.WriteAllText(ini, "");
            try
            {
                using (MainFrame frame = Searched(customer, beforeOpen))
                {
                    act(frame);
                }
                DataRow doc = Database.Table("GW_DOC").Rows.Cast<DataRow>().LastOrDefault(r => r["REQR_NB"].ToString() == Open);
                return doc == null ? null : doc["HTML"].ToString();
            }
            finally
            {
                File.Delete(ini);
            }
        }

        [Fact]
        public void PrintHandsTheCheckedRequisitionToThePreview()
        {
            using (MainFrame frame = Searched())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                // Starting an edit in the S column is how these tests check a row; this checks the
                // approved requisition.
                h.StartEditing(h.Rows.Fixed, h.Cols["S"].Index);
                int shown = -1;
                // Registered before the click because the preview is modal; the timer handler
                // counts its grid rows and cancels it so the click returns.
                PageHost.WhenDialog<Form>(f =>
                {
                    shown = ((DataGridView)f.Controls["grid"]).Rows.Count;
                    f.DialogResult = DialogResult.Cancel;
                }, f => f.Name == "PrintPreview");
                PageHost.Toolbar(frame, "Print");

                // Read by reflection to see exactly what the page handed to the preview.
                I_PrintHelper prn = PageHost.Get<I_PrintHelper>(frame.Page, "m_prnHelper");
                Assert.Equal("구매품의서", prn.Title);
                Assert.Equal("구매청구품의서", prn.StringData["@@TITLE"]);
                // Built from the default search period, from the first of this month through
                // today.
                Assert.Equal("품의기간 : " + Database.Today.ToString("yyyy/MM/01~yyyy/MM/dd"), prn.StringData["@@REQR_DT"]);
                Assert.Equal("거래처 : 전체", prn.StringData["@@TR_CD"]);
                Assert.Equal("상세내역 지불조건명", prn.ColumnInfo["PAY_NM"]);
                Assert.Equal("품의번호", prn.ColumnInfo["REQR_NB"]);
                // Only the checked requisition's two lines are expected, which matches the two
                // rows the preview showed.
                DataTable dt = prn.DataTables[1];
                Assert.Equal(new[] { "I001", "I002" }, dt.Rows.Cast<DataRow>().Select(r => r["ITEM_CD"].ToString()));
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(Approved, r["REQR_NB"]));
                Assert.Equal(2, shown);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void PrintRefusesWithoutRowsAndWithoutACheckedRow()
        {
            // One OK for each refusal: the first Print finds no rows, and the second follows a
            // search in which no row is checked.
            PageHost.Answer(DialogResult.OK, DialogResult.OK);
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Print");
                PageHost.Toolbar(frame, "Search");
                PageHost.Toolbar(frame, "Print");
                Assert.Equal(new[] { "출력할 데이터가 없습니다.", "출력할 항목을 선택해 주십시오." }, IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void CloseClosesThePage()
        {
            // No using block, because the Close item is expected to dispose the frame itself.
            MainFrame frame = PageHost.Open();
            PageHost.Toolbar(frame, "Close");
            Assert.True(frame.IsDisposed);
        }

        [Fact]
        public void ExcelWritesTheConditionsTheHeadersAndTheLines()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (MainFrame frame = Searched())
                {
                    Pick(PageHost.Grid(frame, "_flex_H"), 1);
                    frame.ExcelFileName = path;
                    PageHost.Toolbar(frame, "Excel");
                }
                // Each worksheet becomes a list of rows, keyed by the sheet's Name attribute; each
                // row is the array of its cell texts.
                XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                var sheets = XDocument.Load(path).Root.Elements(ss + "Worksheet")
                    .ToDictionary(w => (string)w.Attribute(ss + "Name"), w => w.Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToList());
                Assert.Contains(sheets["Header"], r => r.SequenceEqual(new[] { "사업장", "D10 본사" }));
                Assert.Contains(sheets["Header"], r => r.Length > 1 && r[0] == "품의번호" && r[1] == "품의일자");
                // Rows after the caption row are the requisitions, in grid order with the number
                // in the first cell.
                Assert.Equal(new[] { Approved, Open }, sheets["Header"].SkipWhile(r => r.FirstOrDefault() != "품의번호").Skip(1).Select(r => r[0]));
                Assert.Subset(new HashSet<string>(sheets["Header"].Single(r => r.FirstOrDefault() == Approved)), new HashSet<string> { "2026/12/02", "구매", "과세(별도)", "승인" });
                // The picked approved requisition has two lines, I001 and I002, as in the print
                // test.
                Assert.Equal(2, sheets["Detail"].Count(r => r.Contains("I001") || r.Contains("I002")));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DetailTermsGoIntoTheHeaderRowAndAreSaved()
        {
            using (MainFrame frame = Searched())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                Pick(h, 2);
                string shown = null;
                // The handler records the shown pay code and name and types a new code. It calls
                // OnUserCommit so the control resolves the name as it would after user entry, then
                // fills the second remark and applies.
                PageHost.WhenDialog<PMA0510_DETAIL>(f =>
                {
                    L_Text_Button_Text pay = PageHost.Get<L_Text_Button_Text>(f, "oPay_Cd");
                    shown = pay.AControlText + " " + pay.CControlText;
                    pay.AControlText = "01";
                    PageHost.Call(pay, "OnUserCommit");
                    PageHost.Get<L_Text>(f, "oRemark_Dc2").AControl.Text = "포장 주의";
                    PageHost.ClickButton(f, "btnApply");
                });
                PageHost.Custom(frame, "btn_LPURREQ_RLSE_Form");
                Assert.Equal("02 월말 30일", shown);
                // Applying writes the terms to the header row before any save; Save then stores
                // both values in LPURREQ_RLSE.
                Assert.Equal("현금", h[2, "PAY_NM"]);

                PageHost.Toolbar(frame, "Save");
                DataRow saved = Database.Table("LPURREQ_RLSE").Select("REQR_NB='" + Open + "'")[0];
                Assert.Equal("01", saved["PAY_CD"]);
                Assert.Equal("포장 주의", saved["REMARK_DC2"]);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void DetailTermsCancelLeavesTheHeaderRow()
        {
            using (MainFrame frame = Searched())
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                Pick(h, 2);
                PageHost.WhenDialog<PMA0510_DETAIL>(f =>
                {
                    PageHost.Get<L_Text>(f, "oRemark_Dc2").AControl.Text = "포장 주의";
                    PageHost.ClickButton(f, "btnCancel");
                });
                PageHost.Custom(frame, "btn_LPURREQ_RLSE_Form");
                // Cancel copies nothing back, and the row keeps the Normal state that a saved,
                // unedited row has.
                Assert.Equal("", h[2, "REMARK_DC2"]);
                Assert.Equal(CHECK_STATE.Normal, h.GetCheckState(2));
            }
        }

        [Fact]
        public void RequisitionTypeRenameShowsWhenThePageOpensAgain()
        {
            using (MainFrame frame = PageHost.Open())
            {
                string[] texts = null;
                // Row 2's rename is committed by moving up; row 3's text is left in the open
                // editor, so only the OK click can keep it.
                PageHost.WhenDialog<PMA0510_RLSE_FG>(f =>
                {
                    texts = new[] { f.TitleText, PageHost.Get<Control>(f, "_btnOK").Text };
                    FlexGrid g = PageHost.Get<FlexGrid>(f, "_flex");
                    PageHost.Edit(g, 2, "REQODR_NM", "외주 구매");
                    PageHost.Key(g, Keys.Up);
                    g.StartEditing(3, g.Cols["REQODR_NM"].Index);   // typed, no Enter: the click on 확인 takes the focus
                    g.Editor.Text = "긴급 구매";
                    PageHost.Get<Control>(f, "_btnOK").Focus();
                    PageHost.ClickButton(f, "_btnOK");
                });
                PageHost.Custom(frame, "btnFG");
                string[] names = null;
                // Opening the dialog a second time reads the stored names back.
                PageHost.WhenDialog<PMA0510_RLSE_FG>(f =>
                {
                    FlexGrid g = PageHost.Get<FlexGrid>(f, "_flex");
                    names = Enumerable.Range(g.Rows.Fixed, g.RowCount).Select(r => g[r, "REQODR_NM"].ToString()).ToArray();
                    PageHost.ClickButton(f, "_btnOK");
                });
                PageHost.Custom(frame, "btnFG");
                Assert.Contains("긴급 구매", names);
                Assert.Equal(new[] { "품의구분설정", "확 인" }, texts);
            }
            // A new page instance, opened without PageHost.Open so sign-in and messages stay as
            // they are, loads the types afresh. The rename must show in the type combo and as the
            // display text of the open requisition's type cell.
            using (MainFrame again = new MainFrame())
            {
                again.OpenPage(new PMA0510());
                again.Show();
                L_Combo types = PageHost.Get<L_Combo>(again.Page, "oREQODR_FG");
                Assert.Contains("외주 구매", types.AControl.Items.Cast<object>().Select(i => types.AControl.GetItemText(i)));
                PageHost.Toolbar(again, "Search");
                FlexGrid h = PageHost.Grid(again, "_flex_H");
                Assert.Equal("외주 구매", PageHost.Call(h, "GetDisplayText", 2, h.Cols["REQODR_FG"].Index));
            }
        }

        [Fact]
        public void StockPanelShowsTheLineItemInBothUnits()
        {
            using (MainFrame frame = Searched())
            {
                Pick(PageHost.Grid(frame, "_flex_H"), 2);
                FlexGrid d = PageHost.Grid(frame, "_flex_D");
                // The last detail row is the blank entry row; typing I003 there gives the stock
                // check an item.
                PageHost.Edit(d, d.Rows.Count - 1, "ITEM_CD", "I003");
                // The six boxes hold three values in each of two units, at a ratio of 18.8 between
                // them: 20 × 18.8 = 376.
                Func<string[]> shown = () => Enumerable.Range(1, 6).Select(i => PageHost.Get<L_CurrencyText>(frame.Page, "oJaego_" + i).AControl.Text).ToArray();
                PageHost.Custom(frame, "btn_JAEGO");
                Assert.Equal(new[] { "20.00", "20.00", "0.00", "376.00", "376.00", "0.00" }, shown());
                PageHost.Get<CheckBox>(frame.Page, "checkBoxJaego_1").Checked = true;   // 부적합재고제외: 94 nonconforming
                PageHost.Custom(frame, "btn_JAEGO");
                // 376 less 282 is the 94 excluded, which at 18.8 per unit is 5, so 20 becomes 15.
                Assert.Equal(new[] { "15.00", "15.00", "0.00", "282.00", "282.00", "0.00" }, shown());
            }
        }

        [Fact]
        public void StockCheckRefusedBeforeASearch()
        {
            PageHost.Answer(DialogResult.OK);
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Custom(frame, "btn_JAEGO");
                Assert.Equal(new[] { "조회 후 재고확인을 실행하십시오." }, IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void GroupwareSendsTheSavedRequisitionAndLocksIt()
        {
            string state = null;
            string[] progress = null;
            string html = Groupware(null, frame =>
            {
                Assert.True(PageHost.Get<Control>(frame.Page, "_btnGroupware").Visible);
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                Pick(h, 2);
                PageHost.Custom(frame, "_btnGroupware");
                // Sending sets APPRO_STATE to 0 and locks the row: the edit below opens no editor
                // and shows one message, answered by the queued OK.
                Assert.Equal("0", h[2, "APPRO_STATE"]);

                PageHost.Answer(DialogResult.OK);
                h.Select(2, "REMARK_DC");
                Assert.False(h.StartEditing(2, h.Cols["REMARK_DC"].Index));
                Assert.Equal(new[] { "현재 품의건은 그룹웨어에 등록되어있는 상태입니다.\n수정할 수 없습니다." }, IGlobal.IMFrame.Messages);

                // The groupware entry sits in a submenu; the form it opens is matched by its state
                // control rather than by its type.
                PageHost.Call(h, "OnCellContextMenu", 2, h.Cols["REQR_DT"].Index, new System.Drawing.Point(5, 5));
                ToolStripItem entry = PageHost.Get<ContextMenuStrip>(h, "menu").Items.OfType<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == "BPM_GROUPWARE");
                PageHost.WhenDialog<Form>(f =>
                {
                    state = f.Controls["state"].Text;
                    f.Close();
                }, f => f.Controls.ContainsKey("state"));
                entry.PerformClick();
                Application.DoEvents();

                // Each progress row is reduced to cells 0, 1 and 3 joined by spaces.
                PageHost.WhenDialog<Selneza.Asp.Pages.Common.BPM.BPM_MENU_PROGRESS>(f =>
                {
                    progress = ((DataGridView)f.Controls["grid"]).Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[3].Value).ToArray();
                    f.Close();
                });
                PageHost.Custom(frame, "btn_Progress");
            });
            Assert.Contains(Open, html);
            Assert.Contains("<td width=11% height='20' class='font'><div align='left'>I005</div></td>", html);
            Assert.EndsWith("31000011  결재중", state);
            Assert.Equal(new[] { "GW202612020001 PA2612020001 결재완료", "GW202612130001 PA2612050001 결재중" }, progress);
        }

        [Fact]
        public void GroupwareRefusesAnUnsavedRowAndARequisitionWithoutLines()
        {
            // One OK for each refusal: the first click has no row picked. Row 2 then has no lines,
            // because the set-up step removed them before the page opened.
            PageHost.Answer(DialogResult.OK, DialogResult.OK);
            string html = Groupware(null, frame =>
            {
                FlexGrid h = PageHost.Grid(frame, "_flex_H");
                PageHost.Custom(frame, "_btnGroupware");
                Pick(h, 2);
                PageHost.Custom(frame, "_btnGroupware");
                Assert.Equal(new[] { "품의 항목을 선택해 주십시오.", "조회된 품의 항목이 없어 결재 요청을 할 수 없습니다." }, IGlobal.IMFrame.Messages);
            }, () =>
            {
                foreach (DataRow line in Database.Table("LPURREQ_RLSE_D").Select("REQR_NB='" + Open + "'"))
                    line.Table.Rows.Remove(line);
            });
            // Neither click files a document, so no GW_DOC row is found.
            Assert.Null(html);
        }

        [Fact]
        public void GroupwareDocumentFollowsTheCustomerLayouts()
        {
            // Each customer code is set before the page opens. Each is expected to lay line cells
            // out at fixed widths of 95 and 90, where the default layout uses 11%.
            string n3370 = Groupware("N3370", frame =>
            {
                Pick(PageHost.Grid(frame, "_flex_H"), 2);
                PageHost.Custom(frame, "_btnGroupware");
            });
            Assert.Contains("<td width='95' height='20' class='font'><div align='left'>P002</div></td>", n3370);
            string fixedWidths = Groupware("32970", frame =>
            {
                Pick(PageHost.Grid(frame, "_flex_H"), 2);
                PageHost.Custom(frame, "_btnGroupware");
            });
            Assert.Contains("<td width='90' height='20' class='font'><div align='left'>I005</div></td>", fixedWidths);
        }
    }
}
