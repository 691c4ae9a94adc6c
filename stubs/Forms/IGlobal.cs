// Stand-in for the framework's global session services (IGlobal: company, user, language, settings, current page).
using System;
using System.Globalization;
using Selneza.BCL.Data;
using Stubs.Server;

namespace Selneza.Asp.Windows.Base
{
    public static class IGlobal
    {
        static IGlobal()
        {
            GlobalConfig = new GlobalConfigInfo();
            IMFrame = new IMFrameInfo();
            InfoCompany = new InfoCompanyInfo();
            InfoConfig = new InfoConfigInfo();
            InfoSys = new InfoSysInfo();
            InfoUser = new InfoUserInfo();
            CurrentPage = new CurrentPageInfo("");
        }

        public static GlobalConfigInfo GlobalConfig { get; private set; }
        public static IMFrameInfo IMFrame { get; private set; }
        public static InfoCompanyInfo InfoCompany { get; private set; }
        public static InfoConfigInfo InfoConfig { get; private set; }
        public static InfoSysInfo InfoSys { get; private set; }
        public static InfoUserInfo InfoUser { get; private set; }
        public static CurrentPageInfo CurrentPage { get; internal set; }

        public static void SignIn(string companyCode, string userCode)
        {
            Database.Load();
            InfoCompany.CompanyCode = companyCode;
            InfoUser.UserCode = userCode;
            GlobalConfig.CApplication.Language = "KOR";
            GlobalConfig.CApplication.CCode = companyCode;
            InfoSys.ExecuteDir = AppDomain.CurrentDomain.BaseDirectory;
        }
    }

    public class GlobalConfigInfo
    {
        private readonly CApplicationInfo _application = new CApplicationInfo();

        public CApplicationInfo CApplication { get { return _application; } }
    }

    public class CApplicationInfo
    {
        public string Language { get; set; } = "";
        public string CCode { get; internal set; } = "";

        // The column of a name in the signed-in language: X for Korean, XK for the second language.
        internal string CL(string name) { return Language == "KOR" ? name : name + "K"; }
    }

    public class InfoCompanyInfo
    {
        public string CompanyCode { get; internal set; } = "";
    }

    public class InfoUserInfo
    {
        public string UserCode { get; internal set; } = "";
    }

    public class InfoSysInfo
    {
        public string ExecuteDir { get; internal set; } = AppDomain.CurrentDomain.BaseDirectory;

        public DataProvider DatabaseType
        {
            get
            {
                DataProvider provider;
                Enum.TryParse(Database.Cfg("SYS", "DB_TYPE", ""), true, out provider);
                return provider;
            }
        }
    }

    public class CurrentPageInfo
    {
        public CurrentPageInfo(string pageName)
        {
            PageName = pageName;
        }

        public string PageName { get; private set; }
        public string Grant { get { return Database.Cfg("PAGE", PageName, "GRANT"); } }
        public bool CanInsert { get { return true; } }
    }

    public class InfoConfigInfo
    {
        private readonly SFormatInfo _format = new SFormatInfo();
        private readonly SCalculatorInfo _calculator = new SCalculatorInfo();

        public SFormatInfo SFormat { get { return _format; } }
        public SCalculatorInfo SCalculator { get { return _calculator; } }

        public string GetSysCfg(string module, string code)
        {
            return Database.Cfg("SYS", module, code);
        }

        public string GetSdbCfg(string key)
        {
            return Database.Cfg("SDB", key, "");
        }

        internal static int Digits(string module, string code)
        {
            int digits;
            return int.TryParse(Database.Cfg("SYS", module, code), out digits) ? digits : 0;
        }
    }

    public class SFormatInfo
    {
        public string Sys02 { get { return GetSysCode("L", "02"); } }
        public string Sys03 { get { return GetSysCode("L", "03"); } }
        public string Sys05 { get { return GetSysCode("L", "06"); } }
        public string YearMonthDay { get { return "yyyy-MM-dd"; } }

        public string GetSysCode(string module, string code)
        {
            int digits = InfoConfigInfo.Digits(module, code);
            return digits > 0 ? "#,##0." + new string('0', digits) : "#,##0";
        }

        public string FormattedString(string module, string code, object value)
        {
            decimal number = value == null || value is DBNull || value.ToString() == "" ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            number = Math.Round(number, InfoConfigInfo.Digits(module, code), MidpointRounding.AwayFromZero);
            return number.ToString(GetSysCode(module, code), CultureInfo.InvariantCulture);
        }
    }

    public class SCalculatorInfo
    {
        public decimal GetFloorCeilToDecimal(string module, string code, decimal value)
        {
            return Math.Round(value, InfoConfigInfo.Digits(module, code), MidpointRounding.AwayFromZero);
        }
    }
}
