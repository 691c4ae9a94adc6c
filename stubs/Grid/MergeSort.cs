// Stand-in for the framework grid's footer aggregate kinds.
namespace Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort
{
    public class MergeSort
    {
        public enum CalcuEnums
        {
            NONE = 0,
            None = 0,
            SUM = 1,
            Sum = 1
        }
    }
}
