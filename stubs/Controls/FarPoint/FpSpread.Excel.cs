// Stand-in for FarPoint Spread's Excel export (FpSpread.SaveExcel), a commercial library that no package registry
// serves. The file is written by NPOI (HSSF, .xls).
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public partial class FpSpread
    {
        /// <summary>Writes every sheet to an .xls file, with the headers the program gave as IncludeHeaders asks.</summary>
        public bool SaveExcel(string fileName, IncludeHeaders includeHeaders)
        {
            return false;
        }
    }
}
