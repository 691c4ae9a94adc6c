/*
 * Builds a complete HTML page for the record identified by reqr_nb and returns it as a string. It
 * runs the stored procedure USP_PMA0510_BY_PRINT_SELECT through IGlobal.IMFrame, turns each
 * returned row into an item table row, and sums two quantity columns and three amount columns. It
 * then wraps those rows in a fixed page with header fields, column titles, a subtotal row and a
 * footer. Header and footer values come from the first result row only. Column widths have two
 * layouts, pixel and percent, chosen by m_strCUST_CD in two separate tests that must agree.
 */
#region USING
using System;
using System.Data;
using System.Drawing.Printing;
using System.Net;
using System.Drawing.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Pages.Common;
#endregion

namespace Selneza.Asp.Pages.PurchaseMaterial
{
    public partial class PMA0510 : PageBase
    {

        /// <summary>
        /// Returns the finished page markup, or an empty string when the procedure returns no rows.
        /// The item rows and the sums are built first because the subtotal row near the end of the
        /// page needs the totals from the whole loop.
        /// </summary>
        public string createHTML(string reqr_nb)
        {
            // The parameter order here must match what the stored procedure expects: language,
            // company code, then the record number.
            object[] obj_param = new object[3];
            obj_param[0] = IGlobal.GlobalConfig.CApplication.Language;
            obj_param[1] = IGlobal.InfoCompany.CompanyCode;
            // The record number is sent with a "|" appended, so an input of "A1" reaches the
            // procedure as "A1|".
            obj_param[2] = reqr_nb + "|";

            // The result is cast straight to DataTable, so the call must return a table; any other
            // object makes the cast throw InvalidCastException.
            DataTable dt_ret = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_PRINT_SELECT", obj_param);

            // With no rows there is nothing to print, and every later Rows[0] lookup would throw,
            // so the method returns early.
            if (dt_ret.Rows.Count < 1)
            {
                return "";
            }

            // Collects every item row's markup; it is appended to the page only after the column
            // title row.
            string strHTML_row = "";
            // Decimal running totals for the subtotal row, starting at zero, so a table with rows
            // but empty numeric cells still prints 0 totals.
            decimal preq_qt_sum = 0;
            decimal sungin_qt_sum = 0;
            decimal amt_sum_g = 0;
            decimal amt_sum_v = 0;
            decimal amt_sum_h = 0;

            // Picks the fixed-pixel layout; the header row at the same test must use the same
            // widths so that title cells line up with data cells.
            if (m_strCUST_CD.Equals("32970"))
            {
                for (int i = 0; i < dt_ret.Rows.Count; i++)
                {
                    strHTML_row += "<tr>\r\n";
                    // Text columns pass through WebUtility.HtmlEncode, so a value holding '<' or
                    // '&' shows as text instead of breaking the markup.
                    strHTML_row += "  <td width=\'34\' height=\'20\' class=\'font\'><div align=\'center\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["REQR_SQ"].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'90\' height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["ITEM_CD"].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'100\' height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i][CL("ITEM_NM")].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'170\' height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i][CL("ITEM_DC")].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'40\' height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["UNITMANG_DC"].ToString()) + "</div></td>\r\n";
                    // DUE_DT is read as an 8-character yyyyMMdd string and split into yyyy/MM/dd,
                    // so "12345678" prints as "1234/56/78". A value shorter than 8 characters
                    // makes Substring throw ArgumentOutOfRangeException, which ends the whole
                    // method.
                    strHTML_row += "  <td width=\'75\' height=\'20\' class=\'font\'><div align=\'center\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["DUE_DT"].ToString().Substring(0, 4) + "/" + dt_ret.Rows[i]["DUE_DT"].ToString().Substring(4, 2) + "/" + dt_ret.Rows[i]["DUE_DT"].ToString().Substring(6, 2)) + "</div></td>\r\n";
                    // Numeric cells go through End_Number with a format code: "02" for both
                    // quantities, "03" for unit price, "06" for the three amounts. The subtotal
                    // cells reuse the same codes, so totals and their columns format alike.
                    strHTML_row += "  <td width=\'68\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["PREQ_QT"].ToString(), "L", "02") + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'68\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["SUNGIN_QT"].ToString(), "L", "02") + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'70\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQ_UM"].ToString(), "L", "03") + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'85\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQG_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'65\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQV_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "  <td width=\'85\' height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQH_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "</tr>\r\n";

                    // An empty cell counts as 0. A DBNull value also gives "" from ToString, so
                    // null columns add nothing. Any other text that is not a decimal makes
                    // Decimal.Parse throw FormatException.
                    preq_qt_sum += Decimal.Parse(dt_ret.Rows[i]["PREQ_QT"].ToString() == "" ? "0" : dt_ret.Rows[i]["PREQ_QT"].ToString());
                    sungin_qt_sum += Decimal.Parse(dt_ret.Rows[i]["SUNGIN_QT"].ToString() == "" ? "0" : dt_ret.Rows[i]["SUNGIN_QT"].ToString());
                    amt_sum_g += Decimal.Parse(dt_ret.Rows[i]["REQG_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQG_AM"].ToString());
                    amt_sum_v += Decimal.Parse(dt_ret.Rows[i]["REQV_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQV_AM"].ToString());
                    amt_sum_h += Decimal.Parse(dt_ret.Rows[i]["REQH_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQH_AM"].ToString());
                }
            }
            else
            {
                // Same cells and sums as the branch above, but with percentage widths:
                // 5+11+11+6+6+7+7+7+7+11+11+11 adds up to 100%. The pixel branch adds up to 950
                // pixels.
                for (int i = 0; i < dt_ret.Rows.Count; i++)
                {
                    strHTML_row += "<tr>\r\n";
                    // Widths here are written without quotes, such as width=5%, unlike the quoted
                    // pixel widths in the other branch.
                    strHTML_row += "  <td width=5% height=\'20\' class=\'font\'><div align=\'center\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["REQR_SQ"].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=11% height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["ITEM_CD"].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=11% height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i][CL("ITEM_NM")].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=6% height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i][CL("ITEM_DC")].ToString()) + "</div></td>\r\n";
                    strHTML_row += "  <td width=6% height=\'20\' class=\'font\'><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["UNITMANG_DC"].ToString()) + "</div></td>\r\n";
                    // Same yyyyMMdd split as the pixel branch, with the same need for at least 8
                    // characters in DUE_DT.
                    strHTML_row += "  <td width=7% height=\'20\' class=\'font\'><div align=\'center\'>" + WebUtility.HtmlEncode(dt_ret.Rows[i]["DUE_DT"].ToString().Substring(0, 4) + "/" + dt_ret.Rows[i]["DUE_DT"].ToString().Substring(4, 2) + "/" + dt_ret.Rows[i]["DUE_DT"].ToString().Substring(6, 2)) + "</div></td>\r\n";
                    strHTML_row += "  <td width=7% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["PREQ_QT"].ToString(), "L", "02") + "</div></td>\r\n";
                    strHTML_row += "  <td width=7% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["SUNGIN_QT"].ToString(), "L", "02") + "</div></td>\r\n";
                    strHTML_row += "  <td width=7% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQ_UM"].ToString(), "L", "03") + "</div></td>\r\n";
                    strHTML_row += "  <td width=11% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQG_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "  <td width=11% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQV_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "  <td width=11% height=\'20\' class=\'font\'><div align=\'right\'>" + End_Number(dt_ret.Rows[i]["REQH_AM"].ToString(), "L", "06") + "</div></td>\r\n";
                    strHTML_row += "</tr>\r\n";

                    preq_qt_sum += Decimal.Parse(dt_ret.Rows[i]["PREQ_QT"].ToString() == "" ? "0" : dt_ret.Rows[i]["PREQ_QT"].ToString());
                    sungin_qt_sum += Decimal.Parse(dt_ret.Rows[i]["SUNGIN_QT"].ToString() == "" ? "0" : dt_ret.Rows[i]["SUNGIN_QT"].ToString());
                    amt_sum_g += Decimal.Parse(dt_ret.Rows[i]["REQG_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQG_AM"].ToString());
                    amt_sum_v += Decimal.Parse(dt_ret.Rows[i]["REQV_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQV_AM"].ToString());
                    amt_sum_h += Decimal.Parse(dt_ret.Rows[i]["REQH_AM"].ToString() == "" ? "0" : dt_ret.Rows[i]["REQH_AM"].ToString());
                }
            }

            // The page text is assembled top to bottom in document order: doctype, head with
            // styles, header table, item table with subtotals and footer, then the tax line.
            string CreateHtml = "";
            CreateHtml += "<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.01 Transitional//EN'\r\n";
            CreateHtml += "'http://www.w3.org/TR/html4/loose.dtd'>\r\n";
            CreateHtml += "<html>\r\n";
            CreateHtml += "<head>\r\n";
            // The meta tag only declares euc-kr. The returned .NET string carries no encoding of
            // its own, so the declaration holds only if the caller writes the text out in that
            // charset.
            CreateHtml += "<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>\r\n";
            // Labels come from LangUtil.GetLangString using the screen key "PMA0510", a numeric id
            // and the user's language. The same id 1071 is used for the page title and the
            // heading.
            CreateHtml += "<title>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1071, "구매품의서") + "</title>\r\n";
            CreateHtml += "<style>\r\n";
            // Both body and td set the font, because table cells do not always inherit body font
            // settings in older HTML rendering modes. word-break:break-all lets long values wrap
            // inside narrow cells.
            CreateHtml += "body{font-family:'DotumChe,helvetica,verdana';font-size:9pt; word-break:break-all;}\r\n";
            CreateHtml += "td {font-family:'DotumChe,helvetica,verdana';font-size:9pt; word-break:break-all;}\r\n";

            // border_1 to border_4 each remove some cell borders. The markup built below never
            // references them.
            CreateHtml += ".border_1 {\r\n";
            CreateHtml += "\t      border-left:0px;\r\n";
            CreateHtml += "\t\t  border-bottom:0px;\r\n";
            CreateHtml += "\t\t  border-right:0px;\r\n";
            CreateHtml += "  }\r\n";
            CreateHtml += "   .border_2 {\r\n";
            CreateHtml += "\t      border-left:0px;\r\n";
            CreateHtml += "\t\t  border-top:0px;\r\n";
            CreateHtml += "\t\t  border-right:0px;\r\n";
            CreateHtml += "  }\r\n";
            CreateHtml += "     .border_3 {\r\n";
            CreateHtml += "\t\t  border-bottom:0px;\r\n";
            CreateHtml += "  }\r\n";
            CreateHtml += "       .border_4 {\r\n";
            CreateHtml += "\t\t  border-top:0px;\r\n";
            CreateHtml += "  }\r\n";

            // The font class sets the 12px size that every item, title and subtotal cell uses.
            CreateHtml += ".font {font-family: 'DotumChe,GulimChe'; font-size: 12px;}\r\n";
            CreateHtml += ".data_01 {\r\n";
            CreateHtml += "\tfont-size: 8pt;\r\n";
            CreateHtml += "\t}\r\n";
            CreateHtml += ".tit_01 {\r\n";
            CreateHtml += "\tfont-size: 24px;\r\n";
            CreateHtml += "\tfont-weight: bold;\r\n";
            CreateHtml += "}\r\n";
            CreateHtml += ".tit_02 {\r\n";
            CreateHtml += "\tfont-size: 16px;\r\n";
            CreateHtml += "\tfont-weight: bold;\r\n";
            CreateHtml += "}\r\n";
            CreateHtml += ".tit_03 {\r\n";
            CreateHtml += "\tfont-size: 13px;\r\n";
            CreateHtml += "\tfont-weight: bold;\r\n";
            CreateHtml += "}\r\n";
            CreateHtml += ".red_01 {color: #CC0000}\r\n";
            CreateHtml += ".red_02 {color: #990000}\r\n";
            CreateHtml += ".style2 {color: #0099CC}\r\n";
            CreateHtml += ".style4 {font-family: 'DotumChe,GulimChe'; font-size: 12px; color: #000000; }\r\n";
            CreateHtml += ".blue_01 {font-family: 'DotumChe,GulimChe'; font-size: 12px; color: #000066; font-weight: bold; }\r\n";
            CreateHtml += "</style>\r\n";
            CreateHtml += "</head>\r\n";
            CreateHtml += "\r\n";
            CreateHtml += "<body>\r\n";
            // The header table has six columns: three label/value pairs at 10%+30%, 10%+20% and
            // 10%+20%, which total 100%.
            CreateHtml += "<table width=100% border=\'0\' align=\'center\' cellpadding=\'2\' cellspacing=\'0\'>\r\n";
            CreateHtml += "  <tr>\r\n";
            // The title cell spans all six header columns so the heading is centred across the
            // page.
            CreateHtml += "    <td height=\'70\' colspan=\'6\'><div align=\'center\' class=\'tit_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1071, "구매품의서") + "</div></td>\r\n";
            CreateHtml += "  </tr>\r\n";
            CreateHtml += "  <tr>\r\n";

            // Each header field is a right-aligned label cell followed by a value cell.
            CreateHtml += "    <td width=10% height=\'16\' class=\'data_01 style2\'><div align=\'right\'><span class=\'blue_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호") + " : </span></div></td>\r\n";
            // Every value cell is preceded by an HTML comment holding the same label text. The
            // label then appears in the markup without showing on the rendered page.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호") + "--><td width=30% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["REQR_NB"].ToString()) + "</td>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분") + " : </span></div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분") + "--><td width=20% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["SUNGIN_NM"].ToString()) + "</td>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'>&nbsp;</td>\r\n";
            CreateHtml += "    <td width=20% height=\'16\'>&nbsp;</td>\r\n";
            CreateHtml += "  </tr>\r\n";

            CreateHtml += "  <tr>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분") + " : </span></div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분") + "--><td width=30% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["REQODR_NM"].ToString()) + "</td>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + " : </span></div></td>\r\n";

            // The approval date is guarded by a length check because it may be blank. With fewer
            // than 8 characters, an empty cell is written instead of calling Substring.
            if (dt_ret.Rows[0]["SUNGIN_DT"].ToString().Length >= 8)
            {
                // Takes the first 8 characters as yyyyMMdd. "12345678" renders as "1234/56/78",
                // and any characters after the eighth are ignored.
                CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + "--><td width=20% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["SUNGIN_DT"].ToString().Substring(0, 4) + "/" + dt_ret.Rows[0]["SUNGIN_DT"].ToString().Substring(4, 2) + "/" + dt_ret.Rows[0]["SUNGIN_DT"].ToString().Substring(6, 2)) + "</td>\r\n";
            }
            else
            {
                // The empty cell is still written so the row keeps its six columns and the layout
                // does not shift.
                CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + "--><td width=20% height=\'16\'></td>\r\n";
            }

            CreateHtml += "    <td width=10% height=\'16\'>&nbsp;</td>\r\n";
            CreateHtml += "    <td width=20% height=\'16\'>&nbsp;</td>\r\n";
            CreateHtml += "  </tr>\r\n";

            CreateHtml += "  <tr>\r\n";
            // The visible label uses id 1360 and the hidden comment uses id 1049. The name value
            // is read through CL("ATTR_NM"), the same way CL is applied to the item name and spec
            // columns.
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1360, "거 래 처") + " :</span></div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처") + "--><td width=30% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0][CL("ATTR_NM")].ToString()) + "</td>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>TEL : </span></div></td>\r\n";
            CreateHtml += "<!--TEL--><td width=20% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["TR_TEL"].ToString()) + "</td>\r\n";
            CreateHtml += "    <td width=10% height=\'16\'><div align=\'right\'><span class=\'blue_01\'>FAX : </span></div></td>\r\n";
            CreateHtml += "<!--FAX--><td width=20% height=\'16\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["TR_FAX"].ToString()) + "</td>\r\n";
            CreateHtml += "  </tr>\r\n";

            CreateHtml += "</table>\r\n";
            // The item table is bordered and collapsed. Its header, item rows and subtotal row all
            // have twelve cells, and the footer row below fills the same width with two cells
            // spanning six columns each.
            CreateHtml += "<table width=100% border=\'1\' align=\'center\' cellpadding=\'2\' cellspacing=\'0\' bordercolor=\'#003366\' style=\'border-collapse:collapse\'>\r\n";
            CreateHtml += "  <tr bgcolor=\'#B0E0E6\'>\r\n";

            // Repeats the layout test from the item loop. Changing one branch without the other
            // would misalign titles and data.
            if (m_strCUST_CD.Equals("32970"))
            {
                CreateHtml += "    <td width=\'34\' height=\'22\' class=\'font\'><div align=\'center\'>No.</div></td>\r\n";
                CreateHtml += "    <td width=\'90\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'100\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'170\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'40\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1361, "단위") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'75\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'68\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'68\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1056, "승인수량") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'70\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'85\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'65\' height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1060, "부가세") + "</div></td>\r\n";
                CreateHtml += "    <td width=\'85\' height=\'22\' bgcolor=\'#B0E0E6\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1061, "합계액") + "</div></td>\r\n";
            }
            else
            {
                // Percent titles mirror the percent data widths cell for cell, 5% through 11%.
                CreateHtml += "    <td width=5% height=\'22\' class=\'font\'><div align=\'center\'>No.</div></td>\r\n";
                CreateHtml += "    <td width=11% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번") + "</div></td>\r\n";
                CreateHtml += "    <td width=11% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명") + "</div></td>\r\n";
                CreateHtml += "    <td width=6% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격") + "</div></td>\r\n";
                CreateHtml += "    <td width=6% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1361, "단위") + "</div></td>\r\n";
                CreateHtml += "    <td width=7% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일") + "</div></td>\r\n";
                CreateHtml += "    <td width=7% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량") + "</div></td>\r\n";
                CreateHtml += "    <td width=7% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1056, "승인수량") + "</div></td>\r\n";
                CreateHtml += "    <td width=7% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가") + "</div></td>\r\n";
                CreateHtml += "    <td width=11% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가") + "</div></td>\r\n";
                CreateHtml += "    <td width=11% height=\'22\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1060, "부가세") + "</div></td>\r\n";
                CreateHtml += "    <td width=11% height=\'22\' bgcolor=\'#B0E0E6\' class=\'font\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1061, "합계액") + "</div></td>\r\n";
            }

            CreateHtml += "  </tr>\r\n";
            // Item rows built earlier are inserted between the title row and the subtotal row.
            CreateHtml += strHTML_row;
            // The subtotal row always uses percent widths, in both layouts.
            CreateHtml += "  <tr bgcolor=\'#FFF9DD\'>\r\n";

            // The label cell spans the first six columns. Its 46% equals 5+11+11+6+6+7 from the
            // percent layout, and the six value cells add another 54%.
            CreateHtml += "    <td width=46% height=\'22\' colspan=\'6\' bgcolor=\'#FFDAB9\' class=\'font\'>\r\n";
            CreateHtml += "    <div align=\'center\' class=\'tit_03\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1362, "소 계") + " </div></td>\r\n";
            // The subtotals of the requested and of the approved quantities: lines with 2 and 3.5
            // show 5.5.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1363, "소계/품의수량") + "--><td width=7% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\'>" + End_Number(preq_qt_sum.ToString(), "L", "02") + "</div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1364, "소계/승인수량") + "--><td width=7% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\'>" + End_Number(sungin_qt_sum.ToString(), "L", "02") + "</div></td>\r\n";
            // The unit price column has no subtotal. It gets an empty cell so the remaining totals
            // stay under their own columns.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1365, "소계/단가") + "--><td width=7% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\'></div></td>\r\n";
            // The supply amount, VAT and total-amount subtotals use format code "06", matching the
            // amount cells in each item row.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1366, "소계/공급가") + "--><td width=11% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\'>" + End_Number(amt_sum_g.ToString(), "L", "06") + "</div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1367, "소계/부가세") + "--><td width=11% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\'>" + End_Number(amt_sum_v.ToString(), "L", "06") + "</div></td>\r\n";
            // Only the grand total cell gets the red_02 colour.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1368, "소계/합계액") + "--><td width=11% height=\'22\' bgcolor=\'#FFF8DC\' class=\'font\'><div align=\'right\' class=\'red_02\'>" + End_Number(amt_sum_h.ToString(), "L", "06") + "</div></td>\r\n";

            CreateHtml += "  </tr>\r\n";
            CreateHtml += "  <tr>\r\n";
            // The left half of the footer row nests a borderless table for the remark label, the
            // remark text from the first row, and two blank spacer rows.
            CreateHtml += "    <td colspan=\'6\' class=\'font\'><table width=100% border=\'0\' align=\'center\' cellpadding=\'2\' cellspacing=\'0\'>\r\n";
            CreateHtml += "      <tr>\r\n";
            CreateHtml += "        <td width=100% height=\'20\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고") + "</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            // The remark is taken from REMARK_DC_H in the first row. Remarks on later rows are not
            // read.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1369, "비고내용") + "--><td width=100% height=\'20\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["REMARK_DC_H"].ToString()) + " </td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            CreateHtml += "        <td width=100% height=\'20\'>&nbsp;</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            CreateHtml += "        <td height=\'20\'>&nbsp;</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "    </table></td>\r\n";
            // The right half nests another table holding the request sentence, the date split into
            // year, month and day cells, and the person's name.
            CreateHtml += "    <td height=\'11\' colspan=\'6\' class=\'font\'><table width=100% border=\'0\' align=\'center\' cellpadding=\'2\' cellspacing=\'0\'>\r\n";
            CreateHtml += "      <tr>\r\n";
            // This sentence spans all six inner columns; the date row below uses widths
            // 40+5+5+5+5+40 = 100%.
            CreateHtml += "        <td width=100% height=\'20\' colspan=\'6\'><div align=\'center\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1370, "위와 같이 구매 하고자 하오니 재가 하여 주시기 바랍니다. ") + "</div></td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            // Year, month and day come as separate columns YYYY, MM and DD of the first row. Each
            // number is followed by its own label cell.
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1375, "년") + "--><td width=40% height=\'20\'><div align=\'right\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["YYYY"].ToString()) + "</div></td>\r\n";
            CreateHtml += "        <td width=5%>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1375, "년") + "</td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1376, "월") + "--><td width=5%><div align=\'right\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["MM"].ToString()) + "</div></td>\r\n";
            CreateHtml += "        <td width=5% height=\'20\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1376, "월") + "</td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1371, "일") + "--><td width=5%><div align=\'right\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["DD"].ToString()) + "</div></td>\r\n";
            CreateHtml += "        <td width=40%>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1371, "일") + "</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            // The name row splits the inner table into two halves of three columns each, label on
            // the left and value on the right.
            CreateHtml += "        <td width=50% height=\'20\' colspan=\'3\'><div align=\'right\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1372, "품의담당자명") + " : </div></td>\r\n";
            CreateHtml += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1372, "품의담당자명") + "--><td width=50% colspan=\'3\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["REQEMP_NM"].ToString()) + "</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "      <tr>\r\n";
            CreateHtml += "        <td height=\'20\' colspan=\'6\'>\r\n";
            CreateHtml += "\t\t</td>\r\n";
            CreateHtml += "      </tr>\r\n";
            CreateHtml += "    </table></td>\r\n";
            CreateHtml += "  </tr>\r\n";
            CreateHtml += "</table>\r\n";
            // The tax classification line sits in its own borderless table below the bordered
            // block, with its value read from VAT_FG_NM of the first row.
            CreateHtml += "<table width=100% border=\'0\' align=\'center\' cellpadding=\'2\' cellspacing=\'0\'>\r\n";
            CreateHtml += "  <tr>\r\n";
            CreateHtml += "    <td width=6%><div align=\'left\'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분") + " : </div></td>\r\n";
            CreateHtml += "    <td width=94%><div align=\'left\'>" + WebUtility.HtmlEncode(dt_ret.Rows[0]["VAT_FG_NM"].ToString()) + "</div></td>\r\n";
            CreateHtml += "  </tr>\r\n";
            CreateHtml += "</table>\r\n";
            CreateHtml += "</body>\r\n";
            CreateHtml += "</html>\r\n";

            // The caller receives the full document, ready to be written or shown.
            return CreateHtml;
        }
    }
}
