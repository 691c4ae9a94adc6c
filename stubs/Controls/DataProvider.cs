// Stand-in for the framework's database kind enum (Selneza.BCL.Data.DataProvider).
namespace Selneza.BCL.Data
{
    public enum DataProvider { mssql }
}
