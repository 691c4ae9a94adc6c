/*
 * Fills positional parameter arrays for saving rows of a header grid and a detail grid, and
 * controls which detail-side inputs can be edited. The header builder first fills blank employee,
 * department and division cells from the lookup controls. Both builders then write values into
 * objPara in a fixed order and return how many slots they filled, or -1 after showing the error.
 * The enable handler turns the second grid on or off from the header row's approval state and
 * whether the detail row has an item. A division help handler refreshes a stored input date, and
 * End_Number formats a value through the configured number format.
 */
namespace Selneza.Asp.Pages.PurchaseMaterial {
    using C1.Win.C1FlexGrid;
    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.BpControls;
    using Selneza.Asp.Windows.Forms;
    using Selneza.Asp.Windows.OneControls.FlexGrids;
    using Selneza.Asp.Windows.OneControls.OneGrids;
    using System;
    using System.Data;

    public partial class PMA0510 : PageBase
    {
        /// <summary>
        /// Writes 27 slots, indexes 0 to 26, and returns 27. The caller's array must hold at least
        /// that many; a shorter array throws inside the try, so the method shows the error and
        /// returns -1.
        /// </summary>
        private int _flex_H_MakeParam(object[] objPara, DataRow row, DBAction dbAction)
        {
            try
            {
                // Blank cells are written back into the row itself, so after the call the row also
                // holds the control values, not just the parameter array.
                if (row["EMP_CD"].ToString().Equals(""))
                {
                    row["EMP_CD"] = this.oEMP_CD.AControl.Text.ToString();
                }
                if (row["DEPT_CD"].ToString().Equals(""))
                {
                    row["DEPT_CD"] = this.oDEPT_CD.AControl.Text.ToString();
                }
                if (row["DIV_CD"].ToString().Equals(""))
                {
                    row["DIV_CD"] = this.oDIV_CD.AControl.Text.ToString();
                }
                int index = 0;
                objPara[index++] = IGlobal.GlobalConfig.CApplication.Language;
                objPara[index++] = IGlobal.InfoCompany.CompanyCode;
                objPara[index++] = this.EmptyToNull(row["REQR_NB"]);
                // These three slots read the controls directly rather than the row, so a row that
                // already had its own codes still sends the control values.
                objPara[index++] = this.EmptyToNull(this.oDIV_CD.AControl.Text);
                objPara[index++] = this.EmptyToNull(this.oDEPT_CD.AControl.Text);
                objPara[index++] = this.EmptyToNull(this.oEMP_CD.AControl.Text);
                objPara[index++] = this.EmptyToNull(row["REQR_DT"]);
                objPara[index++] = this.EmptyToNull(row["REQODR_FG"]);
                objPara[index++] = this.EmptyToNull(row["TR_CD"]);
                objPara[index++] = this.EmptyToNull(row["VAT_FG"]);
                objPara[index++] = this.EmptyToNull(row["EXCH_CD"]);
                objPara[index++] = this.EmptyToNull(row["REQEMP_CD"]);
                objPara[index++] = this.EmptyToNull(row["SUNGIN_YN"]);
                objPara[index++] = this.EmptyToNull(row["SUNGIN_DT"]);
                objPara[index++] = this.EmptyToNull(row["REMARK_DC"]);
                objPara[index++] = this.EmptyToNull(row["PAY_CD"]);
                objPara[index++] = this.EmptyToNull(row["DELCON_DC"]);
                objPara[index++] = this.EmptyToNull(row["REMARK_DC1"]);
                objPara[index++] = this.EmptyToNull(row["REMARK_DC2"]);
                objPara[index++] = this.EmptyToNull(row["REMARK_DC3"]);
                objPara[index++] = "0";
                objPara[index++] = this.EmptyToNull(row["SEMP_CD"]);
                // This slot is filled in every case, with an empty string when none of the three
                // customizations is active, so the positions of every later parameter stay fixed.
                objPara[index++] = (this.isCustomizeOBROVAN || this.isCustomizeFENVOVAN) || this.isCustomizeIXVONO ? this.EmptyToNull(row["SALE_RATE"]) : string.Empty;
                objPara[index++] = null;
                objPara[index++] = IGlobal.InfoUser.UserCode;
                objPara[index++] = Functions.GetLocalComputerIP();
                // When both customization flags are set, CUST_FG wins and PACKING_DC is never
                // sent.
                objPara[index++] = this.isCustomizeCYDADOR ? this.EmptyToNull(row["CUST_FG"]) : (this.isCustomizeSOLLERIX ? this.EmptyToNull(row["PACKING_DC"]) : string.Empty);
                return index;
            }
            catch (Exception exception)
            {
                IGlobal.IMFrame.ShowError(exception);
                return -1;
            }
        }

        /// <summary>
        /// Writes 29 slots, indexes 0 to 28, and returns 29, or -1 if filling the array throws.
        /// Numeric columns go through EmptyToZero, while code and text columns go through
        /// EmptyToNull.
        /// </summary>
        private int _flex_D_MakeParam(object[] objPara, DataRow row, DBAction dbAction)
        {
            try
            {
                int index = 0;
                objPara[index++] = IGlobal.GlobalConfig.CApplication.Language;
                objPara[index++] = IGlobal.InfoCompany.CompanyCode;
                objPara[index++] = this.EmptyToNull(row["REQR_NB"]);
                objPara[index++] = this.EmptyToZero(row["REQR_SQ"]);
                objPara[index++] = this.EmptyToNull(row["ITEM_CD"]);
                objPara[index++] = this.EmptyToNull(row["DUE_DT"]);
                objPara[index++] = this.EmptyToZero(row["PREQ_QT"]);
                objPara[index++] = this.EmptyToZero(row["SUNGIN_QT"]);
                objPara[index++] = this.EmptyToNull(row["UM_FG"]);
                objPara[index++] = this.EmptyToZero(row["EXCH_UM"]);
                objPara[index++] = this.EmptyToZero(row["EXCH_AM"]);
                objPara[index++] = this.EmptyToZero(row["REQ_UM"]);
                objPara[index++] = this.EmptyToZero(row["REQG_AM"]);
                objPara[index++] = this.EmptyToZero(row["REQV_AM"]);
                objPara[index++] = this.EmptyToZero(row["REQH_AM"]);
                objPara[index++] = this.EmptyToNull(row["EXCH_CD"]);
                objPara[index++] = this.EmptyToNull(row["REQ_NB"]);
                objPara[index++] = this.EmptyToZero(row["REQ_SQ"]);
                objPara[index++] = this.EmptyToNull(row["MGMT_CD"]);
                objPara[index++] = this.EmptyToNull(row["REMARK_DC"]);
                objPara[index++] = this.EmptyToNull(row["PJT_CD"]);
                objPara[index++] = this.EmptyToNull(row["ITEMSET_CD"]);
                objPara[index++] = this.EmptyToNull(row["SHIPREQ_DT"]);
                objPara[index++] = null;
                objPara[index++] = IGlobal.InfoUser.UserCode;
                objPara[index++] = Functions.GetLocalComputerIP();
                // The two weight slots are read from the row only when m_strCUST_CD matches this
                // literal. Otherwise 0m keeps the slot count and order unchanged.
                objPara[index++] = this.m_strCUST_CD.Equals("31051") ? this.EmptyToZero(row["WEIGHT_QT"]) : 0m;
                objPara[index++] = this.m_strCUST_CD.Equals("31051") ? this.EmptyToZero(row["WEIGHT_UM"]) : 0m;
                objPara[index++] = this.isCustomizeCYDADOR ? this.EmptyToZero(row["CUST_RT"]) : 0m;
                return index;
            }
            catch (Exception exception)
            {
                IGlobal.IMFrame.ShowError(exception);
                return -1;
            }
        }

        /// <summary>
        /// Only the detail grid matters here; for any other sender the method does nothing.
        /// </summary>
        private void oneGrid_EnableByFlexCode(object sender, int rowIndex)
        {
            try
            {
                if (sender == null)
                {
                    return;
                }
                FlexGrid flex = (FlexGrid) sender;
                if ((flex.Equals(this._flex_D) && (this._flex_D != null)) && (this.oneGrid2 != null))
                {
                    // In groupware mode, a header APPRO_STATE of "0" or "1" after trimming
                    // disables the second grid. The method then returns early, so oD_PJT_CD keeps
                    // whatever state it had before.
                    if (this.m_bIsGroupware && (this._flex_H["APPRO_STATE"].ToString().Trim().Length > 0))
                    {
                        if (this._flex_H["APPRO_STATE"].ToString().Trim().Equals("0") || this._flex_H["APPRO_STATE"].ToString().Trim().Equals("1"))
                        {
                            this.oneGrid2.Enabled = false;
                            return;
                        }
                    }
                    // Fixed header rows disable the grid. For example, with Rows.Fixed = 1,
                    // rowIndex 0 gives false, while rowIndex 2 with an ITEM_CD of "A1" gives true.
                    this.oneGrid2.Enabled = ((rowIndex >= flex.Rows.Fixed) && (flex[rowIndex, "ITEM_CD"].ToString() != ""));
                    // This uses the grid's current Row rather than the rowIndex argument, so the
                    // two can differ.
                    this.oD_PJT_CD.Enabled = IsEditData("PJT_CD", this._flex_D.Row);
                }
            }
            catch (Exception exception)
            {
                IGlobal.IMFrame.ShowError(exception);
            }
        }

        private void oDiv_Cd_HelpOk(object sender, HelpEventArgs e)
        {
            // Keeps only the first element of the returned array as text, queried by the current
            // division code and "CP".
            this.m_InputDate = ((object[]) this.bpFunction.Get_COMMON_BPM_GET_CTRL_DT(this.oDIV_CD.AControl.Text.ToString(), "CP"))[0].ToString();
        }

        /// <summary>
        /// org goes through EmptyToZero before it is formatted with module and value. On any
        /// exception the error is shown and an empty string is returned instead of a formatted
        /// number.
        /// </summary>
        public string End_Number(object org, string module, string value)
        {
            string str = "";
            try
            {
                return IGlobal.InfoConfig.SFormat.FormattedString(module, value, this.EmptyToZero(org));
            }
            catch (Exception exception)
            {
                IGlobal.IMFrame.ShowError(exception);
                return str;
            }
        }
    }
}
