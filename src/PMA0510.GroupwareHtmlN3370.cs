/*
 * Builds a printable HTML report for one request number from the rows a stored procedure returns.
 * It also holds two helpers: one sums or otherwise aggregates a DataTable per group, and one swaps
 * blank filter text for a localized label. The report is built in two passes. The first pass walks
 * every row, building the item-table rows and running totals at the same time. The second pass
 * wraps them in a full page: header fields read from the first row only, the column headings, the
 * spliced item rows, a subtotal row, and a footer. The three methods share no state and need no
 * call order.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;

using Selneza.Asp.Pages.Common;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;

namespace Selneza.Asp.Pages.PurchaseMaterial
{
	/// <summary>
	/// 품의서 인쇄
	/// </summary>
	public partial class PMA0510 : PageBase
	{
		#region - 보고서
		/// <summary>
		/// 보고서 N3370
		/// </summary>
		/// <param name="reqr_nb"></param>
		/// <returns></returns>
		public string createHTML_N3370(string reqr_nb)
		{
			// Passes the UI language, the company code and the request number followed by "|" as
			// the procedure arguments, then casts the result to a DataTable. Each returned row is
			// one item line, while header and footer fields are read from row 0 alone.
			DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_PMA0510_BY_PRINT_SELECT", new object[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, reqr_nb + "|" });
			// With no rows there is no header row to read, so an empty string is returned instead
			// of a page.
			if (dt.Rows.Count < 1) { return ""; }

			// strHTML collects only the item rows. The three decimals are running totals for the
			// subtotal row. Both must be complete before the page is assembled, which is why this
			// loop runs first.
			string strHTML = "";
			decimal pr_qty = 0;
			decimal app_qty = 0;
			decimal suply_price = 0;

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				strHTML += "<tr>\r\n";
				// Text columns go through WebUtility.HtmlEncode, so characters such as < or & in
				// item or project text display literally instead of changing the markup.
				strHTML += "  <td width='25' height='20' class='font'><div align='center'>" + WebUtility.HtmlEncode(dt.Rows[i]["REQR_SQ"].ToString()) + "</div></td>\r\n";
				strHTML += "  <td width='81' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i]["ITEM_CD"].ToString()) + "</div></td>\r\n";
				strHTML += "  <td width='81' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i][CL("ITEM_NM")].ToString()) + "</div></td>\r\n";
				strHTML += "  <td width='51' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i][CL("ITEM_DC")].ToString()) + "</div></td>\r\n";
				strHTML += "  <td width='51' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i]["UNITMANG_DC"].ToString()) + "</div></td>\r\n";
				// DUE_DT must have at least eight characters, because Substring(6, 2) throws
				// otherwise. Its first four, next two and next two characters are joined with
				// slashes, so "12345678" prints as "1234/56/78".
				strHTML += "  <td width='61' height='20' class='font'><div align='center'>" + dt.Rows[i]["DUE_DT"].ToString().Substring(0, 4) + "/" + dt.Rows[i]["DUE_DT"].ToString().Substring(4, 2) + "/" + dt.Rows[i]["DUE_DT"].ToString().Substring(6, 2) + "</div></td>\r\n";
				// Both quantity columns use End_Number with "L", "02", the same arguments the
				// matching subtotal cells use, so rows and totals are formatted alike. The amount
				// column uses "06" in both places.
				strHTML += "  <td width='76' height='20' class='font'><div align='right'>" + End_Number(dt.Rows[i]["PREQ_QT"].ToString(), "L", "02") + "</div></td>\r\n";
				strHTML += "  <td width='76' height='20' class='font'><div align='right'>" + End_Number(dt.Rows[i]["SUNGIN_QT"].ToString(), "L", "02") + "</div></td>\r\n";
				// The unit price is shown per row but not totalled, which is why its subtotal cell
				// stays empty.
				strHTML += "  <td width='76' height='20' class='font'><div align='right'>" + End_Number(dt.Rows[i]["REQ_UM"].ToString(), "L", "03") + "</div></td>\r\n";
				strHTML += "  <td width='76' height='20' class='font'><div align='right'>" + End_Number(dt.Rows[i]["REQG_AM"].ToString(), "L", "06") + "</div></td>\r\n";
				strHTML += "  <td width='95' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i]["PJT_CD"].ToString()) + "</div></td>\r\n";
                strHTML += "  <td width='105' height='20' class='font'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[i][CL("PJT_NM")].ToString()) + "</div></td>\r\n";
				strHTML += "</tr>\r\n";

				// An empty cell, including DBNull whose ToString is "", counts as 0. Any other
				// non-numeric text makes decimal.Parse throw. For PREQ_QT values "3", "" and
				// "2.5", pr_qty ends at 5.5.
				pr_qty    += decimal.Parse(dt.Rows[i]["PREQ_QT"].ToString() == ""  ? "0" : dt.Rows[i]["PREQ_QT"].ToString());
				app_qty   += decimal.Parse(dt.Rows[i]["SUNGIN_QT"].ToString() == "" ? "0" : dt.Rows[i]["SUNGIN_QT"].ToString());
				suply_price += decimal.Parse(dt.Rows[i]["REQG_AM"].ToString() == ""  ? "0" : dt.Rows[i]["REQG_AM"].ToString());
			}
			
			// Page assembly starts here. Every text is appended in document order, so moving a
			// block changes where it appears on the printed page.
			string HTML = "";
			HTML += "<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.01 Transitional//EN'\r\n";
			HTML += "'http://www.w3.org/TR/html4/loose.dtd'>\r\n";
			HTML += "<html>\r\n";
			HTML += "<head>\r\n";
			HTML += "<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>\r\n";
			HTML += "<title>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1071, "구매품의서") + "</title>\r\n";
			HTML += "<style>\r\n";
			HTML += "body{font-family:'DotumChe,helvetica,verdana';font-size:9pt; word-break:break-all;}\r\n";
			HTML += "td {font-family:'DotumChe,helvetica,verdana';font-size:9pt; word-break:break-all;}\r\n";
			HTML += ".border_1 {\r\n";
			HTML += "\t      border-left:0px;\r\n";
			HTML += "\t\t  border-bottom:0px;\r\n";
			HTML += "\t\t  border-right:0px;\r\n";
			HTML += "  }\r\n";
			HTML += "   .border_2 {\r\n";
			HTML += "\t      border-left:0px;\r\n";
			HTML += "\t\t  border-top:0px;\r\n";
			HTML += "\t\t  border-right:0px;\r\n";
			HTML += "  }\r\n";
			HTML += "     .border_3 {\r\n";
			HTML += "\t\t  border-bottom:0px;\r\n";
			HTML += "  }\r\n";
			HTML += "       .border_4 {\r\n";
			HTML += "\t\t  border-top:0px;\r\n";
			HTML += "  }\r\n";
			HTML += ".font {font-family: 'DotumChe,GulimChe'; font-size: 12px;}\r\n";
			HTML += ".data_01 {\r\n";
			HTML += "\tfont-size: 8pt;\r\n";
			HTML += "\t}\r\n";
			HTML += ".tit_01 {\r\n";
			HTML += "\tfont-size: 24px;\r\n";
			HTML += "\tfont-weight: bold;\r\n";
			HTML += "}\r\n";
			HTML += ".tit_02 {\r\n";
			HTML += "\tfont-size: 16px;\r\n";
			HTML += "\tfont-weight: bold;\r\n";
			HTML += "}\r\n";
			HTML += ".tit_03 {\r\n";
			HTML += "\tfont-size: 13px;\r\n";
			HTML += "\tfont-weight: bold;\r\n";
			HTML += "}\r\n";
			HTML += ".red_01 {color: #CC0000}\r\n";
			HTML += ".red_02 {color: #990000}\r\n";
			HTML += ".style2 {color: #0099CC}\r\n";
			HTML += ".style4 {font-family: 'DotumChe,GulimChe'; font-size: 12px; color: #000000; }\r\n";
			HTML += ".blue_01 {font-family: 'DotumChe,GulimChe'; font-size: 12px; color: #000066; font-weight: bold; }\r\n";
			HTML += "</style>\r\n";
			HTML += "</head>\r\n";
			HTML += "\r\n";
			HTML += "<body>\r\n";
			// The six-column header table shows the request number, approval type, category,
			// approval date, trading partner and TEL/FAX. All of them come from row 0, so values
			// that differ in later rows are never shown.
			HTML += "<table width='920' border='0' align='center' cellpadding='2' cellspacing='0'>\r\n";
			HTML += "  <tr>\r\n";
			HTML += "    <td height='70' colspan='6'><div align='center' class='tit_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1071, "구매품의서") + "</div></td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "  <tr>\r\n";
			HTML += "    <td width='80' height='16' class='data_01 style2'><div align='right'><span class='blue_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호") + " : </span></div></td>\r\n";
            // Each value cell is preceded by an HTML comment holding its label text. The comment
            // stays in the output but is not displayed.
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호") + "--><td width='270' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0]["REQR_NB"].ToString()) + "</td>\r\n";
			HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분") + " : </span></div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분") + "--><td width='220' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0]["SUNGIN_NM"].ToString()) + "</td>\r\n";
			HTML += "    <td width='80' height='16'>&nbsp;</td>\r\n";
			HTML += "    <td width='220' height='16'>&nbsp;</td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "  <tr>\r\n";
            HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분") + " : </span></div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분") + "--><td width='270' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0]["REQODR_NM"].ToString()) + "</td>\r\n";         
            HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + " : </span></div></td>\r\n";
            // Unlike DUE_DT, the approval date is formatted only when it has at least eight
            // characters. Shorter or empty values leave the cell blank rather than throwing.
            if (dt.Rows[0]["SUNGIN_DT"].ToString().Length >= 8)
			{
                HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + "--><td width='220' height='16'>" + dt.Rows[0]["SUNGIN_DT"].ToString().Substring(0, 4) + "/" + dt.Rows[0]["SUNGIN_DT"].ToString().Substring(4, 2) + "/" + dt.Rows[0]["SUNGIN_DT"].ToString().Substring(6, 2) + "</td>\r\n";
			}
			else
			{
                HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자") + "--><td width='220' height='16'></td>\r\n";
			}
			HTML += "    <td width='80' height='16'>&nbsp;</td>\r\n";
			HTML += "    <td width='220' height='16'>&nbsp;</td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "  <tr>\r\n";
			HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1360, "거 래 처") + " :</span></div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처") + "--><td width='270' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0][CL("ATTR_NM")].ToString()) + "</td>\r\n";
			HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>TEL : </span></div></td>\r\n";
			HTML += "<!--TEL--><td width='220' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0]["TR_TEL"].ToString()) + "</td>\r\n";
			HTML += "    <td width='80' height='16'><div align='right'><span class='blue_01'>FAX : </span></div></td>\r\n";
			HTML += "<!--FAX--><td width='220' height='16'>" + WebUtility.HtmlEncode(dt.Rows[0]["TR_FAX"].ToString()) + "</td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "</table>\r\n";
			// The bordered item table has twelve columns. Their order must match the twelve cells
			// each item row emits above, or values fall under the wrong heading.
			HTML += "<table width='920' border='1' align='center' cellpadding='2' cellspacing='0' bordercolor='#003366' style='border-collapse:collapse'>\r\n";
			HTML += "  <tr bgcolor='#B0E0E6'>\r\n";
			HTML += "    <td width='25' height='22' class='font'><div align='center'>No.</div></td>\r\n";
			HTML += "    <td width='81' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번") + "</div></td>\r\n";
			HTML += "    <td width='81' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명") + "</div></td>\r\n";
			HTML += "    <td width='51' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격") + "</div></td>\r\n";
			HTML += "    <td width='51' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1361, "단위") + "</div></td>\r\n";
			HTML += "    <td width='61' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일") + "</div></td>\r\n";
			HTML += "    <td width='76' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량") + "</div></td>\r\n";
			HTML += "    <td width='76' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1056, "승인수량") + "</div></td>\r\n";
			HTML += "    <td width='76' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가") + "</div></td>\r\n";
			HTML += "    <td width='96' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가") + "</div></td>\r\n";
			HTML += "    <td width='95' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1358, "프로젝트코드") + "</div></td>\r\n";
			HTML += "    <td width='105' height='22' class='font'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1359, "프로젝트명") + "</div></td>\r\n";
			HTML += "  </tr>\r\n";

			// The item rows built in the first pass go between the column headings and the
			// subtotal row.
			HTML += strHTML;

			// The subtotal label spans the first six columns. The six cells after it line up with
			// requested quantity, approved quantity, unit price, amount, project code and project
			// name, so together they fill all twelve columns.
			HTML += "  <tr bgcolor='#FFF9DD'>\r\n";
			HTML += "    <td height='22' colspan='6' bgcolor='#FFDAB9' class='font'><div align='center'></div>      <div align='left'></div>      <div align='left'></div>      <div align='left'></div>      <div align='left'></div>      \r\n";
			HTML += "    <div align='center' class='tit_03'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1362, "소 계") + " </div></td>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1363, "소계/품의수량") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'>" + End_Number(pr_qty.ToString(), "L", "02") + "</div></td>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1364, "소계/승인수량") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'>" + End_Number(app_qty.ToString(), "L", "02") + "</div></td>\r\n";
            // The unit-price, project-code and project-name subtotal cells are emitted empty, only
            // to keep the row twelve cells wide.
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1365, "소계/단가") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'></div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1366, "소계/공급가") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'>" + End_Number(suply_price.ToString(), "L", "06") + "</div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1373, "소계/프로젝트코드") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'></div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1374, "소계/프로젝트명") + "--><td height='22' bgcolor='#FFF8DC' class='font'><div align='right'></div></td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "  <tr>\r\n";
			// The footer row splits the 12 columns into 6 for remarks and 6 for the approval
			// request.
			HTML += "    <td colspan='6' class='font'><table width='440' border='0' align='center' cellpadding='2' cellspacing='0'>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td width='310' height='20'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고") + "</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1369, "비고내용") + "--><td width='310' height='20'>" + WebUtility.HtmlEncode(dt.Rows[0]["REMARK_DC_H"].ToString()) + " </td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td width='310' height='20'>&nbsp;</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td height='20'>&nbsp;</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "    </table></td>\r\n";
			// The right half of the footer holds the request sentence, the date from row 0's YYYY,
			// MM and DD columns, and the requester name. Each date part is followed by its
			// localized unit label.
			HTML += "    <td height='11' colspan='6' class='font'><table width='470' border='0' align='center' cellpadding='2' cellspacing='0'>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td width='640' height='20' colspan='6'><div align='center'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1370, "위와 같이 구매 하고자 하오니 재가 하여 주시기 바랍니다. ") + "</div></td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1375, "년") + "--><td width='210' height='20'><div align='right'>" + WebUtility.HtmlEncode(dt.Rows[0]["YYYY"].ToString()) + "</div></td>\r\n";
			HTML += "        <td width='20'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1375, "년") + "</td>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1376, "월") + "--><td width='20'><div align='right'>" + WebUtility.HtmlEncode(dt.Rows[0]["MM"].ToString()) + "</div></td>\r\n";
			HTML += "        <td width='20' height='20'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1376, "월") + "</td>\r\n";
			HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1371, "일") + "--><td width='20'><div align='right'>" + WebUtility.HtmlEncode(dt.Rows[0]["DD"].ToString()) + "</div></td>\r\n";
			HTML += "        <td width='180'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1371, "일") + "</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td width='250' height='20' colspan='3'><div align='right'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1372, "품의담당자명") + " : </div></td>\r\n";
            HTML += "<!--" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1372, "품의담당자명") + "--><td width='220' colspan='5'>" + WebUtility.HtmlEncode(dt.Rows[0]["REQEMP_NM"].ToString()) + "</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "      <tr>\r\n";
			HTML += "        <td height='20' colspan='6'>\r\n";
			HTML += "\t\t<table width='230' border='0' align='right' cellpadding='1' cellspacing='0'>\r\n";
			HTML += "        </table>\r\n";
			HTML += "\t\t</td>\r\n";
			HTML += "      </tr>\r\n";
			HTML += "    </table></td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "</table>\r\n";
			// A separate borderless table below the item table shows the tax type from row 0.
			HTML += "<table width='920' border='0' align='center' cellpadding='2' cellspacing='0'>\r\n";
			HTML += "  <tr>\r\n";
			HTML += "    <td width='60'><div align='left'>" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분") + " : </div></td>\r\n";
			HTML += "    <td width='860'><div align='left'>" + WebUtility.HtmlEncode(dt.Rows[0]["VAT_FG_NM"].ToString()) + "</div></td>\r\n";
			HTML += "  </tr>\r\n";
			HTML += "</table>\r\n";
			HTML += "</body>\r\n";
			HTML += "</html>\r\n";
			return HTML;
		}
		#endregion

		#region - 그룹별 소계
		/// <summary>
		/// 특정 컬럼을 기준으로 다른 대상 컬럼 값을 기준을 적용하여 합계 산식을 구하여 
		/// 원래의 DataTable과 값을 통합할 DataTable 반환
		/// </summary>
		/// <param name="dt">대상</param>
		/// <param name="columnNamesInDt">dt안의 컬럼명</param>
		/// <param name="groupByColumnNames">dt안의 기준 컬럼명</param>
		/// <param name="typeOfCalculation">dt안의 계산함수명(sum, avg등)</param>
		private DataTable GetGroupedBy(DataTable dt, string columnNamesInDt, string groupByColumnNames, string typeOfCalculation)
		{
			// An empty column list or grouping name returns the input table itself, not a copy, so
			// callers get back the same object unchanged.
			if ((string.IsNullOrEmpty(columnNamesInDt)) || (string.IsNullOrEmpty(groupByColumnNames)))
				return dt;

			// Makes a table with one column holding each distinct value of the grouping column.
			// The whole string is passed as a single column name, so only one grouping column
			// works here.
			DataTable newDt = dt.DefaultView.ToTable(true, groupByColumnNames);

			// Entries are not trimmed, and each is later used both as a column name and inside the
			// Compute expression.
			string[] columnNames = columnNamesInDt.Split(',');

			for (int i = 0; i < columnNames.Length; i++)
			{
				// The grouping column already exists in newDt, so adding it again would throw. A
				// duplicated name in the list would also throw DuplicateNameException.
				if (columnNames[i] != groupByColumnNames)
					newDt.Columns.Add(columnNames[i]);
			}

			for (int i = 0; i < newDt.Rows.Count; i++)
			{
				for (int j = 0; j < columnNames.Length; j++)
				{
					// Cells are written by column name, because newDt puts the grouping column
					// at position 0 wherever it stands in columnNamesInDt.
					if (columnNames[j] != groupByColumnNames)
					{
						// For each group value, Compute evaluates an aggregate such as Sum(QTY)
						// over the source rows whose grouping column equals that value, quoted as
						// a string literal. With rows (A, 1), (A, 2), (B, 5), list "GRP,QTY",
						// group "GRP" and type "Sum", newDt holds A→3 and B→5. The added columns
						// are untyped, so the results are stored as text.
						newDt.Rows[i][columnNames[j]] = dt.Compute(typeOfCalculation + "(" + columnNames[j] + ")", string.Format(groupByColumnNames + " = '{0}'", newDt.Rows[i][groupByColumnNames].ToString()));
					}
				}
			}

			// The result has one row per distinct group and no rows from the source table. Merging
			// it back into the original data is left to the caller.
			return newDt;
		}
		#endregion


		/// <summary>
		/// 데이터가 없을경우 '전체'로 변경
		/// </summary>
		/// <returns></returns>
		private string EmptyIsAllText(object text)
		{
			try
			{
				// A null input is treated like an empty string, so null also yields the localized
				// label 1308.
				string trim = (text == null) ? "" : text.ToString().Trim();

				// Removing every space before the comparison lets variants with inner blanks match
				// too. For example, " / / ~ / / " becomes "//~//".
				trim = trim.Replace(" ", "");

				// Only these three exact shapes, after spaces are removed, are replaced by label
				// 1308. Anything else, such as "/", passes through.
				if (trim.Equals("") || trim.Equals("//") || trim.Equals("//~//"))
				{
					return LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1308, "전체");
				}
				else
					return text.ToString().Trim();
			}
			catch (Exception _exception)
			{
				// Any failure is shown through IGlobal.IMFrame.ShowError, and an empty string is
				// returned instead of rethrowing, so callers must accept "" as a possible result.
				IGlobal.IMFrame.ShowError(_exception);
				return "";
			}
		}
	}
}
