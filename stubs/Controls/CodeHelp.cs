// Stand-in for the framework's code help (help IDs, help events, IHelpForm) over the server stand-in's master lists.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Windows.BpControls
{
    /// <summary>
    /// CodeSearch returns Cancel when Code1 is empty. Otherwise it loads the list for the help ID,
    /// Code2 and the company from the server data, and returns an exact code match or a single
    /// partial match without showing a dialog. The pick list opens only when several rows match,
    /// and no match returns Cancel. ShowHelpDialog always opens the pick list. An accepted choice
    /// fills CodeValues and CodeNames with string arrays, taking the names from the
    /// current-language NAME column.
    /// </summary>
    public enum CODEHELP_DEF
    {
        NONE, HELP_EMP, HELP_COMMON_CODE, PERSON, MASTER_BASE_DLG, MASTER_EMPLOYEE_DLG, _정산유형, SUPPLYTP, EMP, ITEM,
        UNIT, UNIT_ISO, PG_APROJECT_EX_H, TR_CD2, AY_EMP_USER, AG_MGMT_HISTORY_B, AG_PJT_B, P6_CUST_SP, CODEHELP_04,
        CODEHELP_12, CODEHELP_13, CODEHELP_25, HELP_DEPT, HELP_DIV_USER, HELP_PARTNER, HELP_ITEM_GROUP, HELP_PROJECT_ALL, HELP_MGMT
    }

    public enum CODEHELP_RESULT { OK, Cancel }

    public enum CodeHelpEnum { Code, Client, KeyDown, ButtonClick }

    public enum DisplayOptionType { CodeNamePaddingSpace, CodeAndValue, CodeName }

    public enum CustomHelpDlgOperation { AND, Equal }

    public delegate void CodeHelpEventHandler(object sender, CodeHelpEventArgs e);

    public delegate void HelpOkEventHandler(object sender, HelpEventArgs e);

    public class HelpEventArgs : EventArgs
    {
    }

    public class CodeHelpEventArgs : EventArgs
    {
        public CodeHelpEventArgs(int row, string columnName, CodeHelpEnum source, string editValue, string originValue, IHelpForm helpForm)
        {
            Row = row;
            ColumnName = columnName;
            Source = source;
            EditValue = editValue;
            OriginValue = originValue;
            IHelpForm = helpForm;
        }

        public int Row { get; private set; }
        public string ColumnName { get; private set; }
        public CodeHelpEnum Source { get; private set; }
        public string EditValue { get; private set; }
        public string OriginValue { get; private set; }
        public IHelpForm IHelpForm { get; private set; }
        public bool Cancel { get; set; }
        public bool FocusMoving { get; set; }
    }

    public interface IHelpForm
    {
        string Code1 { get; set; }
        object CodeValues { get; }
        object CodeNames { get; }
        CODEHELP_RESULT CodeSearch();
        CODEHELP_RESULT ShowHelpDialog();
    }

    public class CodeHelpForm : IHelpForm
    {
        private readonly CODEHELP_DEF helpId;

        public CodeHelpForm(CODEHELP_DEF helpId)
        {
            this.helpId = helpId;
        }

        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public bool MultiSelect { get; set; }
        public object CodeValues { get; private set; }
        public object CodeNames { get; private set; }

        public CODEHELP_RESULT CodeSearch()
        {
            if (string.IsNullOrEmpty(Code1))
                return CODEHELP_RESULT.Cancel;
            DataTable list = CodeLookup.Load(helpId, Code2);
            DataRow[] rows = CodeLookup.Match(list, Code1);
            if (rows.Length > 1)
                rows = CodeLookup.Pick(list, Code1, MultiSelect, helpId.ToString());
            return Take(rows);
        }

        public CODEHELP_RESULT ShowHelpDialog()
        {
            return Take(CodeLookup.Pick(CodeLookup.Load(helpId, Code2), Code1, MultiSelect, helpId.ToString()));
        }

        private CODEHELP_RESULT Take(DataRow[] rows)
        {
            if (rows == null || rows.Length == 0)
                return CODEHELP_RESULT.Cancel;
            CodeValues = rows.Select(r => r["CODE"].ToString()).ToArray();
            CodeNames = rows.Select(r => r[IGlobal.GlobalConfig.CApplication.CL("NAME")].ToString()).ToArray();
            return CODEHELP_RESULT.OK;
        }
    }

    internal static class CodeLookup
    {
        internal static DataTable Load(CODEHELP_DEF helpId, string code2)
        {
            return Stubs.Server.Database.CodeHelp(helpId.ToString(), code2, IGlobal.InfoCompany.CompanyCode);
        }

        // An exact code wins; otherwise the codes that start with the text and the names that contain it.
        internal static DataRow[] Match(DataTable list, string text)
        {
            DataRow[] rows = list.Rows.Cast<DataRow>().ToArray();
            DataRow[] exact = rows.Where(r => string.Equals(r["CODE"].ToString(), text, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (exact.Length > 0)
                return exact.Take(1).ToArray();
            return rows.Where(r => r["CODE"].ToString().StartsWith(text, StringComparison.OrdinalIgnoreCase)
                || r["NAME"].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        internal static DataRow[] Pick(DataTable list, string filter, bool multiSelect, string title)
        {
            using (CustomHelpDialog dialog = new CustomHelpDialog(list))
            {
                dialog.SetColMappingName(new string[] { "CODE", "NAME" });
                dialog.SetColName(new string[] { "코드", "명칭" });
                dialog.SetColSize(new int[] { 110, 230 });
                dialog.CanMultiSelect = multiSelect;
                dialog.TitleText = title;
                dialog.FilterText = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedRows : null;
            }
        }
    }
}
