/*
 * Lays out the header grid _flex_H and the detail grid _flex_D of page PMA0510 and wires their
 * events. Each grid is built by position. A caption array from LangUtil is laid out first.
 * SetColStyle calls then advance a counter, so the Nth call styles the Nth caption. Only
 * afterwards are columns removed by key, according to the isCustomize flags and members such as
 * m_sunginYn, m_bIsGroupware and m_strCUST_CD. A remark text box feeds the current header row in
 * one setup. The toolbar select action reloads the header list only when SaveMsgAction returns
 * true.
 */
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.BCL.Windows.Controls;
using C1.Win.C1FlexGrid;
using System;
using System.Windows.Forms;
namespace Selneza.Asp.Pages.PurchaseMaterial
{
    /// <summary>
    /// PMA0510에 대한 요약 설명입니다.
    /// </summary>
    public partial class PMA0510 : Selneza.Asp.Windows.Forms.PageBase
    {
        #region GRID
        /// <summary>
        /// Sets up the header grid in three stages: captions with position-based column styles,
        /// then required, read-only and code-help rules, then removal of columns the active setup
        /// does not use, followed by event wiring. Removals go by key, so they run after every
        /// position has been assigned.
        /// </summary>
        private void InitGrid_H()
        {
            // HEAD
            string[] strHeadText = null;

            // Both caption arrays hold 14 entries and differ only in the fifth, which uses a
            // different language key and fallback text for the trading partner column.
            if (isCustomizeIXRIBEX)
            {
                // Captions are assigned by position, so the order of these entries must match the
                // SetColStyle calls below one for one.
                strHeadText = new string[] 
            { "S"
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1047, "품의일자") 
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1451, "희망거래처")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1051, "품의자")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1383, "ListPrice여부")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1393, "할인율")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1468, "납품장소")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1192, "결재상태") 
			};

            }
            else
            {
                strHeadText = new string[] 
            { "S"
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1046, "품의번호")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1047, "품의일자") 
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1048, "품의구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1049, "거래처")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1050, "과세구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1051, "품의자")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1383, "ListPrice여부")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1052, "승인구분")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1053, "승인일자")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고") 
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1393, "할인율")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1468, "납품장소")
            , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1192, "결재상태")
			};
            }

            // The caption count plus one is passed (15 for the 14 captions here). Adding or
            // removing a caption changes this size and needs a matching SetColStyle call below.
            _flex_H.SetStart(1, 1, strHeadText.Length + 1, 1, false);
            _flex_H.SetColHeadName(strHeadText);

            // Positions start at 1 and advance once per call, so the Nth call styles the column
            // under the Nth caption. For example, position 5 gets CL("ATTR_NM") under the fifth
            // caption.
            int nColPosition = 1;

            _flex_H.SetColStyleCheck(nColPosition++, "S");
            _flex_H.SetColStyle(nColPosition++, "REQR_NB", 120, true, 12);
            _flex_H.SetColStyle(nColPosition++, "REQR_DT", 80, true, "####/##/##");
            _flex_H.SetColStyle(nColPosition++, "REQODR_FG", 100, true, 1);
            _flex_H.SetColStyle(nColPosition++, CL("ATTR_NM"), 100, true, 10);
            _flex_H.SetColStyle(nColPosition++, "VAT_FG", 80, true, 1);            
            
            _flex_H.SetColStyle(nColPosition++, CL("REQEMP_NM"), 120, true, 10);
            _flex_H.SetColStyle(nColPosition++, "CUST_FG", 100, true, TextAlignEnum.CenterCenter);

            // Both branches style the same two columns at the same positions and differ only in
            // the boolean argument, so m_sunginYn never shifts the positions of later columns.
            if (m_sunginYn)
            {
                _flex_H.SetColStyle(nColPosition++, "SUNGIN_YN", 80, true, 1);
                _flex_H.SetColStyle(nColPosition++, "SUNGIN_DT", 80, true, "####/##/##");
            }
            else
            {
                _flex_H.SetColStyle(nColPosition++, "SUNGIN_YN", 80, false, 1);
                _flex_H.SetColStyle(nColPosition++, "SUNGIN_DT", 80, false, "####/##/##");
            }
            _flex_H.SetColStyle(nColPosition++, "REMARK_DC", 100, true, 60);
            _flex_H.SetColStyle(nColPosition++, "SALE_RATE", 100, false, TextAlignEnum.CenterCenter);
            _flex_H.SetColStyle(nColPosition++, "PACKING_DC", 240, true, 100);
            _flex_H.SetColStyle(nColPosition++, "APPRO_STATE_NM", 75, false, 60);            


            // CUST_FG is required only for the CYDADOR setup. That matches the removal below,
            // which keeps CUST_FG for that setup only. A required column that had been removed
            // would have no cell to check.
            if (isCustomizeCYDADOR)
            {
                //필수 체크
                _flex_H.SetNotNullColumn
                (
                    "REQR_DT",
                    "REQODR_FG",
                    "TR_CD",
                    CL("ATTR_NM"),
                    "VAT_FG",
                    "REQEMP_CD",
                    CL("REQEMP_NM"),
                    "SUNGIN_YN",
                    "SUNGIN_DT",
                    "CUST_FG"
                );
            }
            else

            {
                //필수 체크
                _flex_H.SetNotNullColumn
                (
                    "REQR_DT",
                    "REQODR_FG",
                    "TR_CD",
                    CL("ATTR_NM"),
                    "VAT_FG",
                    "REQEMP_CD",
                    CL("REQEMP_NM"),
                    "SUNGIN_YN",
                    "SUNGIN_DT"
                );
            }

            //입력불가 
            _flex_H.SetNotModifiedColumn("REQR_NB");
            // SetMultiLanguage takes the plain keys, while the style, required and code-help calls
            // pass the same names through CL.
            _flex_H.SetMultiLanguage("ATTR_NM", "REQEMP_NM");
            // Each help registration names a code column as its second argument: TR_CD for ATTR_NM
            // and REQEMP_CD for REQEMP_NM. Neither code column is styled above, yet both appear in
            // the required lists.
            _flex_H.SetCodeHelp(
                CL("ATTR_NM"), "TR_CD", CL("ATTR_NM"), CODEHELP_DEF.SUPPLYTP, CL("ATTR_NM"));
            _flex_H.SetCodeHelp(
                CL("REQEMP_NM"), "REQEMP_CD", CL("REQEMP_NM"), CODEHELP_DEF.EMP, CL("REQEMP_NM"));

            if (isCustomizeSOLLERIX)
            {
                // The extra binding is made only for SOLLERIX, which also owns the remark text box
                // handled below.
                _flex_H.SetBinding(this.oneGridE2B);
            }

            // SetEnd closes the layout while every styled column still exists. The removals below
            // run afterwards and refer to columns by key, so they do not disturb the
            // position-based styling above.
            _flex_H.SetEnd(EndStyle.AutoSize);

            // OBROVAN, FENVOVAN, DNP에서만 표시
            if (!(isCustomizeOBROVAN || isCustomizeFENVOVAN || isCustomizeIXVONO))
            {
                // SALE_RATE is kept only for OBROVAN, FENVOVAN and IXVONO and is removed for every
                // other setup.
                _flex_H.Cols.Remove("SALE_RATE");
            }

            if (isCustomizeSOLLERIX)
            {
                // Exactly one of REMARK_DC and PACKING_DC survives. SOLLERIX edits the remark
                // through the separate text box bound below, so it keeps the packing column in the
                // grid instead.
                _flex_H.Cols.Remove("REMARK_DC");
            }
            else
            {
                // Outside SOLLERIX the remark stays in the grid and the packing column is removed.
                _flex_H.Cols.Remove("PACKING_DC");
            }

            // APPRO_STATE_NM stays only when m_bIsGroupware is true.
            if (!m_bIsGroupware)
            {
                _flex_H.Cols.Remove("APPRO_STATE_NM");
            }

            // SEBUT만 표시
            if (!isCustomizeCYDADOR)
            {
                // CUST_FG is removed for every setup other than CYDADOR, matching the extra
                // required entry above.
                _flex_H.Cols.Remove("CUST_FG");
            }

            // event
            _flex_H.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_H_AfterRowChange);
            // Handlers are attached after all removals, so they work on the final column set of
            // the header grid.
            _flex_H.AddRow += new System.EventHandler(_flex_H_AddRow);
            _flex_H.DBHandler += new FlexGridDBEventHandler(_flex_H_DBHandler);
            // CodeHelp and ContextMenuCustomAdd go to handlers that the detail grid also uses, so
            // those handlers receive events from both grids.
            _flex_H.CodeHelp += new CodeHelpEventHandler(_flex_CodeHelp);
            _flex_H.NotNullEvent += new NotNullEventHandler(_flex_H_NotNullEvent);
            _flex_H.KeyEnter += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventHandler(_flex_H_KeyEnter);
            _flex_H.BeforeRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_H_BeforeRowChange);
            _flex_H.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(_flex_H_ValidateEdit);
            _flex_H.CellSkip += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.CellSkipEventHandler(_flex_H_CellSkip);
            _flex_H.OwnerDrawCell += new OwnerDrawCellEventHandler(_flex_H_OwnerDrawCell);
            _flex_H.StartEdit += new RowColEventHandler(_flex_StartEdit);
            // This handler belongs to the text box rather than the grid. It is attached for every
            // setup, but it writes to the grid only under SOLLERIX.
            oE2B_REMARK_DC.Validated += new System.EventHandler(oE2B_REMARK_DC_Validated);
            // Only the header grid gets a CustomDropDown handler. The detail grid gets an
            // AfterEdit handler instead.
            _flex_H.CustomDropDown += new Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.CustomDropDownEventHandler(_flexH_CustomDropDown);
            _flex_H.ContextMenuCustomAdd += new Selneza.Asp.Windows.OneControls.Context.GridContextEventHandler(_flex_ContextMenuCustomAdd);

            _flex_H.IsRaiseDBHandlerEvent = false;

            // Both helper objects are created for _flex_H and not kept in a field. The duplicate
            // check is given table LPURREQ_RLSE with REQR_NB and REQR_DT, the same table the
            // detail grid's edit menu is tied to below.
            new Selneza.Asp.Pages.Common.BPM.BPM_CopyFromAboveRow(_flex_H);
            new Selneza.Asp.Pages.Common.BPM.BPM_NumberDuplicateCheck(_flex_H, "LPURREQ_RLSE", "REQR_NB", "REQR_DT", true);
        }

        // Textbox
        private void oE2B_REMARK_DC_Validated(object sender, EventArgs e)
        {
            // Any exception from writing the cell is caught and shown through IMFrame.ShowError,
            // so it does not escape the Validated event.
            try
            {
                // The text box writes into the current header row only in the SOLLERIX setup,
                // where REMARK_DC has no grid column of its own.
                if (isCustomizeSOLLERIX)
                {
                    _flex_H[_flex_H.Row, "REMARK_DC"] = oE2B_REMARK_DC.AControlText;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Sets up the detail grid of lines with the same caption-then-position pattern as the
        /// header and adds a one-row footer with sums. It then removes setup-specific columns
        /// before binding to oneGrid2 and closing the layout. Last come event wiring and the print
        /// exclusion.
        /// </summary>
        private void InitGrid_D()
        {
            // 그리드 헤더 설정
            string[] arrHeadText = null;

            // The IXRIBEX headings differ only in the captions for the two dates, the requested
            // quantity and the unit price. The column keys stay the same.
            if (isCustomizeIXRIBEX)
            {
                arrHeadText = new string[]
            {
                "S"
                ,"No"
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1054, "관리단위")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1452, "입고요청일")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1453, "입고요청일2")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1454, "품의요청수량")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1325, "품의중량")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1056, "승인수량")
                ,"ListPrice"
                ,"D/C"
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1057, "단가유형")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1330, "중량단가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1455, "예상단가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1060, "부가세")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1061, "합계액")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1456, "도면번호2")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1358, "프로젝트코드")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1457, "구매목적")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1458, "제품코드")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1459, "제품명")
            };
            }
            else
            {
                arrHeadText = new string[]
            {
                "S"
                ,"No"
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1013, "품번")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1014, "품명")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1015, "규격")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1054, "관리단위")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1016, "납기일")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1157, "입고예정일")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1055, "품의수량")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1325, "품의중량")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1056, "승인수량")
                ,"ListPrice"
                ,"D/C"
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1057, "단가유형")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1330, "중량단가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1058, "단가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1059, "공급가")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1060, "부가세")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1061, "합계액")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1456, "도면번호2")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1022, "비고")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1358, "프로젝트코드")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1041, "프로젝트")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1457, "구매목적")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1021, "청구자")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1458, "제품코드")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1459, "제품명")
            };
            }

            // Same sizing rule as the header: there are 27 captions, so 28 is passed. Positions
            // below follow the 27 entries in order; for example, position 9 is PREQ_QT under the
            // requested-quantity caption.
            _flex_D.SetStart(1, 1, arrHeadText.Length + 1, 1, false);
            _flex_D.SetColHeadName(arrHeadText);
            int nColPosition = 1;

            _flex_D.SetColStyleCheck(nColPosition++, "S");
            _flex_D.SetColStyle(nColPosition++, "REQR_SQ", 50, true, 5);
            _flex_D.SetColStyle(nColPosition++, "ITEM_CD", 100, true, 30);
            _flex_D.SetColStyle(nColPosition++, CL("ITEM_NM"), 100, true, 40);
            _flex_D.SetColStyle(nColPosition++, CL("ITEM_DC"), 100, true, 40);
            _flex_D.SetColStyle(nColPosition++, "UNITMANG_DC", 60, true, 4);
            _flex_D.SetColStyle(nColPosition++, "DUE_DT", 100, true, "####/##/##");
            _flex_D.SetColStyle(nColPosition++, "SHIPREQ_DT", 100, true, "####/##/##");
            // Quantity, price and amount formats come from SFormat.GetSysCode with group "L" and
            // codes "02", "03" and "06", so display follows system settings rather than a fixed
            // mask. WEIGHT_QT is the exception, with its own literal mask.
            _flex_D.SetColStyle(nColPosition++, "PREQ_QT", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true);
            _flex_D.SetColStyle(nColPosition++, "WEIGHT_QT", 100, true, "##,###.#####0", 17.6);
            _flex_D.SetColStyle(nColPosition++, "SUNGIN_QT", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true);
            // SALE_UM and CUST_RT use the currency style with formats Sys03 and Sys05. Both are
            // removed further down unless the setup is CYDADOR.
            _flex_D.SetColNumberCurrencyStyle(nColPosition++, "SALE_UM", 100, false, Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.Sys03, 17.6);
            _flex_D.SetColNumberCurrencyStyle(nColPosition++, "CUST_RT", 100, true, Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.Sys05, 17.6, false);
            _flex_D.SetColStyle(nColPosition++, CL("UM_NM"), 100, true, 10);
            _flex_D.SetColStyle(nColPosition++, "WEIGHT_UM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17.6, true);
            _flex_D.SetColStyle(nColPosition++, "REQ_UM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17.6, true);
            _flex_D.SetColStyle(nColPosition++, "REQG_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);
            _flex_D.SetColStyle(nColPosition++, "REQV_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);
            _flex_D.SetColStyle(nColPosition++, "REQH_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true);

            // The eight columns from P_PLAN to CL("P_ITEM_NM") get no length or format argument.
            // They exist only in the IXRIBEX setup; every other setup removes all eight below.
            _flex_D.SetColStyle(nColPosition++, "P_PLAN", 100, false);
            _flex_D.SetColStyle(nColPosition++, CL("REMARK_DC"), 120, false);
            _flex_D.SetColStyle(nColPosition++, "PJT_CD", 100, true);
            _flex_D.SetColStyle(nColPosition++, CL("PJT_NM"), 120, false);
            _flex_D.SetColStyle(nColPosition++, "P_PURPOSE", 120, false);
            _flex_D.SetColStyle(nColPosition++, CL("P_EMP_NM"), 120, false);
            _flex_D.SetColStyle(nColPosition++, "P_ITEM_CD", 100, false);
            _flex_D.SetColStyle(nColPosition++, CL("P_ITEM_NM"), 120, false);

            // 필수 체크
            _flex_D.SetNotNullColumn("ITEM_CD", "DUE_DT", "SHIPREQ_DT");

            // 입력불가
            _flex_D.SetSkipColumn("REQR_SQ", CL("ITEM_NM"), CL("ITEM_DC"), "UNITMANG_DC");

            _flex_D.SetMultiLanguage("ITEM_NM", "ITEM_DC", "UM_NM");

            // One footer row is added. The quantity and amount columns show SUM results, while
            // REQR_SQ and UM_NM carry no calculation. REQR_SQ's footer cell later receives the
            // total caption.
            _flex_D.SetFooterRowCount(1);
            _flex_D.SetFooter(0, 0, 7, "REQR_SQ", MergeSort.CalcuEnums.NONE, HorizontalAlignment.Center);
            _flex_D.SetFooter(0, "PREQ_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, "WEIGHT_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, "SUNGIN_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, 10, 11, "UM_NM", MergeSort.CalcuEnums.NONE, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, "REQG_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, "REQV_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
            _flex_D.SetFooter(0, "REQH_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);

            // 코드도움창
            _flex_D.SetCodeHelp("ITEM_CD", "ITEM_CD", "ITEM_CD", CODEHELP_DEF.ITEM, CL("ITEM_NM"));
            // The unit help for CL("UM_NM") pairs it with UM_FG, which is not styled in this grid.
            // The REQ_UM help names REQ_UM for each of its key arguments.
            _flex_D.SetCodeHelp(CL("UM_NM"), "UM_FG", CL("UM_NM"), CODEHELP_DEF.UNIT, CL("UM_NM"));
            _flex_D.SetCodeHelp("REQ_UM", "REQ_UM", "REQ_UM", CODEHELP_DEF.UNIT_ISO, "REQ_UM");


            // Unlike most setup choices, UM_NM is hidden or shown but never removed, so the unit
            // help registered above always has its column.
            if (m_bIsAmFgApp)
            {
                // 품의근거 단위 미표시
                this._flex_D.Cols[CL("UM_NM")].Visible = false;
            }
            else
            {
                // 품의근거 단위 표시
                this._flex_D.Cols[CL("UM_NM")].Visible = true;
            }

            // The two weight columns remain only when m_strCUST_CD equals that one code. For any
            // other value, including null, both are removed, even though a footer sum was
            // registered for WEIGHT_QT above.
            if (this.m_strCUST_CD != "31051")
            {
                _flex_D.Cols.Remove("WEIGHT_QT");
                _flex_D.Cols.Remove("WEIGHT_UM");
            }

            if (!isCustomizeCYDADOR)
            {
                _flex_D.Cols.Remove("SALE_UM");
                _flex_D.Cols.Remove("CUST_RT");
            }

            // The second required-columns call repeats the first three keys and adds PJT_CD. The
            // resulting required set is therefore the same whether this call replaces or extends
            // the earlier one.
            if (isCustomizeIXRIBEX)
            {
                //필수 체크
                _flex_D.SetNotNullColumn("ITEM_CD", "DUE_DT", "SHIPREQ_DT", "PJT_CD");

                _flex_D.SetCodeHelp(
                    "PJT_CD", "PJT_CD", "PJT_CD", CODEHELP_DEF.PG_APROJECT_EX_H, CL("PJT_NM"));
            }
            else
            {
                
                // Outside IXRIBEX every project-related column is removed, including the detail
                // remark. The project code help is registered only in the branch above, so it
                // never refers to a removed column.
                _flex_D.Cols.Remove("P_PLAN");
                _flex_D.Cols.Remove("PJT_CD");
                _flex_D.Cols.Remove(CL("PJT_NM"));
                _flex_D.Cols.Remove(CL("REMARK_DC"));
                _flex_D.Cols.Remove("P_PURPOSE");
                _flex_D.Cols.Remove(CL("P_EMP_NM"));
                _flex_D.Cols.Remove("P_ITEM_CD");
                _flex_D.Cols.Remove(CL("P_ITEM_NM"));
            }

            // Unlike the header grid, binding and SetEnd come after the removals here, so the
            // layout is closed on the reduced column set.
            _flex_D.SetBinding(oneGrid2);
            _flex_D.SetEnd(EndStyle.AutoSize);

            // The total caption is written into the REQR_SQ footer cell only after SetEnd has
            // closed the layout.
            _flex_D.SetFooterValue(0, "REQR_SQ", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "PMA0510", 1062, "합계"));

            // StartEdit is attached apart from the other events and goes to _flex_D_StartEdit, not
            // to _flex_StartEdit, which the header grid uses.
            _flex_D.StartEdit += new RowColEventHandler(_flex_D_StartEdit);

            // event
            _flex_D.AddRow += new System.EventHandler(_flex_D_AddRow);
            _flex_D.DBHandler += new FlexGridDBEventHandler(_flex_D_DBHandler);
            _flex_D.CodeHelp += new CodeHelpEventHandler(_flex_CodeHelp);
            _flex_D.KeyEnter += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventHandler(_flex_D_KeyEnter);
            _flex_D.AfterEdit += new RowColEventHandler(_flex_D_AfterEdit);
            _flex_D.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(_flex_D_ValidateEdit);
            _flex_D.NotNullEvent += new NotNullEventHandler(_flex_D_NotNullEvent);
            _flex_D.CellSkip += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.CellSkipEventHandler(_flex_D_CellSkip);
            _flex_D.OwnerDrawCell += new OwnerDrawCellEventHandler(_flex_D_OwnerDrawCell);

            // The edit-menu helper is created for _flex_D with table LPURREQ_RLSE and keys REQR_NB
            // and REQR_SQ, and is not stored in a field.
            new Selneza.Asp.Pages.Common.BPM.OpenEditMenuInFlexGrid(true, _flex_D, "LPURREQ_RLSE", null, "REQR_NB", "REQR_SQ");

            _flex_D.ContextMenuCustomAdd += new Selneza.Asp.Windows.OneControls.Context.GridContextEventHandler(_flex_ContextMenuCustomAdd);
            _flex_D.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_D_AfterRowChange);

            _flex_D.IsRaiseDBHandlerEvent = false;


            // AddControlledColumn receives the grid and six column keys, and its result goes
            // straight to SetExceptPrintColumn. EXCH_UM and EXCH_AM are not among the columns
            // styled in this grid.
            _flex_D.SetExceptPrintColumn(m_controledEmp.AddControlledColumn(_flex_D, "REQ_UM", "REQG_AM", "REQV_AM", "REQH_AM", "EXCH_UM", "EXCH_AM"));

            
        }

        #endregion

       
        /// <summary>
        /// Reloads the header list only when SaveMsgAction returns true; on false nothing is
        /// reloaded. An exception from either call is shown through IMFrame.ShowError instead of
        /// leaving the toolbar action.
        /// </summary>
        protected override void OnToolBarSelect()
        {
            
            try
            {
                if (this.SaveMsgAction())
                {
                    
                    InitGrid_H_List();
                }
            }
            catch (Exception e)
            {
                IGlobal.IMFrame.ShowError(e);
            }
        }


        /// <summary>
        /// The override has an empty body and does not call the base method, so the toolbar insert
        /// action does nothing on this page.
        /// </summary>
        protected override void OnToolBarInsert()
        {
          
            
        }
    }
}
