/*
 * Lays out the energy tab pages and fills their read-only FarPoint grids with labels, sizes and
 * alignment.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
namespace Jalvinor
{
    public partial class FrmTorterix700Show : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {

            this.fpPhaseEnergy_Sheet1.RowHeader.Columns.Get(0).Width = 200F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(0).Height = 24F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpPhaseEnergy_Sheet1.Rows.Get(0).Label = "正向有功电能(kWh)";
            this.fpPhaseEnergy_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpPhaseEnergy_Sheet1.Rows.Get(1).Height = 24F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(1).Label = "反向有功电能(kWh)";
            this.fpPhaseEnergy_Sheet1.Rows.Get(2).Height = 24F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(2).Label = "正向无功电能(kvarh)";
            this.fpPhaseEnergy_Sheet1.Rows.Get(3).Height = 24F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(3).Label = "反向无功电能(kvarh)";
            this.fpPhaseEnergy_Sheet1.Rows.Get(4).Height = 24F;
            this.fpPhaseEnergy_Sheet1.Rows.Get(4).Label = "视在电能";
            this.fpPhaseEnergy_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
          
            this.tp_EPQ.Controls.Add(this.fpEQP_2);
            this.tp_EPQ.Controls.Add(this.fpEPQ);
            this.tp_EPQ.Location = new System.Drawing.Point(4, 24);
            this.tp_EPQ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_EPQ.Name = "tp_EPQ";
            this.tp_EPQ.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_EPQ.Size = new System.Drawing.Size(959, 584);
            this.tp_EPQ.TabIndex = 0;
            this.tp_EPQ.Text = "基波电能";
            this.tp_EPQ.UseVisualStyleBackColor = true;
            // 
            // fpEQP_2
            // 
            this.fpEQP_2.AccessibleDescription = "fpEQP_2, Sheet1, Row 0, Column 0, ";
            this.fpEQP_2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpEQP_2.Location = new System.Drawing.Point(17, 19);
            this.fpEQP_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpEQP_2.Name = "fpEQP_2";
            this.fpEQP_2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpEQP_2_Sheet1});
            this.fpEQP_2.Size = new System.Drawing.Size(372, 124);
            this.fpEQP_2.TabIndex = 1;
            this.fpEQP_2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpEQP_2_Sheet1
            // 
            this.fpEQP_2_Sheet1.Reset();
            this.fpEQP_2_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpEQP_2_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpEQP_2_Sheet1.ColumnCount = 1;
            this.fpEQP_2_Sheet1.RowCount = 4;
            this.fpEQP_2_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEQP_2_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fpEQP_2_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpEQP_2_Sheet1.Columns.Get(0).Label = " ";
            this.fpEQP_2_Sheet1.Columns.Get(0).Width = 150F;
            this.fpEQP_2_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(0, 0).Value = "正向基波有功电能(kWh)";
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(1, 0).Value = "反向基波有功电能(kWh)";
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(2, 0).Value = "正向基波无功电能(kvarh)";
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEQP_2_Sheet1.RowHeader.Cells.Get(3, 0).Value = "反向基波无功电能(kvarh)";
            this.fpEQP_2_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpEQP_2_Sheet1.RowHeader.Columns.Get(0).Width = 218F;
            this.fpEQP_2_Sheet1.Rows.Get(0).Height = 24F;
            this.fpEQP_2_Sheet1.Rows.Get(0).Label = "正向基波有功电能(kWh)";
            this.fpEQP_2_Sheet1.Rows.Get(1).Height = 24F;
            this.fpEQP_2_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEQP_2_Sheet1.Rows.Get(1).Label = "反向基波有功电能(kWh)";
            this.fpEQP_2_Sheet1.Rows.Get(2).Height = 24F;
            this.fpEQP_2_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEQP_2_Sheet1.Rows.Get(2).Label = "正向基波无功电能(kvarh)";
            this.fpEQP_2_Sheet1.Rows.Get(3).Height = 24F;
            this.fpEQP_2_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEQP_2_Sheet1.Rows.Get(3).Label = "反向基波无功电能(kvarh)";
            this.fpEQP_2_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpEPQ
            // 
            this.fpEPQ.AccessibleDescription = "fpEPQ, Sheet1, Row 0, Column 0, ";
            this.fpEPQ.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpEPQ.Location = new System.Drawing.Point(17, 19);
            this.fpEPQ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpEPQ.Name = "fpEPQ";
            this.fpEPQ.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpEPQ_Sheet1});
            this.fpEPQ.Size = new System.Drawing.Size(372, 148);
            this.fpEPQ.TabIndex = 0;
            this.fpEPQ.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpEPQ.Visible = false;
            // 
            // fpEPQ_Sheet1
            // 
            this.fpEPQ_Sheet1.Reset();
            this.fpEPQ_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpEPQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpEPQ_Sheet1.ColumnCount = 1;
            this.fpEPQ_Sheet1.RowCount = 5;
            this.fpEPQ_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpEPQ_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fpEPQ_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpEPQ_Sheet1.Columns.Get(0).Label = " ";
            this.fpEPQ_Sheet1.Columns.Get(0).Width = 150F;
            this.fpEPQ_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(0, 0).Value = "正向有功电能(kWh)";
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(1, 0).Value = "反向有功电能(kWh)";
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(2, 0).Value = "正向无功电能(kvarh)";
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(3, 0).Value = "反向无功电能(kvarh)";
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpEPQ_Sheet1.RowHeader.Cells.Get(4, 0).Value = "视在电能(kVAh)";
            this.fpEPQ_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpEPQ_Sheet1.RowHeader.Columns.Get(0).Width = 218F;
            this.fpEPQ_Sheet1.Rows.Get(0).Height = 24F;
            this.fpEPQ_Sheet1.Rows.Get(0).Label = "正向有功电能(kWh)";
            this.fpEPQ_Sheet1.Rows.Get(1).Height = 24F;
            this.fpEPQ_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEPQ_Sheet1.Rows.Get(1).Label = "反向有功电能(kWh)";
            this.fpEPQ_Sheet1.Rows.Get(2).Height = 24F;
            this.fpEPQ_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEPQ_Sheet1.Rows.Get(2).Label = "正向无功电能(kvarh)";
            this.fpEPQ_Sheet1.Rows.Get(3).Height = 24F;
            this.fpEPQ_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEPQ_Sheet1.Rows.Get(3).Label = "反向无功电能(kvarh)";
            this.fpEPQ_Sheet1.Rows.Get(4).Height = 24F;
            this.fpEPQ_Sheet1.Rows.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpEPQ_Sheet1.Rows.Get(4).Label = "视在电能(kVAh)";
            this.fpEPQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
          

          
            this.tp_Quadrant.Controls.Add(this.fpQuadrant);
            this.tp_Quadrant.Location = new System.Drawing.Point(4, 24);
            this.tp_Quadrant.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Quadrant.Name = "tp_Quadrant";
            this.tp_Quadrant.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Quadrant.Size = new System.Drawing.Size(959, 584);
            this.tp_Quadrant.TabIndex = 2;
            this.tp_Quadrant.Text = "四象限电能";
            this.tp_Quadrant.UseVisualStyleBackColor = true;
            // 
            // fpQuadrant
            // 
            this.fpQuadrant.AccessibleDescription = "";
            this.fpQuadrant.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpQuadrant.Location = new System.Drawing.Point(17, 19);
            this.fpQuadrant.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpQuadrant.Name = "fpQuadrant";
            this.fpQuadrant.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpQuadrant_Sheet1});
            this.fpQuadrant.Size = new System.Drawing.Size(364, 124);
            this.fpQuadrant.TabIndex = 0;
            this.fpQuadrant.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpQuadrant_Sheet1
            // 
            this.fpQuadrant_Sheet1.Reset();
            this.fpQuadrant_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpQuadrant_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpQuadrant_Sheet1.ColumnCount = 1;
            this.fpQuadrant_Sheet1.RowCount = 4;
            this.fpQuadrant_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpQuadrant_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fpQuadrant_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpQuadrant_Sheet1.Columns.Get(0).Label = " ";
            this.fpQuadrant_Sheet1.Columns.Get(0).Width = 150F;
            this.fpQuadrant_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(0, 0).Value = "第一象限";
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(1, 0).Value = "第二象限";
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(2, 0).Value = "第三象限";
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpQuadrant_Sheet1.RowHeader.Cells.Get(3, 0).Value = "第四象限";
            this.fpQuadrant_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpQuadrant_Sheet1.RowHeader.Columns.Get(0).Width = 210F;
            this.fpQuadrant_Sheet1.Rows.Get(0).Height = 24F;
            this.fpQuadrant_Sheet1.Rows.Get(0).Label = "第一象限";
            this.fpQuadrant_Sheet1.Rows.Get(1).Height = 24F;
            this.fpQuadrant_Sheet1.Rows.Get(1).Label = "第二象限";
            this.fpQuadrant_Sheet1.Rows.Get(2).Height = 24F;
            this.fpQuadrant_Sheet1.Rows.Get(2).Label = "第三象限";
            this.fpQuadrant_Sheet1.Rows.Get(3).Height = 24F;
            this.fpQuadrant_Sheet1.Rows.Get(3).Label = "第四象限";
            this.fpQuadrant_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
           
            this.tp_ME.Controls.Add(this.tc_ME);
            this.tp_ME.Location = new System.Drawing.Point(4, 24);
            this.tp_ME.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_ME.Name = "tp_ME";
            this.tp_ME.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_ME.Size = new System.Drawing.Size(959, 584);
            this.tp_ME.TabIndex = 3;
            this.tp_ME.Text = "复费率电能";
            this.tp_ME.UseVisualStyleBackColor = true;
            // 
            // tc_ME
            // 
            this.tc_ME.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tc_ME.Controls.Add(this.tp_MEMonth);
            this.tc_ME.Controls.Add(this.tp_MEDay);
            this.tc_ME.Location = new System.Drawing.Point(7, 9);
            this.tc_ME.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tc_ME.Name = "tc_ME";
            this.tc_ME.SelectedIndex = 0;
            this.tc_ME.Size = new System.Drawing.Size(943, 663);
            this.tc_ME.TabIndex = 1;
            // 
            // tp_MEMonth
            // 
            this.tp_MEMonth.Controls.Add(this.fpMEMonth);
            this.tp_MEMonth.Location = new System.Drawing.Point(4, 24);
            this.tp_MEMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MEMonth.Name = "tp_MEMonth";
            this.tp_MEMonth.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MEMonth.Size = new System.Drawing.Size(935, 635);
            this.tp_MEMonth.TabIndex = 0;
            this.tp_MEMonth.Text = "月电能";
            this.tp_MEMonth.UseVisualStyleBackColor = true;
            // 
            // fpMEMonth
            // 
            this.fpMEMonth.AccessibleDescription = "fpMEMonth, Sheet1, Row 0, Column 0, ";
            this.fpMEMonth.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMEMonth.Location = new System.Drawing.Point(17, 19);
            this.fpMEMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpMEMonth.Name = "fpMEMonth";
            this.fpMEMonth.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMEMonth_Sheet1});
            this.fpMEMonth.Size = new System.Drawing.Size(803, 312);
            this.fpMEMonth.TabIndex = 1;
            this.fpMEMonth.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpMEMonth_Sheet1
            // 
            this.fpMEMonth_Sheet1.Reset();
            this.fpMEMonth_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpMEMonth_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMEMonth_Sheet1.ColumnCount = 5;
            this.fpMEMonth_Sheet1.RowCount = 13;
            this.fpMEMonth_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(3, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(6, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(6, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(7, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(7, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(8, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(8, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(9, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(10, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(10, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(10, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(10, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 0).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 1).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 2).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(11, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 3).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(11, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 4).BackColor = System.Drawing.Color.White;
            this.fpMEMonth_Sheet1.Cells.Get(11, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(11, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.Cells.Get(12, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEMonth_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "总";
            this.fpMEMonth_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "尖";
            this.fpMEMonth_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "峰";
            this.fpMEMonth_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "平";
            this.fpMEMonth_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "谷";
            this.fpMEMonth_Sheet1.ColumnHeader.Rows.Get(0).Height = 22F;
            this.fpMEMonth_Sheet1.Columns.Get(0).Label = "总";
            this.fpMEMonth_Sheet1.Columns.Get(0).Width = 120F;
            this.fpMEMonth_Sheet1.Columns.Get(1).Label = "尖";
            this.fpMEMonth_Sheet1.Columns.Get(1).Width = 120F;
            this.fpMEMonth_Sheet1.Columns.Get(2).Label = "峰";
            this.fpMEMonth_Sheet1.Columns.Get(2).Width = 120F;
            this.fpMEMonth_Sheet1.Columns.Get(3).Label = "平";
            this.fpMEMonth_Sheet1.Columns.Get(3).Width = 120F;
            this.fpMEMonth_Sheet1.Columns.Get(4).Label = "谷";
            this.fpMEMonth_Sheet1.Columns.Get(4).Width = 120F;
            this.fpMEMonth_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(0, 0).Value = "总";
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(2, 0).Value = "本月";
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(4, 0).Value = "上1月";
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(6, 0).Value = "上2月";
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(8, 0).Value = "上3月";
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEMonth_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMEMonth_Sheet1.RowHeader.Columns.Get(0).Width = 199F;
            this.fpMEMonth_Sheet1.Rows.Get(0).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(0).Label = "总";
            this.fpMEMonth_Sheet1.Rows.Get(1).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(2).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(2).Label = "本月";
            this.fpMEMonth_Sheet1.Rows.Get(3).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(4).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(4).Label = "上1月";
            this.fpMEMonth_Sheet1.Rows.Get(5).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(6).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(6).Label = "上2月";
            this.fpMEMonth_Sheet1.Rows.Get(7).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(8).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(8).Label = "上3月";
            this.fpMEMonth_Sheet1.Rows.Get(9).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(10).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(11).Height = 22F;
            this.fpMEMonth_Sheet1.Rows.Get(12).Height = 22F;
            this.fpMEMonth_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_MEDay
            // 
            this.tp_MEDay.Controls.Add(this.fpMEDay);
            this.tp_MEDay.Location = new System.Drawing.Point(4, 24);
            this.tp_MEDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MEDay.Name = "tp_MEDay";
            this.tp_MEDay.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MEDay.Size = new System.Drawing.Size(935, 635);
            this.tp_MEDay.TabIndex = 1;
            this.tp_MEDay.Text = "日电能";
            this.tp_MEDay.UseVisualStyleBackColor = true;
            // 
            // fpMEDay
            // 
            this.fpMEDay.AccessibleDescription = "fpMEMonth, Sheet1, Row 0, Column 0, ";
            this.fpMEDay.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpMEDay.Location = new System.Drawing.Point(17, 19);
            this.fpMEDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpMEDay.Name = "fpMEDay";
            this.fpMEDay.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMEDay_Sheet1});
            this.fpMEDay.Size = new System.Drawing.Size(751, 699);
            this.fpMEDay.TabIndex = 0;
            // 
            // fpMEDay_Sheet1
            // 
            this.fpMEDay_Sheet1.Reset();
            this.fpMEDay_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpMEDay_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMEDay_Sheet1.ColumnCount = 5;
            this.fpMEDay_Sheet1.RowCount = 32;
            this.fpMEDay_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 1).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 2).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 3).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 4).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 1).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 2).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 3).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 4).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(3, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 0).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 1).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 2).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 3).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 4).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(6, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(7, 0).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(7, 1).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMEDay_Sheet1.Cells.Get(7, 2).BackColor = System.Drawing.Color.White;
            this.fpMEDay_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
        }
    }
}
