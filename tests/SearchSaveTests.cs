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
                Assert.Equal(3, h.RowCount);
                Assert.Equal("PA2612020001", h[h.Rows.Fixed, "REQR_NB"].ToString());
                Assert.Equal("PA2612050001", h[h.Rows.Fixed + 1, "REQR_NB"].ToString());
                Assert.Equal("", h[h.Rows.Fixed + 2, "REQR_NB"].ToString());
                Assert.Equal(CHECK_STATE.UNCHECK, h.GetCheckState(h.Rows.Fixed + 2));

                h.Select(h.Rows.Fixed + 1, "REQR_DT");
                Application.DoEvents();
                Assert.Equal("I005", d[d.Rows.Fixed, "ITEM_CD"].ToString());
                Assert.Equal(264000m, Convert.ToDecimal(d[d.Rows.Fixed, "REQH_AM"]));
                Assert.Empty(IGlobal.IMFrame.Messages);
            }
        }
    }
}
