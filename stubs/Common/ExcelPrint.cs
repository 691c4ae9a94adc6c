// Stand-in for the Excel writer: the bound grids and search conditions go to a SpreadsheetML 2003 file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;

namespace Selneza.Asp.Pages.Common.ExcelPrint
{
    /// <summary>
    /// BindGrid keeps the page's grids in a static field, so ExportCurrent writes whatever was
    /// bound last and throws when nothing has been bound. The first sheet holds the page name, each
    /// labelled search control with its value, and the header grid, or the bound grid when no
    /// header grid is given. A second sheet holds the detail grid and is written only when a detail
    /// grid is given. Only visible columns other than "S" are written, and rows whose check state
    /// is UNCHECK are skipped. A numeric cell without a data map is written as a Number cell, and
    /// every other cell as text. EntityList keeps its pairs in insertion order and allows duplicate
    /// keys.
    /// </summary>
    public class EntityList
    {
        private readonly List<KeyValuePair<string, string>> m_items = new List<KeyValuePair<string, string>>();

        public int Count { get { return m_items.Count; } }
        public void Add(string key, string value) { m_items.Add(new KeyValuePair<string, string>(key, value)); }
        public void Clear() { m_items.Clear(); }
        public string GetKey(int i) { return m_items[i].Key; }
        public string GetValue(int i) { return m_items[i].Value; }
    }

    public class ExcelPrintInfo
    {
        public ExcelPrintInfo(OneGrid oneGrid, FlexGrid header, FlexGrid detail)
        {
            OneGrid = oneGrid;
            Header = header;
            Detail = detail;
        }

        public OneGrid OneGrid { get; private set; }
        public FlexGrid Header { get; private set; }
        public FlexGrid Detail { get; private set; }
    }

    public class ExcelPrintHelper
    {
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private static ExcelPrintHelper s_current;

        public FlexGrid Grid { get; private set; }
        public string PageName { get; private set; }
        public ExcelPrintInfo Info { get; private set; }

        // The latest binding is the one the main window's Excel button writes.
        public void BindGrid(FlexGrid grid, string pageName, ExcelPrintInfo info)
        {
            Grid = grid;
            PageName = pageName;
            Info = info;
            s_current = this;
        }

        // Sheet 1: page name, the search conditions (label, value) and the header grid; sheet 2: the detail grid. Grid rows
        // are the ones with data (not the blank new row), each cell as the grid shows it.
        public static void ExportCurrent(string path)
        {
            if (s_current == null) throw new InvalidOperationException("Excel: no grid is bound.");
            ExcelPrintHelper h = s_current;
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(path, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", Ss);
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                w.WriteStartElement("", "Worksheet", Ss);
                w.WriteAttributeString("ss", "Name", Ss, "Header");
                w.WriteStartElement("", "Table", Ss);
                WriteRow(w, h.PageName ?? "");
                if (h.Info != null && h.Info.OneGrid != null)
                {
                    foreach (L_Base c in CommonData.Find<L_Base>(h.Info.OneGrid)) WriteRow(w, c.LabelText, ValueOf(c));
                }
                WriteRow(w);
                WriteGrid(w, h.Info != null && h.Info.Header != null ? h.Info.Header : h.Grid);
                w.WriteEndElement();
                w.WriteEndElement();
                if (h.Info != null && h.Info.Detail != null)
                {
                    w.WriteStartElement("", "Worksheet", Ss);
                    w.WriteAttributeString("ss", "Name", Ss, "Detail");
                    w.WriteStartElement("", "Table", Ss);
                    WriteGrid(w, h.Info.Detail);
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static string ValueOf(L_Base c)
        {
            L_Combo combo = c as L_Combo;
            L_Date_Date range = c as L_Date_Date;
            L_Text_Button_Text code = c as L_Text_Button_Text;
            if (combo != null) return combo.AControl != null ? combo.AControl.Text : "";
            if (range != null) return c.AControlText + "~" + range.BControlText;
            if (code != null) return (c.AControlText + " " + code.CControlText).Trim();
            return c.AControlText;
        }

        private static void WriteGrid(XmlWriter w, FlexGrid grid)
        {
            if (grid == null) return;
            List<Column> cols = new List<Column>();
            for (int i = grid.Cols.Fixed; i < grid.Cols.Count; i++)
            {
                Column c = grid.Cols[i];
                if (c.Visible && c.Name != "S") cols.Add(c);
            }
            WriteRow(w, cols.Select(c => (object)(string.IsNullOrEmpty(c.Caption) ? c.Name : c.Caption)).ToArray());
            foreach (int r in CommonData.DataRows(grid))
            {
                if (grid.GetCheckState(r) != CHECK_STATE.UNCHECK) WriteRow(w, cols.Select(c => Shown(grid, r, c)).ToArray());
            }
        }

        // What the cell shows (a data map's name, a masked date); a number stays a number.
        private static object Shown(FlexGrid grid, int r, Column c)
        {
            object v = grid[r, c.Name];
            bool number = v is decimal || v is int || v is long || v is double || v is float;
            return number && c.Map == null ? v : grid.GetDisplayText(r, c.Index);
        }

        private static void WriteRow(XmlWriter w, params object[] cells)
        {
            w.WriteStartElement("", "Row", Ss);
            foreach (object v in cells)
            {
                bool number = v is decimal || v is int || v is long || v is double || v is float;
                w.WriteStartElement("", "Cell", Ss);
                w.WriteStartElement("", "Data", Ss);
                w.WriteAttributeString("ss", "Type", Ss, number ? "Number" : "String");
                w.WriteString(number ? Convert.ToString(v, CultureInfo.InvariantCulture) : CommonData.Str(v));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}
