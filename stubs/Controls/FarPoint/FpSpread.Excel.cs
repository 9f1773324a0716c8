// Stand-in for FarPoint Spread's Excel export (FpSpread.SaveExcel); Spread is a commercial library that no package
// registry serves. The workbook is written by NPOI (HSSF, .xls), one worksheet per sheet.
using System.Collections.Generic;
using System.IO;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace FarPoint.Win.Spread
{
    public partial class FpSpread
    {
        /// <summary>
        /// Writes every sheet to an .xls file: the column header text the program gave (labels, header cell values)
        /// above the cells, and with BothCustomOnly the row header text left of them. Numbers stay numbers; other
        /// values are written as the cell shows them. Spans become merged regions.
        /// </summary>
        public bool SaveExcel(string fileName, IncludeHeaders includeHeaders)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            HashSet<string> names = new HashSet<string>();
            foreach (SheetView s in sheets.List)
            {
                string name = WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(s.SheetName) ? "Sheet" : s.SheetName);
                for (int n = 2; !names.Add(name); n++)
                    name = WorkbookUtil.CreateSafeSheetName(s.SheetName + n);
                ISheet sheet = book.CreateSheet(name);
                int top = s.ColumnHeader.RowCount;
                int left = includeHeaders == IncludeHeaders.BothCustomOnly ? s.RowHeader.ColumnCount : 0;
                Write(sheet, s, s.ColumnHeader.Cells, 0, left, true);
                if (left > 0)
                    Write(sheet, s, s.RowHeader.Cells, top, 0, true);
                Write(sheet, s, s.Cells, top, left, false);
            }
            using (FileStream file = File.Create(fileName))
                book.Write(file);
            return true;
        }

        private static void Write(ISheet sheet, SheetView s, Cells cells, int top, int left, bool header)
        {
            for (int r = 0; r < cells.Rows.Count; r++)
                for (int c = 0; c < cells.Columns.Count; c++)
                {
                    Cell cell = cells.Find(r, c);
                    object value = cell == null ? null : cell.Value;
                    string text = header ? s.HeaderText(cells, r, c, false) : value == null ? null : cell.Text;
                    if (text == null)
                        continue;
                    IRow row = sheet.GetRow(top + r) ?? sheet.CreateRow(top + r);
                    ICell x = row.CreateCell(left + c);
                    if (!header && GeneralCellType.IsNumber(value) && !(cells.TypeOf(r, c) is ComboBoxCellType))
                        x.SetCellValue(System.Convert.ToDouble(value));
                    else
                        x.SetCellValue(text);
                }
            foreach (System.Drawing.Rectangle span in cells.Spans)
                sheet.AddMergedRegion(new CellRangeAddress(top + span.Y, top + span.Bottom - 1, left + span.X, left + span.Right - 1));
        }
    }
}
