/*
 * Checks the page as it first opens: the signed-in site, department and employee, and the default
 * period from the first of the month to today. It also checks the type list and the first row
 * added in the empty header grid, and that the page stays unloaded when a system setting is set to
 * 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Stubs.Server;
using Xunit;

namespace Tests
{
    public class PageStartTests
    {
        [Fact]
        public void PageOpensWithTheSignedInUserThisMonthAndTheSeedTypes()
        {
            using (MainFrame frame = PageHost.Open())
            {
                Assert.Equal("PMA0510", IGlobal.CurrentPage.PageName);
                L_Text_Button_Text div = PageHost.Get<L_Text_Button_Text>(frame.Page, "oDIV_CD");
                Assert.Equal("D10", div.AControlText);
                Assert.Equal("본사", div.CControlText);
                Assert.Equal("DP10", PageHost.Get<L_Text_Button_Text>(frame.Page, "oDEPT_CD").AControlText);
                Assert.Equal("E001", PageHost.Get<L_Text_Button_Text>(frame.Page, "oEMP_CD").AControlText);
                L_Date_Date dates = PageHost.Get<L_Date_Date>(frame.Page, "oREQR_DT");
                Assert.Equal(Database.Today.ToString("yyyyMM01"), dates.AControlText);
                Assert.Equal(Database.Today.ToString("yyyyMMdd"), dates.BControlText);

                L_Combo types = PageHost.Get<L_Combo>(frame.Page, "oREQODR_FG");
                int seedTypes = Database.Table("REQODR_FG_CODE").Rows.Count;
                // The combo holds one item more than there are seed type rows.
                Assert.Equal(seedTypes + 1, types.AControl.Items.Count);

                var header = PageHost.Grid(frame, "_flex_H");
                Assert.Equal(0, header.RowCount);
                header.Focus();
                // Down in the empty grid adds a row that carries the signed-in company code.
                PageHost.Key(header, Keys.Down);
                Assert.Equal(1, header.RowCount);
                Assert.Equal("1000", header[header.Rows.Fixed, "CO_CD"].ToString());
                Assert.False(PageHost.Get<Control>(frame.Page, "btn_Progress").Visible);
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }

        [Fact]
        public void PageRefusesToOpenWhenTheRequisitionModuleIsOff()
        {
            PageHost.Answer(DialogResult.OK);
            // The set-up step changes the setting before the page is created; no page is loaded,
            // and its single message takes the queued OK.
            using (MainFrame frame = PageHost.Open(null, () => Database.SetCfg("SYS", "L", "44", "0")))
            {
                Assert.Null(frame.Page);
                Assert.Single(IGlobal.IMFrame.Messages);
            }
        }
    }
}
