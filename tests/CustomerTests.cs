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
    // The customer-specific parts, each under its customer code (setting SDB/CUST_CD).
    public class CustomerTests
    {
        [Fact]
        public void QuotesComeInAtTheDiscountedPricesWithTheQuoteVendor()
        {
            using (MainFrame frame = PageHost.Open("38463"))
            {
                var H = PageHost.Grid(frame, "_flex_H");
                var D = PageHost.Grid(frame, "_flex_D");
                PageHost.Toolbar(frame, "Search");
                H.Select(H.Rows.Count - 1, "REQR_DT");
                PageHost.WhenDialog<PMA0510_GET_EST_38463>(d =>
                {
                    PageHost.ClickButton(d, "btnSearch");
                    var eh = PageHost.Get<FlexGrid>(d, "_flex_H");
                    PageHost.WhenDialog<PMA0510_TR_CD_CODEHELP_38463>(v =>
                    {
                        var list = PageHost.Get<FlexGrid>(v, "_flex");
                        list.Select(list.Rows.Fixed, "TR_CD");
                        PageHost.ClickButton(v, "btn_Select");
                    });
                    eh.Select(eh.Rows.Fixed, "ATTR_NM2");
                    PageHost.Key(eh, Keys.F3);
                    eh[eh.Rows.Fixed, "S"] = "1";
                    PageHost.ClickButton(d, "btnApply");
                });
                PageHost.WhenDialog<PMA0510_SALE_RATE>(s =>
                {
                    PageHost.Get<L_Text>(s, "oSALE_RATE").AControlText = "10";
                    PageHost.ClickButton(s, "btn_OK");
                });
                PageHost.Answer(DialogResult.OK);
                PageHost.Custom(frame, "btn_EST_38463");
                int r = H.Row;
                Assert.Equal(new[] { "T001", "한빛상사", "10%", "0" }, new[] { "TR_CD", "ATTR_NM", "SALE_RATE", "REQODR_FG" }.Select(c => H[r, c].ToString()));
                Assert.Equal(new[] { "I001", "I002", "" }, new[] { 1, 2, 3 }.Select(i => D[i, "ITEM_CD"].ToString()));
                Assert.Equal(90m, Convert.ToDecimal(D[1, "REQ_UM"]));
                Assert.Equal(99000m, Convert.ToDecimal(D[1, "REQH_AM"]));
                Assert.Equal(45m, Convert.ToDecimal(D[2, "REQ_UM"]));
            }
        }
    }
}
