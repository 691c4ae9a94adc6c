// Stand-in for the purchase module's line amount calculator (supply, VAT and total from quantity, price and VAT type).
using System;
using System.Data;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_Calc
    {
        public enum Module { typePurchaseMaterial }

        private readonly FlexGrid m_detail;
        private readonly string m_qty, m_price, m_supply, m_vat, m_total;
        private FlexGrid m_header;
        private string m_vatFgCol;

        public BPM_Calc(Module module, FlexGrid detail, string qtyCol, string priceCol, string exchPriceCol, string supplyAmtCol, string vatAmtCol, string totalAmtCol, string exchAmtCol, string p10, string p11)
        {
            m_detail = detail;
            m_qty = qtyCol;
            m_price = priceCol;
            m_supply = supplyAmtCol;
            m_vat = vatAmtCol;
            m_total = totalAmtCol;
        }

        // Lines take the VAT type of the header's current row; with recalc, a VAT type edit there recomputes every line.
        public void AddHeaderInfo(FlexGrid header, bool recalc, string vatFgCol, string p4)
        {
            m_header = header;
            m_vatFgCol = vatFgCol;
            if (!recalc) return;
            header.AfterEdit += delegate (object sender, RowColEventArgs e)
            {
                if (header.Cols[e.Col].Name != vatFgCol || e.Row != header.Row) return;
                foreach (int r in CommonData.DataRows(m_detail)) Calc(r);
            };
        }

        private object HeaderVat
        {
            get { return m_header == null || m_header.Row < m_header.Rows.Fixed ? null : m_header[m_header.Row, m_vatFgCol]; }
        }

        // supply = qty x price, VAT = supply x rate; VAT-inclusive types 2 and 4 split qty x price into supply and VAT.
        private static decimal[] Amounts(object qty, object price, object vatFg)
        {
            int digits = CommonData.SysDigits("L", "06");
            decimal amount = CommonData.Dec(qty) * CommonData.Dec(price);
            decimal rate = CtrlCode.VatRate(vatFg) / 100m;
            string vat = CommonData.Str(vatFg);
            decimal supply, tax;
            if (vat == "2" || vat == "4")
            {
                decimal total = Math.Round(amount, digits, MidpointRounding.AwayFromZero);
                supply = Math.Round(total / (1 + rate), digits, MidpointRounding.AwayFromZero);
                tax = total - supply;
            }
            else
            {
                supply = Math.Round(amount, digits, MidpointRounding.AwayFromZero);
                tax = Math.Round(supply * rate, digits, MidpointRounding.AwayFromZero);
            }
            return new decimal[] { supply, tax, supply + tax };
        }

        public void Calc(int row)
        {
            if (row < m_detail.Rows.Fixed || row >= m_detail.Rows.Fixed + m_detail.RowCount) return;
            Write(row, Amounts(m_detail[row, m_qty], m_detail[row, m_price], HeaderVat));
        }

        public void Calc(DataRow row)
        {
            Calc(row, HeaderVat);
        }

        public void Calc(DataRow row, object vatFg)
        {
            decimal[] a = Amounts(row[m_qty], row[m_price], vatFg);
            int r = m_detail.DataTable == row.Table ? row.Table.Rows.IndexOf(row) : -1;
            if (r >= 0)
            {
                Write(r + m_detail.Rows.Fixed, a);
                return;
            }
            row[m_supply] = a[0];
            row[m_vat] = a[1];
            row[m_total] = a[2];
        }

        // Quantity or price edits recompute the line; a typed supply amount recomputes VAT and total, a typed VAT the total.
        public void CalcAfterEdit(RowColEventArgs e)
        {
            string col = m_detail.Cols[e.Col].Name;
            if (col == m_qty || col == m_price)
            {
                Calc(e.Row);
            }
            else if (col == m_supply)
            {
                int digits = CommonData.SysDigits("L", "06");
                decimal supply = CommonData.Dec(m_detail[e.Row, m_supply]);
                decimal tax = Math.Round(supply * CtrlCode.VatRate(HeaderVat) / 100m, digits, MidpointRounding.AwayFromZero);
                m_detail[e.Row, m_vat] = tax;
                m_detail[e.Row, m_total] = supply + tax;
            }
            else if (col == m_vat)
            {
                m_detail[e.Row, m_total] = CommonData.Dec(m_detail[e.Row, m_supply]) + CommonData.Dec(m_detail[e.Row, m_vat]);
            }
        }

        // Only changed amounts are written, so untouched blank lines stay unchanged.
        private void Write(int row, decimal[] a)
        {
            string[] cols = { m_supply, m_vat, m_total };
            for (int i = 0; i < 3; i++)
            {
                if (CommonData.Dec(m_detail[row, cols[i]]) != a[i]) m_detail[row, cols[i]] = a[i];
            }
        }
    }
}
