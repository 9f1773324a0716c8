/*
 * Styles the measuring grid (centred cells in rows 2–37, five labelled column widths, whole-row
 * selection) and builds the extremum tab holding an 8-column, 15-row grid.
 */
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
 
using System.Data.SqlClient;
using ZedGraph;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Windows;
using Vectors;
using Language;
using BaseData;
 
 
namespace Jalvinor
{
    /// <summary>
    /// 矢量人-参数测量  指定运行信息显示界面（老化）
    /// </summary>
    public partial class FrmTorterix700Show : Form
    {
        /// <summary>
        /// The extremum sheet is reset before its sizes and alignments are set, so those settings
        /// must come after the reset or it would discard them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // ****************************************************测量数值界面的样式****************************************************
            // 
            // fpMeasuring
            // 
            this.fpMeasuring_Sheet1.Cells.Get(2, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(2, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(2, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(2, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(2, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(2, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(3, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(4, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(5, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(6, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(7, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(8, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(9, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(10, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(11, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(12, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(13, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(14, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(15, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(16, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(17, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(18, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(19, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(20, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(21, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(22, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(23, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(24, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(25, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(26, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(27, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(28, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(29, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(30, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(31, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(32, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(33, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(34, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(35, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(36, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeasuring_Sheet1.Cells.Get(37, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // 
            // fpMeasuring_Sheet1
            // 
            this.fpMeasuring_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "地址";
            this.fpMeasuring_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "值类型";
            this.fpMeasuring_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "标识";
            this.fpMeasuring_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "值";
            this.fpMeasuring_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "备注";
            this.fpMeasuring_Sheet1.ColumnHeader.Rows.Get(0).Height = 19F;
            this.fpMeasuring_Sheet1.Columns.Get(0).Label = "地址";
            this.fpMeasuring_Sheet1.Columns.Get(0).Width = 100F;
            this.fpMeasuring_Sheet1.Columns.Get(1).Label = "值类型";
            this.fpMeasuring_Sheet1.Columns.Get(1).Width = 85F;
            this.fpMeasuring_Sheet1.Columns.Get(2).Label = "标识";
            this.fpMeasuring_Sheet1.Columns.Get(2).Width = 105F;
            this.fpMeasuring_Sheet1.Columns.Get(3).Label = "值";
            this.fpMeasuring_Sheet1.Columns.Get(3).Width = 130F;
            this.fpMeasuring_Sheet1.Columns.Get(4).Label = "备注";
            this.fpMeasuring_Sheet1.Columns.Get(4).Width = 110F;
            this.fpMeasuring_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            ((FarPoint.Win.Spread.Column)(this.fpMeasuring_Sheet1.RowHeader.Columns.Default)).Resizable = false;
            this.fpMeasuring_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_ExtremumLog
            // 
            this.tp_ExtremumLog.Controls.Add(this.fpExtremum);
            this.tp_ExtremumLog.Location = new System.Drawing.Point(4, 24);
            this.tp_ExtremumLog.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_ExtremumLog.Name = "tp_ExtremumLog";
            this.tp_ExtremumLog.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_ExtremumLog.Size = new System.Drawing.Size(983, 632);
            this.tp_ExtremumLog.TabIndex = 1;
            this.tp_ExtremumLog.Text = "极值";
            this.tp_ExtremumLog.UseVisualStyleBackColor = true;
            // 
            // fpExtremum
            // 
            this.fpExtremum.AccessibleDescription = "fpExtremum, Sheet1, Row 0, Column 0, ";
            this.fpExtremum.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpExtremum.Location = new System.Drawing.Point(15, 16);
            this.fpExtremum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpExtremum.Name = "fpExtremum";
            this.fpExtremum.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpExtremum_Sheet1});
            this.fpExtremum.Size = new System.Drawing.Size(774, 416);
            this.fpExtremum.TabIndex = 0;
            this.fpExtremum.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpExtremum_Sheet1
            // 
            this.fpExtremum_Sheet1.Reset();
            this.fpExtremum_Sheet1.SheetName = "Sheet1";
            this.fpExtremum_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpExtremum_Sheet1.ColumnCount = 8;
            this.fpExtremum_Sheet1.ColumnHeader.RowCount = 2;
            this.fpExtremum_Sheet1.RowCount = 15;
            this.fpExtremum_Sheet1.Cells.Get(0, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 5).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 5).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 6).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 6).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(0, 7).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(0, 7).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 5).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 5).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 6).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 6).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(1, 7).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(1, 7).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 5).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 5).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 6).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 6).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(2, 7).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(2, 7).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 0).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(3, 0).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 1).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(3, 1).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 2).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(3, 2).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 3).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(3, 3).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 4).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpExtremum_Sheet1.Cells.Get(3, 4).VerticalAlignment =
                FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExtremum_Sheet1.Cells.Get(3, 5).HorizontalAlignment =
                FarPoint.Win.Spread.CellHorizontalAlignment.Left;
        }
    }
}
