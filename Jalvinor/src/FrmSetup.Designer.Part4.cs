/*
 * Lays out three tab pages with their Spread grids, switching each sheet to R1C1 while loading and
 * back to A1; holiday rows 20 onward get read-only first cells.
 */
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;


namespace Jalvinor
{
    public partial class FrmSetup
    {
        void InitializeComponentPart4()
        {
            this.fpExpenseRate_Sheet1.Rows.Get(5).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(5).Label = "时段6";
            this.fpExpenseRate_Sheet1.Rows.Get(6).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(6).Label = "时段7";
            this.fpExpenseRate_Sheet1.Rows.Get(7).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(7).Label = "时段8";
            this.fpExpenseRate_Sheet1.Rows.Get(8).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(8).Label = "时段9";
            this.fpExpenseRate_Sheet1.Rows.Get(9).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(9).Label = "时段10";
            this.fpExpenseRate_Sheet1.Rows.Get(10).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(10).Label = "时段11";
            this.fpExpenseRate_Sheet1.Rows.Get(11).Height = 25F;
            this.fpExpenseRate_Sheet1.Rows.Get(11).Label = "时段12";
            this.fpExpenseRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_week_tari.Controls.Add(this.fp_WeekTariffs);
            this.tp_week_tari.Location = new System.Drawing.Point(4, 22);
            this.tp_week_tari.Name = "tp_week_tari";
            this.tp_week_tari.Padding = new System.Windows.Forms.Padding(3);
            this.tp_week_tari.Size = new System.Drawing.Size(881, 430);
            this.tp_week_tari.TabIndex = 1;
            this.tp_week_tari.Text = "周费率";
            this.tp_week_tari.UseVisualStyleBackColor = true;
            // 
            // fp_WeekTariffs
            // 
            this.fp_WeekTariffs.AccessibleDescription = "fp_WeekTariffs, Sheet1, Row 0, Column 0, ";
            this.fp_WeekTariffs.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_WeekTariffs.Location = new System.Drawing.Point(9, 18);
            this.fp_WeekTariffs.Name = "fp_WeekTariffs";
            this.fp_WeekTariffs.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_WeekTariffs_Sheet1});
            this.fp_WeekTariffs.Size = new System.Drawing.Size(228, 254);
            this.fp_WeekTariffs.TabIndex = 3;
            this.fp_WeekTariffs.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_WeekTariffs_Sheet1
            // 
            this.fp_WeekTariffs_Sheet1.Reset();
            this.fp_WeekTariffs_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_WeekTariffs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_WeekTariffs_Sheet1.ColumnCount = 1;
            this.fp_WeekTariffs_Sheet1.ColumnHeader.RowCount = 2;
            this.fp_WeekTariffs_Sheet1.RowCount = 8;
            this.fp_WeekTariffs_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.ColumnHeader.Cells.Get(0, 0).RowSpan = 2;
            this.fp_WeekTariffs_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "周费率";
            this.fp_WeekTariffs_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fp_WeekTariffs_Sheet1.ColumnHeader.Rows.Get(1).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Columns.Get(0).Width = 120F;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_WeekTariffs_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_WeekTariffs_Sheet1.RowHeader.Columns.Get(0).Width = 104F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(0).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(1).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(2).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(3).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(4).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(5).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(6).Height = 25F;
            this.fp_WeekTariffs_Sheet1.Rows.Get(7).Height = 25F;
            this.fp_WeekTariffs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_month_tari.Controls.Add(this.fp_MonthTariffs);
            this.tp_month_tari.Location = new System.Drawing.Point(4, 22);
            this.tp_month_tari.Name = "tp_month_tari";
            this.tp_month_tari.Padding = new System.Windows.Forms.Padding(3);
            this.tp_month_tari.Size = new System.Drawing.Size(881, 430);
            this.tp_month_tari.TabIndex = 2;
            this.tp_month_tari.Text = "月费率";
            this.tp_month_tari.UseVisualStyleBackColor = true;


            this.fp_MonthTariffs.AccessibleDescription = "fpExpenseRate, Sheet1, Row 0, Column 0, ";
            this.fp_MonthTariffs.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_MonthTariffs.Location = new System.Drawing.Point(9, 18);
            this.fp_MonthTariffs.Name = "fp_MonthTariffs";
            this.fp_MonthTariffs.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_MonthTariffs_Sheet1});
            this.fp_MonthTariffs.Size = new System.Drawing.Size(228, 354);
            this.fp_MonthTariffs.TabIndex = 2;
            this.fp_MonthTariffs.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_MonthTariffs_Sheet1
            // 
            this.fp_MonthTariffs_Sheet1.Reset();
            this.fp_MonthTariffs_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_MonthTariffs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_MonthTariffs_Sheet1.ColumnCount = 1;
            this.fp_MonthTariffs_Sheet1.ColumnHeader.RowCount = 2;
            this.fp_MonthTariffs_Sheet1.RowCount = 12;
            this.fp_MonthTariffs_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.ColumnHeader.Cells.Get(0, 0).RowSpan = 2;
            this.fp_MonthTariffs_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "月费率";
            this.fp_MonthTariffs_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fp_MonthTariffs_Sheet1.ColumnHeader.Rows.Get(1).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Columns.Get(0).Width = 120F;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_MonthTariffs_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_MonthTariffs_Sheet1.RowHeader.Columns.Get(0).Width = 104F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(0).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(1).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(2).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(3).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(4).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(5).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(6).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(7).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(8).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(9).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(10).Height = 25F;
            this.fp_MonthTariffs_Sheet1.Rows.Get(11).Height = 25F;
            this.fp_MonthTariffs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_Holiday.Controls.Add(this.fp_ExpenserateHoliday);
            this.tp_Holiday.Location = new System.Drawing.Point(4, 22);
            this.tp_Holiday.Name = "tp_Holiday";
            this.tp_Holiday.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Holiday.Size = new System.Drawing.Size(881, 430);
            this.tp_Holiday.TabIndex = 3;
            this.tp_Holiday.Text = "节假日费率";
            this.tp_Holiday.UseVisualStyleBackColor = true;

            this.fp_ExpenserateHoliday.AccessibleDescription = "";
            this.fp_ExpenserateHoliday.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fp_ExpenserateHoliday.Location = new System.Drawing.Point(33, 24);
            this.fp_ExpenserateHoliday.Name = "fp_ExpenserateHoliday";
            this.fp_ExpenserateHoliday.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_ExpenserateHoliday_Sheet1});
            this.fp_ExpenserateHoliday.Size = new System.Drawing.Size(273, 363);
            this.fp_ExpenserateHoliday.TabIndex = 0;
            this.fp_ExpenserateHoliday.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fp_ExpenserateHoliday_Sheet1
            // 
            this.fp_ExpenserateHoliday_Sheet1.Reset();
            this.fp_ExpenserateHoliday_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_ExpenserateHoliday_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_ExpenserateHoliday_Sheet1.ColumnCount = 2;
            this.fp_ExpenserateHoliday_Sheet1.RowCount = 60;

            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            TextCellType textCellType51 = new TextCellType();
            textCellType51.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(20, 0).CellType = textCellType51;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(20, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(20, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(20, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            TextCellType textCellType52 = new TextCellType();
            textCellType52.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(21, 0).CellType = textCellType52;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(21, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(21, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(21, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType53 = new TextCellType();
            textCellType53.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(22, 0).CellType = textCellType53;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(22, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(22, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(22, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType54 = new TextCellType();
            textCellType54.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(23, 0).CellType = textCellType54;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(23, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(23, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(23, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(23, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType55 = new TextCellType();
            textCellType55.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(24, 0).CellType = textCellType55;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(24, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(24, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(24, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(24, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType56 = new TextCellType();
            textCellType56.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(25, 0).CellType = textCellType56;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(25, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(25, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(25, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(25, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType57 = new TextCellType();
            textCellType57.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(26, 0).CellType = textCellType57;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(26, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(26, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(26, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(26, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType58 = new TextCellType();
            textCellType58.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(27, 0).CellType = textCellType58;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(27, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(27, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(27, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(27, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType59 = new TextCellType();
            textCellType59.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(28, 0).CellType = textCellType59;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(28, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(28, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(28, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(28, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType60 = new TextCellType();
            textCellType60.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(29, 0).CellType = textCellType60;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(29, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(29, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(29, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(29, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType61 = new TextCellType();
            textCellType61.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(30, 0).CellType = textCellType61;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(30, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(30, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(30, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(30, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType62 = new TextCellType();
            textCellType62.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(31, 0).CellType = textCellType62;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(31, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(31, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(31, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(31, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType63 = new TextCellType();
            textCellType63.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(32, 0).CellType = textCellType63;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(32, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(32, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(32, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(32, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType64 = new TextCellType();
            textCellType64.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(33, 0).CellType = textCellType64;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(33, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(33, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(33, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(33, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType65 = new TextCellType();
            textCellType65.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(34, 0).CellType = textCellType65;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(34, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(34, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(34, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(34, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType66 = new TextCellType();
            textCellType66.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(35, 0).CellType = textCellType66;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(35, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(35, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(35, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(35, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType67 = new TextCellType();
            textCellType67.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(36, 0).CellType = textCellType67;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(36, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(36, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(36, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(36, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType68 = new TextCellType();
            textCellType68.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(37, 0).CellType = textCellType68;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(37, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(37, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(37, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(37, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType69 = new TextCellType();
            textCellType69.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(38, 0).CellType = textCellType69;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(38, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(38, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(38, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(38, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType70 = new TextCellType();
            textCellType70.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(39, 0).CellType = textCellType70;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(39, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(39, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(39, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(39, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType71 = new TextCellType();
            textCellType71.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(40, 0).CellType = textCellType71;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(40, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(40, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(40, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(40, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType72 = new TextCellType();
            textCellType72.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(41, 0).CellType = textCellType72;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(41, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(41, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(41, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(41, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType73 = new TextCellType();
            textCellType73.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(42, 0).CellType = textCellType73;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(42, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(42, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(42, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(42, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType74 = new TextCellType();
            textCellType74.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(43, 0).CellType = textCellType74;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(43, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(43, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(43, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(43, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType75 = new TextCellType();
            textCellType75.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(44, 0).CellType = textCellType75;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(44, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(44, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(44, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(44, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType76 = new TextCellType();
            textCellType76.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(45, 0).CellType = textCellType76;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(45, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(45, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(45, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(45, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType77 = new TextCellType();
            textCellType77.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(46, 0).CellType = textCellType77;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(46, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(46, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(46, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(46, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType78 = new TextCellType();
            textCellType78.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(47, 0).CellType = textCellType78;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(47, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(47, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(47, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(47, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType79 = new TextCellType();
            textCellType79.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(48, 0).CellType = textCellType79;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(48, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(48, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(48, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(48, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType80 = new TextCellType();
            textCellType80.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(49, 0).CellType = textCellType80;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(49, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(49, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(49, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(49, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType81 = new TextCellType();
            textCellType81.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(50, 0).CellType = textCellType81;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(50, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(50, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(50, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(50, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType82 = new TextCellType();
            textCellType82.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(51, 0).CellType = textCellType82;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(51, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(51, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(51, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(51, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType83 = new TextCellType();
            textCellType83.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(52, 0).CellType = textCellType83;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(52, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(52, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(52, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(52, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType84 = new TextCellType();
            textCellType84.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(53, 0).CellType = textCellType84;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(53, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(53, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(53, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(53, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;


            TextCellType textCellType85 = new TextCellType();
            textCellType85.ReadOnly = true;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(54, 0).CellType = textCellType85;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(54, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(54, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }
    }
}
