// Stand-in for the search-panel validator: checks the required input controls of a OneGrid.
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.OneGrids;

namespace Selneza.Asp.Pages.Common.Validator
{
    /// <summary>
    /// Validate checks the enabled required controls in control-tree order and stops at the first
    /// empty one. A combo counts as empty when nothing is selected, and other controls are empty
    /// when their trimmed text is blank.
    /// </summary>
    public enum ValidateResultType { Valid, Invalid }

    public class ValidateParameter
    {
        public ValidateParameter(OneGrid grid) { Grid = grid; }
        public OneGrid Grid { get; private set; }
    }

    public class ValidateResultObject
    {
        public ValidateResultType ValidateResultType { get; internal set; }
        public L_Base Control { get; internal set; }
    }

    public static class OneGridValidator
    {
        // The first required control left empty (a date range needs both ends) is reported with a message and focused.
        public static ValidateResultObject Validate(ValidateParameter parameter)
        {
            ValidateResultObject result = new ValidateResultObject { ValidateResultType = ValidateResultType.Valid };
            foreach (L_Base c in CommonData.Find<L_Base>(parameter.Grid).Where(x => x.RequiredInput && x.Enabled))
            {
                L_Combo combo = c as L_Combo;
                L_Date_Date range = c as L_Date_Date;
                bool empty = combo != null ? combo.SelectedIndex < 0
                    : (c.AControlText ?? "").Trim() == "" || (range != null && (range.BControlText ?? "").Trim() == "");
                if (!empty) continue;
                result.ValidateResultType = ValidateResultType.Invalid;
                result.Control = c;
                IGlobal.IMFrame.ShowMsg("[" + c.LabelText + "] 은(는) 필수 입력 항목입니다.", MessageBoxButtons.OK, Msg.IconType.Warning);
                c.Focus();
                break;
            }
            return result;
        }
    }
}
