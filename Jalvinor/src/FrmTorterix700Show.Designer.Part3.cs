/*
 * Lays out the read-only extremum, demand and phase-energy grids and their tab pages.
 */
namespace Jalvinor
{
    public partial class FrmTorterix700Show : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
			this.fpExtremum_Sheet1.Cells.Get(3, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpExtremum_Sheet1.Cells.Get(3, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.Cells.Get(3, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpExtremum_Sheet1.Cells.Get(3, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.Cells.Get(3, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(4, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(5, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(6, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(7, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(8, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(9, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(10, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(11, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(12, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(13, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpExtremum_Sheet1.Cells.Get(14, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			// 
			// fpExtremum_Sheet1.ColumnHeader
			// 
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "历史";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 2).ColumnSpan = 2;
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "本月";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 4).ColumnSpan = 2;
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "上月";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 6).ColumnSpan = 2;
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "上上月";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "Max";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "Min";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = "最大值";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "最小值";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 4).Value = "最大值";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 5).Value = "最小值";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 6).Value = "最大值";
			this.fpExtremum_Sheet1.ColumnHeader.Cells.Get(1, 7).Value = "最小值";
			this.fpExtremum_Sheet1.ColumnHeader.Rows.Get(0).Height = 26F;
			this.fpExtremum_Sheet1.ColumnHeader.Rows.Get(1).Height = 24F;
			// 
			// fpExtremum_Sheet1.Columns
			// 
			this.fpExtremum_Sheet1.Columns.Get(0).Label = "Max";
			this.fpExtremum_Sheet1.Columns.Get(0).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(1).Label = "Min";
			this.fpExtremum_Sheet1.Columns.Get(1).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(2).Label = "最大值";
			this.fpExtremum_Sheet1.Columns.Get(2).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(3).Label = "最小值";
			this.fpExtremum_Sheet1.Columns.Get(3).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(4).Label = "最大值";
			this.fpExtremum_Sheet1.Columns.Get(4).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(5).Label = "最小值";
			this.fpExtremum_Sheet1.Columns.Get(5).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(6).Label = "最大值";
			this.fpExtremum_Sheet1.Columns.Get(6).Width = 90F;
			this.fpExtremum_Sheet1.Columns.Get(7).Label = "最小值";
			this.fpExtremum_Sheet1.Columns.Get(7).Width = 90F;
			this.fpExtremum_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			// 
			// fpExtremum_Sheet1.RowHeader
			// 
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(0, 0).Value = "V1(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(1, 0).Value = "V2(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(2, 0).Value = "V3(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(3, 0).Value = "U12(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(4, 0).Value = "U23(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(5, 0).Value = "U31(V)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(6, 0).Value = "I1(A)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(7, 0).Value = "I2(A)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(8, 0).Value = "I3(A)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(9, 0).Value = "I4(A)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(10, 0).Value = "P(kW)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(11, 0).Value = "Q(kvar)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(12, 0).Value = "S(kvar)";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(13, 0).Value = "PF";
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpExtremum_Sheet1.RowHeader.Cells.Get(14, 0).Value = "F(Hz)";
			this.fpExtremum_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpExtremum_Sheet1.RowHeader.Columns.Get(0).Width = 50F;
			this.fpExtremum_Sheet1.Rows.Get(0).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(0).Label = "V1(V)";
			this.fpExtremum_Sheet1.Rows.Get(1).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(1).Label = "V2(V)";
			this.fpExtremum_Sheet1.Rows.Get(2).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(2).Label = "V3(V)";
			this.fpExtremum_Sheet1.Rows.Get(3).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(3).Label = "U12(V)";
			this.fpExtremum_Sheet1.Rows.Get(4).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(4).Label = "U23(V)";
			this.fpExtremum_Sheet1.Rows.Get(5).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(5).Label = "U31(V)";
			this.fpExtremum_Sheet1.Rows.Get(6).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(6).Label = "I1(A)";
			this.fpExtremum_Sheet1.Rows.Get(7).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(7).Label = "I2(A)";
			this.fpExtremum_Sheet1.Rows.Get(8).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(8).Label = "I3(A)";
			this.fpExtremum_Sheet1.Rows.Get(9).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(9).Label = "I4(A)";
			this.fpExtremum_Sheet1.Rows.Get(10).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(10).Label = "P(kW)";
			this.fpExtremum_Sheet1.Rows.Get(11).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(11).Label = "Q(kvar)";
			this.fpExtremum_Sheet1.Rows.Get(12).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(12).Label = "S(kvar)";
			this.fpExtremum_Sheet1.Rows.Get(13).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(13).Label = "PF";
			this.fpExtremum_Sheet1.Rows.Get(14).Height = 24F;
			this.fpExtremum_Sheet1.Rows.Get(14).Label = "F(Hz)";
			this.fpExtremum_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// tp_Demand
			// 
			this.tp_Demand.Controls.Add(this.fpDemand);
			this.tp_Demand.Location = new System.Drawing.Point(4, 24);
			this.tp_Demand.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_Demand.Name = "tp_Demand";
			this.tp_Demand.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_Demand.Size = new System.Drawing.Size(983, 632);
			this.tp_Demand.TabIndex = 2;
			this.tp_Demand.Text = "需量";
			this.tp_Demand.UseVisualStyleBackColor = true;
			// 
			// fpDemand
			// 
			this.fpDemand.AccessibleDescription = "fpDemand, Sheet1, Row 0, Column 0, ";
			this.fpDemand.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.fpDemand.Location = new System.Drawing.Point(15, 16);
			this.fpDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fpDemand.Name = "fpDemand";
			this.fpDemand.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDemand_Sheet1});
			this.fpDemand.Size = new System.Drawing.Size(847, 184);
			this.fpDemand.TabIndex = 0;
			this.fpDemand.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			// 
			// fpDemand_Sheet1
			// 
			this.fpDemand_Sheet1.Reset();
			fpDemand_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			fpDemand_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			fpDemand_Sheet1.ColumnCount = 6;
			fpDemand_Sheet1.RowCount = 6;
			fpDemand_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(1, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(2, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(3, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(4, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 0).BackColor = System.Drawing.Color.White;
			fpDemand_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpDemand_Sheet1.Cells.Get(5, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			// 
			// fpDemand_Sheet1.ColumnHeader
			// 
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "当前";
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "上一周期";
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "历史最大";
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "本月最大";
			this.fpDemand_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "上月最大";
			this.fpDemand_Sheet1.ColumnHeader.Rows.Get(0).Height = 30F;
			// 
			// fpDemand_Sheet1.Columns
			// 
			this.fpDemand_Sheet1.Columns.Get(0).Label = " ";
			this.fpDemand_Sheet1.Columns.Get(0).Width = 132F;
			this.fpDemand_Sheet1.Columns.Get(1).Label = "当前";
			this.fpDemand_Sheet1.Columns.Get(1).Width = 132F;
			this.fpDemand_Sheet1.Columns.Get(2).Label = "上一周期";
			this.fpDemand_Sheet1.Columns.Get(2).Width = 132F;
			this.fpDemand_Sheet1.Columns.Get(3).Label = "历史最大";
			this.fpDemand_Sheet1.Columns.Get(3).Width = 132F;
			this.fpDemand_Sheet1.Columns.Get(4).Label = "本月最大";
			this.fpDemand_Sheet1.Columns.Get(4).Width = 132F;
			this.fpDemand_Sheet1.Columns.Get(5).Label = "上月最大";
			this.fpDemand_Sheet1.Columns.Get(5).Width = 132F;
			this.fpDemand_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			// 
			// fpDemand_Sheet1.RowHeader
			// 
			this.fpDemand_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpDemand_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpDemand_Sheet1.RowHeader.Columns.Get(0).Width = 51F;
			this.fpDemand_Sheet1.Rows.Get(0).Height = 25F;
			this.fpDemand_Sheet1.Rows.Get(1).Height = 25F;
			this.fpDemand_Sheet1.Rows.Get(2).Height = 25F;
			this.fpDemand_Sheet1.Rows.Get(3).Height = 25F;
			this.fpDemand_Sheet1.Rows.Get(4).Height = 25F;
			this.fpDemand_Sheet1.Rows.Get(5).Height = 25F;
			this.fpDemand_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// tp_EE
			// 
			this.tp_EE.Controls.Add(this.tc_EE);
			this.tp_EE.Location = new System.Drawing.Point(4, 24);
			this.tp_EE.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_EE.Name = "tp_EE";
			this.tp_EE.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_EE.Size = new System.Drawing.Size(983, 632);
			this.tp_EE.TabIndex = 3;
			this.tp_EE.Text = "电能";
			this.tp_EE.UseVisualStyleBackColor = true;
			// 
			// tc_EE
			// 
			this.tc_EE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tc_EE.Controls.Add(this.tp_PhaseEnergy);
			this.tc_EE.Controls.Add(this.tp_EPQ);
			this.tc_EE.Controls.Add(this.tp_Quadrant);
			this.tc_EE.Controls.Add(this.tp_ME);
			this.tc_EE.Location = new System.Drawing.Point(8, 10);
			this.tc_EE.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tc_EE.Name = "tc_EE";
			this.tc_EE.SelectedIndex = 0;
			this.tc_EE.Size = new System.Drawing.Size(967, 612);
			this.tc_EE.TabIndex = 0;
			// 
			// tp_PhaseEnergy
			// 
			this.tp_PhaseEnergy.Controls.Add(this.fpPhaseEnergy);
			this.tp_PhaseEnergy.Location = new System.Drawing.Point(4, 24);
			this.tp_PhaseEnergy.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_PhaseEnergy.Name = "tp_PhaseEnergy";
			this.tp_PhaseEnergy.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tp_PhaseEnergy.Size = new System.Drawing.Size(959, 584);
			this.tp_PhaseEnergy.TabIndex = 1;
			this.tp_PhaseEnergy.Text = "双向电能";
			this.tp_PhaseEnergy.UseVisualStyleBackColor = true;
			// 
			// fpPhaseEnergy
			// 
			this.fpPhaseEnergy.AccessibleDescription = "fpPhaseEnergy, Sheet1, Row 0, Column 0, ";
			this.fpPhaseEnergy.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.fpPhaseEnergy.Location = new System.Drawing.Point(17, 19);
			this.fpPhaseEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fpPhaseEnergy.Name = "fpPhaseEnergy";
			this.fpPhaseEnergy.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpPhaseEnergy_Sheet1});
			this.fpPhaseEnergy.Size = new System.Drawing.Size(804, 148);
			this.fpPhaseEnergy.TabIndex = 0;
			this.fpPhaseEnergy.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			// 
			// fpPhaseEnergy_Sheet1
			// 
			this.fpPhaseEnergy_Sheet1.Reset();
			fpPhaseEnergy_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			fpPhaseEnergy_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			fpPhaseEnergy_Sheet1.ColumnCount = 4;
			fpPhaseEnergy_Sheet1.RowCount = 5;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 0).ColumnSpan = 4;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			fpPhaseEnergy_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			// 
			// fpPhaseEnergy_Sheet1.ColumnHeader
			// 
			this.fpPhaseEnergy_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "L1";
			this.fpPhaseEnergy_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "L2";
			this.fpPhaseEnergy_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "L3";
			this.fpPhaseEnergy_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "总";
			this.fpPhaseEnergy_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
			// 
			// fpPhaseEnergy_Sheet1.Columns
			// 
			this.fpPhaseEnergy_Sheet1.Columns.Get(0).Label = "L1";
			this.fpPhaseEnergy_Sheet1.Columns.Get(0).Width = 150F;
			this.fpPhaseEnergy_Sheet1.Columns.Get(1).Label = "L2";
			this.fpPhaseEnergy_Sheet1.Columns.Get(1).Width = 150F;
			this.fpPhaseEnergy_Sheet1.Columns.Get(2).Label = "L3";
			this.fpPhaseEnergy_Sheet1.Columns.Get(2).Width = 150F;
			this.fpPhaseEnergy_Sheet1.Columns.Get(3).Label = "总";
			this.fpPhaseEnergy_Sheet1.Columns.Get(3).Width = 150F;
			this.fpPhaseEnergy_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			// 
			// fpPhaseEnergy_Sheet1.RowHeader
			// 
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(0, 0).Value = "正向有功电能(kWh)";
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(1, 0).Value = "反向有功电能(kWh)";
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(2, 0).Value = "正向无功电能(kvarh)";
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(3, 0).Value = "反向无功电能(kvarh)";
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpPhaseEnergy_Sheet1.RowHeader.Cells.Get(4, 0).Value = "视在电能";
			this.fpPhaseEnergy_Sheet1.RowHeader.Columns.Default.Resizable = false;
        }
    }
}
