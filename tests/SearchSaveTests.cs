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

        // J19/J24 entry through the grids, J7 toolbar save; a new search brings the requisition back.
        [Fact]
        public void ANewRequisitionEnteredInTheGridsIsSavedByTheToolbarAndComesBackFromASearch()
        {
            using (MainFrame frame = PageHost.Open())
            {
                PageHost.Toolbar(frame, "Search");
                FlexGrid h = PageHost.Grid(frame, "_flex_H"), d = PageHost.Grid(frame, "_flex_D");
                int r = h.Rows.Count - 1;
                string today = DateTime.Today.ToString("yyyyMMdd");
                h.Select(r, "REQR_DT");
                PageHost.Key(h, Keys.Enter);
                PageHost.Edit(h, r, "REQODR_FG", "1");
                PageHost.Edit(h, r, "ATTR_NM", "T001");
                PageHost.Edit(h, r, "VAT_FG", "0");
                PageHost.Edit(h, r, "REQEMP_NM", "E002");
                PageHost.Edit(h, r, "SUNGIN_YN", "0");
                Assert.Equal(today, h[r, "REQR_DT"].ToString());
                Assert.Equal("KRW", h[r, "EXCH_CD"].ToString());
                Assert.Equal("0", h[r, "PO_FG"].ToString());
                Assert.Equal("T001", h[r, "TR_CD"].ToString());
                Assert.Equal("E002", h[r, "REQEMP_CD"].ToString());

                d.Focus();
                PageHost.Key(d, Keys.Down);
                int l = d.Rows.Fixed;
                PageHost.Edit(d, l, "ITEM_CD", "I001");
                PageHost.Edit(d, l, "DUE_DT", today);
                PageHost.Edit(d, l, "SHIPREQ_DT", today);
                PageHost.Edit(d, l, "PREQ_QT", "10");
                Assert.Equal(100m, Convert.ToDecimal(d[l, "REQ_UM"]));
                Assert.Equal(10m, Convert.ToDecimal(d[l, "SUNGIN_QT"]));
                Assert.Equal(1100m, Convert.ToDecimal(d[l, "REQH_AM"]));

                PageHost.Toolbar(frame, "Save");
                Assert.Empty(IGlobal.IMFrame.Messages);
                string nb = h[r, "REQR_NB"].ToString();
                Assert.Equal("PA" + today.Substring(2) + "0001", nb);
                Assert.Equal(CHECK_STATE.Normal, h.GetCheckState(r));
                Assert.Equal("1", d[l, "REQR_SQ"].ToString());

                PageHost.Toolbar(frame, "Search");
                Assert.Empty(IGlobal.IMFrame.Messages);
                h.Select(h.Rows.Fixed + 2, "REQR_DT");
                Application.DoEvents();
                Assert.Equal(nb, h[h.Row, "REQR_NB"].ToString());
                Assert.Equal("I001", d[d.Rows.Fixed, "ITEM_CD"].ToString());
                Assert.Equal(1000m, Convert.ToDecimal(d[d.Rows.Fixed, "REQG_AM"]));
                Assert.Equal(1100m, Convert.ToDecimal(d[d.Rows.Fixed, "REQH_AM"]));
            }
        }
    }
}
