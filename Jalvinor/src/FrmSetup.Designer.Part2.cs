/*
 * Lays out the demand, power-quality and tariff tabs, setting cell types, ranges and labels.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Jalvinor
{
	public partial class FrmSetup : Form
	{
        private void InitializeComponentPart2()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));
            this.cbo_ConnectionMode.Items.AddRange(new object[]
            {
                "3P4W",
                "3P3W",
                "1P2W"
            });
            cbo_ConnectionMode.Location = new Point(174, 50);
            cbo_ConnectionMode.Margin = new Padding(3, 5, 3, 5);
            cbo_ConnectionMode.MaxDropDownItems = 15;
            cbo_ConnectionMode.Name = "cbo_ConnectionMode";
            cbo_ConnectionMode.Size = new Size(89, 20);
            cbo_ConnectionMode.TabIndex = 61;
            cbo_ConnectionMode.Visible = false;

            lbl_ConnectionMode.AutoSize = true;
            lbl_ConnectionMode.ImeMode = ImeMode.NoControl;
            lbl_ConnectionMode.Location = new Point(94, 55);
            lbl_ConnectionMode.Name = "lbl_ConnectionMode";
            lbl_ConnectionMode.Size = new Size(53, 12);
            lbl_ConnectionMode.TabIndex = 60;
            lbl_ConnectionMode.Text = "接线方式";
            lbl_ConnectionMode.Visible = false;

            this.tp_Demand.Controls.Add(this.label2);
            this.tp_Demand.Controls.Add(this.fpDemand);
            this.tp_Demand.Location = new System.Drawing.Point(4, 22);
            this.tp_Demand.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Demand.Name = "tp_Demand";
            this.tp_Demand.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Demand.Size = new System.Drawing.Size(942, 573);
            this.tp_Demand.TabIndex = 6;
            this.tp_Demand.Text = "需量";
            this.tp_Demand.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 12);
            this.label2.TabIndex = 113;
            this.label2.Text = "注：需量计算周期T=周期系数（n）*滑差时间（t）";			
            // 
            // fpDemand
            // 
            this.fpDemand.AccessibleDescription = "fpDemand, Sheet1, Row 0, Column 0, ";
            this.fpDemand.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDemand.Location = new System.Drawing.Point(23, 23);
            this.fpDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpDemand.Name = "fpDemand";
            this.fpDemand.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView2});
            this.fpDemand.Size = new System.Drawing.Size(551, 54);
            this.fpDemand.TabIndex = 0;
            this.fpDemand.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDemand.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpDemand_Change);			
            //
            // sheetView2
            //
            this.sheetView2.Reset();
            this.sheetView2.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView2.ColumnCount = 5;
            this.sheetView2.RowCount = 6;
            this.sheetView2.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("sheetView2.Models")));
            // Formulas and custom names must be loaded with R1C1 reference style
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            
            this.tp_Quality.Controls.Add(this.fp_RVC);
            this.tp_Quality.Controls.Add(this.fpLimit);
            this.tp_Quality.Controls.Add(this.chk_GZLB_Enable);
            this.tp_Quality.Controls.Add(this.chk_U_Enable);
            this.tp_Quality.Controls.Add(this.fpPGQ);
            this.tp_Quality.Controls.Add(this.fpUpDown);
            this.tp_Quality.Location = new System.Drawing.Point(4, 22);
            this.tp_Quality.Name = "tp_Quality";
            this.tp_Quality.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Quality.Size = new System.Drawing.Size(942, 573);
            this.tp_Quality.TabIndex = 14;
            this.tp_Quality.Text = "电能质量";
            this.tp_Quality.UseVisualStyleBackColor = true;
            // 
            // fp_RVC
            // 
            this.fp_RVC.AccessibleDescription = "fp_RVC, Sheet1, Row 0, Column 0, ";
            this.fp_RVC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fp_RVC.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_RVC.Location = new System.Drawing.Point(453, 123);
            this.fp_RVC.Name = "fp_RVC";
            this.fp_RVC.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_RVC_Sheet1});
            this.fp_RVC.Size = new System.Drawing.Size(320, 79);
            this.fp_RVC.TabIndex = 75;
            this.fp_RVC.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            //
            // fp_RVC_Sheet1
            // 
            this.fp_RVC_Sheet1.Reset();
            this.fp_RVC_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_RVC_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_RVC_Sheet1.ColumnCount = 1;
            this.fp_RVC_Sheet1.RowCount = 2;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType5 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType5.DecimalPlaces = 1;
            numberCellType5.MaximumValue = 6;
            numberCellType5.MinimumValue = 0.5;
            this.fp_RVC_Sheet1.Cells.Get(0, 0).CellType = numberCellType5;
            this.fp_RVC_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_RVC_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType6 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType6.DecimalPlaces = 1;
            numberCellType6.MaximumValue = 6;
            numberCellType6.MinimumValue = 0.5;
            this.fp_RVC_Sheet1.Cells.Get(1, 0).CellType = numberCellType6;
            this.fp_RVC_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_RVC_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_RVC_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "阀值(%)";
            this.fp_RVC_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fp_RVC_Sheet1.Columns.Get(0).Label = "阀值(%)";
            this.fp_RVC_Sheet1.Columns.Get(0).Width = 100F;
            this.fp_RVC_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_RVC_Sheet1.RowHeader.Cells.Get(0, 0).Value = "快速电压变化稳态阀值";
            this.fp_RVC_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_RVC_Sheet1.RowHeader.Cells.Get(1, 0).Value = "快速电压变比动态阀值";
            this.fp_RVC_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_RVC_Sheet1.RowHeader.Columns.Get(0).Width = 216F;
            this.fp_RVC_Sheet1.Rows.Get(0).Height = 25F;
            this.fp_RVC_Sheet1.Rows.Get(0).Label = "快速电压变化稳态阀值";
            this.fp_RVC_Sheet1.Rows.Get(0).Locked = false;
            this.fp_RVC_Sheet1.Rows.Get(1).Height = 25F;
            this.fp_RVC_Sheet1.Rows.Get(1).Label = "快速电压变比动态阀值";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_RVC_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpLimit
            // 
            this.fpLimit.AccessibleDescription = "fpLimit, Sheet1, Row 0, Column 0, ";
            this.fpLimit.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpLimit.Location = new System.Drawing.Point(23, 123);
            this.fpLimit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.fpLimit.Name = "fpLimit";
            this.fpLimit.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpLimit_Sheet1});
            this.fpLimit.Size = new System.Drawing.Size(374, 129);
            this.fpLimit.TabIndex = 74;
            this.fpLimit.TitleInfo.Value = "";
            this.fpLimit.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            //
            // fpLimit_Sheet1
            // 
            this.fpLimit_Sheet1.Reset();
            this.fpLimit_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpLimit_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpLimit_Sheet1.ColumnCount = 4;
            this.fpLimit_Sheet1.ColumnHeader.RowCount = 2;
            this.fpLimit_Sheet1.RowCount = 3;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType7 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType7.DecimalPlaces = 2;
            numberCellType7.MaximumValue = 9999999999;
            numberCellType7.MinimumValue = 0;
            numberCellType7.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(0, 0).CellType = numberCellType7;
            this.fpLimit_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType8 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType8.DecimalPlaces = 1;
            numberCellType8.MaximumValue = 9999999999;
            numberCellType8.MinimumValue = 0;
            numberCellType8.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(0, 1).CellType = numberCellType8;
            this.fpLimit_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType9 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType9.DecimalPlaces = 1;
            numberCellType9.MaximumValue = 9999999999;
            numberCellType9.MinimumValue = 0;
            numberCellType9.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(0, 2).CellType = numberCellType9;
            this.fpLimit_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType10 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType10.DecimalPlaces = 1;
            numberCellType10.MaximumValue = 9999999999;
            numberCellType10.MinimumValue = 0;
            numberCellType10.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(0, 3).CellType = numberCellType10;
            this.fpLimit_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType11 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType11.DecimalPlaces = 3;
            numberCellType11.MaximumValue = 9999999999;
            numberCellType11.MinimumValue = 0;
            numberCellType11.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(1, 0).CellType = numberCellType11;
            this.fpLimit_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType12 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType12.DecimalPlaces = 3;
            numberCellType12.MaximumValue = 9999999999;
            numberCellType12.MinimumValue = 0;
            numberCellType12.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(1, 1).CellType = numberCellType12;
            this.fpLimit_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType13 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType13.DecimalPlaces = 3;
            numberCellType13.MaximumValue = 9999999999;
            numberCellType13.MinimumValue = 0;
            numberCellType13.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(1, 2).CellType = numberCellType13;
            this.fpLimit_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType14 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType14.DecimalPlaces = 3;
            numberCellType14.MaximumValue = 9999999999;
            numberCellType14.MinimumValue = 0;
            numberCellType14.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(1, 3).CellType = numberCellType14;
            this.fpLimit_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType15 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType15.DecimalPlaces = 0;
            numberCellType15.MaximumValue = 9999999999;
            numberCellType15.MinimumValue = 0;
            numberCellType15.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(2, 0).CellType = numberCellType15;
            this.fpLimit_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType16 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType16.DecimalPlaces = 0;
            numberCellType16.MaximumValue = 9999999999;
            numberCellType16.MinimumValue = 0;
            numberCellType16.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(2, 1).CellType = numberCellType16;
            this.fpLimit_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType17 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType17.DecimalPlaces = 0;
            numberCellType17.MaximumValue = 9999999999;
            numberCellType17.MinimumValue = 0;
            numberCellType17.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(2, 2).CellType = numberCellType17;
            this.fpLimit_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType18 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType18.DecimalPlaces = 0;
            numberCellType18.MaximumValue = 9999999999;
            numberCellType18.MinimumValue = 0;
            numberCellType18.SpinButton = true;
            this.fpLimit_Sheet1.Cells.Get(2, 3).CellType = numberCellType18;
            this.fpLimit_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "上限";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "上限回滞量";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 2).ColumnSpan = 2;
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "下限";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "下限回滞量";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "限值";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "回滞量";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = "限值";
            this.fpLimit_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "回滞量";
            this.fpLimit_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fpLimit_Sheet1.ColumnHeader.Rows.Get(1).Height = 25F;
            this.fpLimit_Sheet1.Columns.Get(0).Label = "限值";
            this.fpLimit_Sheet1.Columns.Get(0).Width = 76F;
            this.fpLimit_Sheet1.Columns.Get(1).Label = "回滞量";
            this.fpLimit_Sheet1.Columns.Get(1).Width = 76F;
            this.fpLimit_Sheet1.Columns.Get(2).Label = "限值";
            this.fpLimit_Sheet1.Columns.Get(2).Width = 76F;
            this.fpLimit_Sheet1.Columns.Get(3).Label = "回滞量";
            this.fpLimit_Sheet1.Columns.Get(3).Width = 76F;
            this.fpLimit_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.RowHeader.Cells.Get(0, 0).Value = "电压(V)";
            this.fpLimit_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.RowHeader.Cells.Get(1, 0).Value = "电流(A)";
            this.fpLimit_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.RowHeader.Cells.Get(2, 0).Value = "功率(kW)";
            this.fpLimit_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpLimit_Sheet1.RowHeader.Columns.Get(0).Width = 66F;
            this.fpLimit_Sheet1.Rows.Get(0).Height = 25F;
            this.fpLimit_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Rows.Get(0).Label = "电压(V)";
            this.fpLimit_Sheet1.Rows.Get(1).Height = 25F;
            this.fpLimit_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Rows.Get(1).Label = "电流(A)";
            this.fpLimit_Sheet1.Rows.Get(2).Height = 25F;
            this.fpLimit_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpLimit_Sheet1.Rows.Get(2).Label = "功率(kW)";
            this.fpLimit_Sheet1.TitleInfo.Value = "";	
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpLimit_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // chk_GZLB_Enable
            // 
            this.chk_GZLB_Enable.AutoSize = true;
            this.chk_GZLB_Enable.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_GZLB_Enable.Location = new System.Drawing.Point(453, 49);
            this.chk_GZLB_Enable.Name = "chk_GZLB_Enable";
            this.chk_GZLB_Enable.Size = new System.Drawing.Size(87, 18);
            this.chk_GZLB_Enable.TabIndex = 5;
            this.chk_GZLB_Enable.Text = "fdsfsdfsdfs";
            this.chk_GZLB_Enable.UseVisualStyleBackColor = true;
            this.chk_GZLB_Enable.Visible = false;
            // 
            // chk_U_Enable
            // 
            this.chk_U_Enable.AutoSize = true;
            this.chk_U_Enable.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_U_Enable.Location = new System.Drawing.Point(453, 24);
            this.chk_U_Enable.Name = "chk_U_Enable";
            this.chk_U_Enable.Size = new System.Drawing.Size(94, 18);
            this.chk_U_Enable.TabIndex = 6;
            this.chk_U_Enable.Text = "fsdfsdfsdfsd";
            this.chk_U_Enable.UseVisualStyleBackColor = true;
            this.chk_U_Enable.Visible = false;
            // 
            // fpPGQ
            // 
            this.fpPGQ.AccessibleDescription = "fpPGQ, Sheet1, Row 0, Column 0, ";
            this.fpPGQ.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpPGQ.Location = new System.Drawing.Point(23, 274);
            this.fpPGQ.Name = "fpPGQ";
            this.fpPGQ.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpPGQ_Sheet1});
            this.fpPGQ.Size = new System.Drawing.Size(376, 219);
            this.fpPGQ.TabIndex = 4;
            this.fpPGQ.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpPGQ_Sheet1
            // 
            this.fpPGQ_Sheet1.Reset();
            this.fpPGQ_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpPGQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpPGQ_Sheet1.ColumnCount = 2;
            this.fpPGQ_Sheet1.RowCount = 8;
            this.fpPGQ_Sheet1.RowHeader.ColumnCount = 2;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType19 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType19.DecimalPlaces = 1;
            numberCellType19.MaximumValue = 999999;
            numberCellType19.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(0, 0).CellType = numberCellType19;
            this.fpPGQ_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType20 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType20.DecimalPlaces = 1;
            numberCellType20.MaximumValue = 999999;
            numberCellType20.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(0, 1).CellType = numberCellType20;
            this.fpPGQ_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType24 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType24.DecimalPlaces = 1;
            numberCellType24.MaximumValue = 999999;
            numberCellType24.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(1, 0).CellType = numberCellType24;
            this.fpPGQ_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType25 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType25.DecimalPlaces = 1;
            numberCellType25.MaximumValue = 999999;
            numberCellType25.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(1, 1).CellType = numberCellType25;
            this.fpPGQ_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType26 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType26.DecimalPlaces = 1;
            numberCellType26.MaximumValue = 999999;
            numberCellType26.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(2, 0).CellType = numberCellType26;
            this.fpPGQ_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType27 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType27.DecimalPlaces = 1;
            numberCellType27.MaximumValue = 999999;
            numberCellType27.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(2, 1).CellType = numberCellType27;
            this.fpPGQ_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType28 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType28.DecimalPlaces = 1;
            numberCellType28.MaximumValue = 999999;
            numberCellType28.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(3, 0).CellType = numberCellType28;
            this.fpPGQ_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType29 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType29.DecimalPlaces = 1;
            numberCellType29.MaximumValue = 999999;
            numberCellType29.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(3, 1).CellType = numberCellType29;
            this.fpPGQ_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType30 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType30.DecimalPlaces = 1;
            numberCellType30.MaximumValue = 999999;
            numberCellType30.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(4, 0).CellType = numberCellType30;
            this.fpPGQ_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType31 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType31.DecimalPlaces = 1;
            numberCellType31.MaximumValue = 999999;
            numberCellType31.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(4, 1).CellType = numberCellType31;
            this.fpPGQ_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType32 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType32.DecimalPlaces = 3;
            numberCellType32.MaximumValue = 999999;
            numberCellType32.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(5, 0).CellType = numberCellType32;
            this.fpPGQ_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType33 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType33.DecimalPlaces = 3;
            numberCellType33.MaximumValue = 999999;
            numberCellType33.MinimumValue = 0;
            this.fpPGQ_Sheet1.Cells.Get(5, 1).CellType = numberCellType33;
            this.fpPGQ_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpPGQ_Sheet1.Cells.Get(6, 0).CellType = checkBoxCellType1;
            this.fpPGQ_Sheet1.Cells.Get(6, 0).ColumnSpan = 2;
            this.fpPGQ_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpPGQ_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpPGQ_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType2 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpPGQ_Sheet1.Cells.Get(7, 0).CellType = checkBoxCellType2;
            this.fpPGQ_Sheet1.Cells.Get(7, 0).ColumnSpan = 2;
            this.fpPGQ_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpPGQ_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpPGQ_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpPGQ_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpPGQ_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "阀值";
            this.fpPGQ_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "回滞量";
            this.fpPGQ_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fpPGQ_Sheet1.Columns.Get(0).Label = "阀值";
            this.fpPGQ_Sheet1.Columns.Get(0).Width = 77F;
            this.fpPGQ_Sheet1.Columns.Get(1).Label = "回滞量";
            this.fpPGQ_Sheet1.Columns.Get(1).Width = 75F;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(0, 0).RowSpan = 3;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(0, 0).Value = "电压";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(0, 1).Value = "骤降";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(1, 1).Value = "骤升";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(2, 1).Value = "中断";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(3, 0).RowSpan = 3;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(3, 0).Value = "故障录波";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(3, 1).Value = "过压";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(4, 1).Value = "欠压";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(5, 1).Value = "过流";
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(6, 0).ColumnSpan = 2;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(7, 0).ColumnSpan = 2;
            this.fpPGQ_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpPGQ_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpPGQ_Sheet1.RowHeader.Columns.Get(0).Width = 120F;
            this.fpPGQ_Sheet1.RowHeader.Columns.Get(1).Width = 100F;
            this.fpPGQ_Sheet1.Rows.Get(0).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(0).Label = "骤降";
            this.fpPGQ_Sheet1.Rows.Get(1).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(1).Label = "骤升";
            this.fpPGQ_Sheet1.Rows.Get(2).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(2).Label = "中断";
            this.fpPGQ_Sheet1.Rows.Get(3).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(3).Label = "过压";
            this.fpPGQ_Sheet1.Rows.Get(4).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(4).Label = "欠压";
            this.fpPGQ_Sheet1.Rows.Get(5).Height = 25F;
            this.fpPGQ_Sheet1.Rows.Get(5).Label = "过流";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpPGQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpUpDown
            // 
            this.fpUpDown.AccessibleDescription = "fpUpDown, Sheet1, Row 0, Column 0, ";
            this.fpUpDown.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpUpDown.Location = new System.Drawing.Point(23, 23);
            this.fpUpDown.Name = "fpUpDown";
            this.fpUpDown.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpUpDown_Sheet1});
            this.fpUpDown.Size = new System.Drawing.Size(374, 79);
            this.fpUpDown.TabIndex = 3;
            this.fpUpDown.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpUpDown_Sheet1
            // 
            this.fpUpDown_Sheet1.Reset();
            this.fpUpDown_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpUpDown_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpUpDown_Sheet1.ColumnCount = 2;
            this.fpUpDown_Sheet1.RowCount = 2;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType35 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType35.DecimalPlaces = 1;
            numberCellType35.MaximumValue = 999999;
            numberCellType35.MinimumValue = 0;
            this.fpUpDown_Sheet1.Cells.Get(0, 0).CellType = numberCellType35;
            this.fpUpDown_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType37 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType37.DecimalPlaces = 1;
            numberCellType37.MaximumValue = 999999;
            numberCellType37.MinimumValue = 0;
            this.fpUpDown_Sheet1.Cells.Get(0, 1).CellType = numberCellType37;
            this.fpUpDown_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType38 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType38.DecimalPlaces = 2;
            numberCellType38.MaximumValue = 999999;
            numberCellType38.MinimumValue = 0;
            this.fpUpDown_Sheet1.Cells.Get(1, 0).CellType = numberCellType38;
            this.fpUpDown_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType39 = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType39.DecimalPlaces = 2;
            numberCellType39.MaximumValue = 999999;
            numberCellType39.MinimumValue = 0;
            this.fpUpDown_Sheet1.Cells.Get(1, 1).CellType = numberCellType39;
            this.fpUpDown_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpUpDown_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "上限";
            this.fpUpDown_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "下限";
            this.fpUpDown_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fpUpDown_Sheet1.Columns.Get(0).Label = "上限";
            this.fpUpDown_Sheet1.Columns.Get(0).Width = 100F;
            this.fpUpDown_Sheet1.Columns.Get(1).Label = "下限";
            this.fpUpDown_Sheet1.Columns.Get(1).Width = 100F;
            this.fpUpDown_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.RowHeader.Cells.Get(0, 0).Value = "电压合格";
            this.fpUpDown_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpUpDown_Sheet1.RowHeader.Cells.Get(1, 0).Value = "频率合格";
            this.fpUpDown_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpUpDown_Sheet1.RowHeader.Columns.Get(0).Width = 170F;
            this.fpUpDown_Sheet1.Rows.Get(0).Height = 25F;
            this.fpUpDown_Sheet1.Rows.Get(0).Label = "电压合格";
            this.fpUpDown_Sheet1.Rows.Get(1).Height = 25F;
            this.fpUpDown_Sheet1.Rows.Get(1).Label = "频率合格";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpUpDown_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;            
            // 
            // tp_Epq
            // 
            this.tp_Epq.Controls.Add(this.tabControl1);
            this.tp_Epq.Controls.Add(this.lbl_RateType);
            this.tp_Epq.Controls.Add(this.cbo_RateType);
            this.tp_Epq.Controls.Add(this.groupBox2);
            this.tp_Epq.Controls.Add(this.gb_RateHoliday);
            this.tp_Epq.Location = new System.Drawing.Point(4, 22);
            this.tp_Epq.Name = "tp_Epq";
            this.tp_Epq.Size = new System.Drawing.Size(942, 573);
            this.tp_Epq.TabIndex = 12;
            this.tp_Epq.Text = "电能";
            this.tp_Epq.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_day_tari);
            this.tabControl1.Controls.Add(this.tp_week_tari);
            this.tabControl1.Controls.Add(this.tp_month_tari);
            this.tabControl1.Controls.Add(this.tp_Holiday);
            this.tabControl1.Location = new System.Drawing.Point(26, 66);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(889, 456);
            this.tabControl1.TabIndex = 9;
            // 
            // tp_day_tari
            // 
            this.tp_day_tari.Controls.Add(this.fpExpenseRate);
            this.tp_day_tari.Location = new System.Drawing.Point(4, 22);
            this.tp_day_tari.Name = "tp_day_tari";
            this.tp_day_tari.Padding = new System.Windows.Forms.Padding(3);
            this.tp_day_tari.Size = new System.Drawing.Size(881, 430);
            this.tp_day_tari.TabIndex = 0;
            this.tp_day_tari.Text = "日费率";
            this.tp_day_tari.UseVisualStyleBackColor = true;
            // 
            // fpExpenseRate
            // 
            this.fpExpenseRate.AccessibleDescription = "fpExpenseRate, Sheet1, Row 0, Column 0, ";
            this.fpExpenseRate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpExpenseRate.Location = new System.Drawing.Point(9, 18);
            this.fpExpenseRate.Name = "fpExpenseRate";
            this.fpExpenseRate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpExpenseRate_Sheet1});
            this.fpExpenseRate.Size = new System.Drawing.Size(759, 353);
            this.fpExpenseRate.TabIndex = 1;
            this.fpExpenseRate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            //
            // fpExpenseRate_Sheet1
            // 
            this.fpExpenseRate_Sheet1.Reset();
            this.fpExpenseRate_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpExpenseRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpExpenseRate_Sheet1.ColumnCount = 9;
            this.fpExpenseRate_Sheet1.ColumnHeader.RowCount = 2;
            this.fpExpenseRate_Sheet1.RowCount = 12;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType100 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType100.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType100.Calendar")));
            dateTimeCellType100.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType100.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType100.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType100.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType100.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType100.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(0, 1).CellType = dateTimeCellType100;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 1).Value = new System.DateTime(2018, 5, 25, 0, 0, 0, 0);
            this.fpExpenseRate_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType101 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType101.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType101.Calendar")));
            dateTimeCellType101.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType101.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType101.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType101.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType101.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType101.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(0, 3).CellType = dateTimeCellType101;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 3).Value = new System.DateTime(2018, 5, 25, 0, 0, 0, 0);
            this.fpExpenseRate_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType102 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType102.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType102.Calendar")));
            dateTimeCellType102.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType102.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType102.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType102.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType102.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType102.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(0, 5).CellType = dateTimeCellType102;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 5).Value = new System.DateTime(2018, 5, 25, 0, 0, 0, 0);
            this.fpExpenseRate_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType103 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType103.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType103.Calendar")));
            dateTimeCellType103.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType103.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType103.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType103.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType103.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType103.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(0, 7).CellType = dateTimeCellType103;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 7).Value = new System.DateTime(2018, 5, 25, 0, 0, 0, 0);
            this.fpExpenseRate_Sheet1.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(0, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType104 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType104.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType104.Calendar")));
            dateTimeCellType104.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType104.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType104.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType104.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType104.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType104.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(1, 1).CellType = dateTimeCellType104;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType105 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType105.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType105.Calendar")));
            dateTimeCellType105.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType105.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType105.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType105.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType105.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType105.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(1, 3).CellType = dateTimeCellType105;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType106 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType106.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType106.Calendar")));
            dateTimeCellType106.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType106.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType106.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType106.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType106.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType106.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(1, 5).CellType = dateTimeCellType106;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType107 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType107.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType107.Calendar")));
            dateTimeCellType107.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType107.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType107.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType107.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType107.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType107.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(1, 7).CellType = dateTimeCellType107;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(1, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType108 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType108.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType108.Calendar")));
            dateTimeCellType108.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType108.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType108.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType108.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType108.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType108.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(2, 1).CellType = dateTimeCellType108;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType109 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType109.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType109.Calendar")));
            dateTimeCellType109.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType109.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType109.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType109.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType109.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType109.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(2, 3).CellType = dateTimeCellType109;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType110 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dateTimeCellType110.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType110.Calendar")));
            dateTimeCellType110.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType110.DateDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType110.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType110.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType110.TimeDefault = new System.DateTime(2014, 6, 24, 16, 4, 54, 0);
            dateTimeCellType110.UserDefinedFormat = "HH:mm";
            this.fpExpenseRate_Sheet1.Cells.Get(2, 5).CellType = dateTimeCellType110;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpExpenseRate_Sheet1.Cells.Get(2, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
        }
	}
}
