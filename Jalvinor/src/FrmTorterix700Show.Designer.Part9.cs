namespace Jalvinor
{
    partial class FrmTorterix700Show
    {
        private void InitializeComponentPart9()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType171 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType172 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType173 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType174 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType175 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType176 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType177 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType178 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType179 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType180 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType181 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType182 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType183 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType184 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType185 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType186 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType187 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType188 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType189 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType190 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType191 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType192 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType193 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType194 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType195 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType196 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType197 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType198 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType199 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType200 = new FarPoint.Win.Spread.CellType.TextCellType();
            fpIO1_Sheet1.Cells.Get(9, 0).CellType = textCellType171;
            fpIO1_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(9, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 2).CellType = textCellType172;
            fpIO1_Sheet1.Cells.Get(9, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(9, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(9, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 3).CellType = textCellType173;
            fpIO1_Sheet1.Cells.Get(9, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(9, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(9, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 4).CellType = textCellType174;
            fpIO1_Sheet1.Cells.Get(9, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(9, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(9, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(9, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 0).CellType = textCellType175;
            fpIO1_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(10, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 2).CellType = textCellType176;
            fpIO1_Sheet1.Cells.Get(10, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(10, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(10, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 3).CellType = textCellType177;
            fpIO1_Sheet1.Cells.Get(10, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(10, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(10, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 4).CellType = textCellType178;
            fpIO1_Sheet1.Cells.Get(10, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(10, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(10, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(10, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 0).CellType = textCellType179;
            fpIO1_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(11, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 2).CellType = textCellType180;
            fpIO1_Sheet1.Cells.Get(11, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(11, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(11, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 3).CellType = textCellType181;
            fpIO1_Sheet1.Cells.Get(11, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(11, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(11, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 4).CellType = textCellType182;
            fpIO1_Sheet1.Cells.Get(11, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(11, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(11, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(11, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 0).CellType = textCellType183;
            fpIO1_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(12, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 2).CellType = textCellType184;
            fpIO1_Sheet1.Cells.Get(12, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(12, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(12, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 3).CellType = textCellType185;
            fpIO1_Sheet1.Cells.Get(12, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(12, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(12, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 4).CellType = textCellType186;
            fpIO1_Sheet1.Cells.Get(12, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(12, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(12, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(12, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 0).CellType = textCellType187;
            fpIO1_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(13, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 2).CellType = textCellType188;
            fpIO1_Sheet1.Cells.Get(13, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(13, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(13, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 3).CellType = textCellType189;
            fpIO1_Sheet1.Cells.Get(13, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(13, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(13, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 4).CellType = textCellType190;
            fpIO1_Sheet1.Cells.Get(13, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(13, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(13, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(13, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 0).CellType = textCellType191;
            fpIO1_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(14, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 2).CellType = textCellType192;
            fpIO1_Sheet1.Cells.Get(14, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(14, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(14, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 3).CellType = textCellType193;
            fpIO1_Sheet1.Cells.Get(14, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(14, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(14, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 4).CellType = textCellType194;
            fpIO1_Sheet1.Cells.Get(14, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(14, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(14, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(14, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 0).CellType = textCellType195;
            fpIO1_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 0).Locked = true;
            fpIO1_Sheet1.Cells.Get(15, 0).Value = "";
            fpIO1_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 1).Locked = true;
            fpIO1_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 2).CellType = textCellType196;
            fpIO1_Sheet1.Cells.Get(15, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 2).Locked = true;
            fpIO1_Sheet1.Cells.Get(15, 2).Value = "";
            fpIO1_Sheet1.Cells.Get(15, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 3).CellType = textCellType197;
            fpIO1_Sheet1.Cells.Get(15, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 3).Locked = true;
            fpIO1_Sheet1.Cells.Get(15, 3).Value = "";
            fpIO1_Sheet1.Cells.Get(15, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 4).CellType = textCellType198;
            fpIO1_Sheet1.Cells.Get(15, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            fpIO1_Sheet1.Cells.Get(15, 4).Locked = true;
            fpIO1_Sheet1.Cells.Get(15, 4).Value = "";
            fpIO1_Sheet1.Cells.Get(15, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            fpIO1_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 3;
            fpIO1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "DI";
            fpIO1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "DO";
            fpIO1_Sheet1.ColumnHeader.Cells.Get(0, 3).ColumnSpan = 2;
            fpIO1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "DO";
            fpIO1_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            fpIO1_Sheet1.Columns.Get(0).CellType = textCellType199;
            fpIO1_Sheet1.Columns.Get(0).Locked = true;
            fpIO1_Sheet1.Columns.Get(0).Width = 40F;
            fpIO1_Sheet1.Columns.Get(1).Width = 80F;
            fpIO1_Sheet1.Columns.Get(2).CellType = textCellType200;
            fpIO1_Sheet1.Columns.Get(2).Locked = true;
            fpIO1_Sheet1.Columns.Get(2).Width = 120F;
            fpIO1_Sheet1.Columns.Get(3).Width = 40F;
            fpIO1_Sheet1.Columns.Get(4).Width = 80F;
            fpIO1_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.fpIO1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpIO1_Sheet1.RowHeader.Visible = false;
            fpIO1_Sheet1.Rows.Get(0).Height = 24F;
            fpIO1_Sheet1.Rows.Get(1).Height = 24F;
            fpIO1_Sheet1.Rows.Get(2).Height = 24F;
            fpIO1_Sheet1.Rows.Get(3).Height = 24F;
            fpIO1_Sheet1.Rows.Get(4).Height = 24F;
            fpIO1_Sheet1.Rows.Get(5).Height = 24F;
            fpIO1_Sheet1.Rows.Get(6).Height = 24F;
            fpIO1_Sheet1.Rows.Get(7).Height = 24F;
            fpIO1_Sheet1.Rows.Get(8).Height = 24F;
            fpIO1_Sheet1.Rows.Get(9).Height = 24F;
            fpIO1_Sheet1.Rows.Get(10).Height = 24F;
            fpIO1_Sheet1.Rows.Get(11).Height = 24F;
            fpIO1_Sheet1.Rows.Get(12).Height = 24F;
            fpIO1_Sheet1.Rows.Get(13).Height = 24F;
            fpIO1_Sheet1.Rows.Get(14).Height = 24F;
            fpIO1_Sheet1.Rows.Get(15).Height = 24F;
            fpIO1_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            fpIO1_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.fpIO1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_RealTimeWave
            // 
            this.tp_RealTimeWave.Controls.Add(this.panel2);
            this.tp_RealTimeWave.Location = new System.Drawing.Point(4, 24);
            this.tp_RealTimeWave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_RealTimeWave.Name = "tp_RealTimeWave";
            this.tp_RealTimeWave.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_RealTimeWave.Size = new System.Drawing.Size(983, 632);
            this.tp_RealTimeWave.TabIndex = 7;
            this.tp_RealTimeWave.Text = "趋势图";
            this.tp_RealTimeWave.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.zedGraphControl_CompositeCurve);
            this.panel2.Controls.Add(this.chk_Qb);
            this.panel2.Controls.Add(this.chk_Pb);
            this.panel2.Controls.Add(this.chk_Ic);
            this.panel2.Controls.Add(this.chk_Qc);
            this.panel2.Controls.Add(this.chk_Pc);
            this.panel2.Controls.Add(this.chk_In);
            this.panel2.Controls.Add(this.chk_Uc);
            this.panel2.Controls.Add(this.chk_Qa);
            this.panel2.Controls.Add(this.chk_Pa);
            this.panel2.Controls.Add(this.chk_Ib);
            this.panel2.Controls.Add(this.chk_Ubc);
            this.panel2.Controls.Add(this.chk_Ub);
            this.panel2.Controls.Add(this.chk_Q);
            this.panel2.Controls.Add(this.chk_P);
            this.panel2.Controls.Add(this.chk_Ia);
            this.panel2.Controls.Add(this.chk_Uab);
            this.panel2.Controls.Add(this.chk_Ua);
            this.panel2.Location = new System.Drawing.Point(22, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(938, 562);
            this.panel2.TabIndex = 38;
            // 
            // zedGraphControl_CompositeCurve
            // 
            this.zedGraphControl_CompositeCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl_CompositeCurve.Location = new System.Drawing.Point(11, 132);
            this.zedGraphControl_CompositeCurve.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.zedGraphControl_CompositeCurve.Name = "zedGraphControl_CompositeCurve";
            this.zedGraphControl_CompositeCurve.ScrollGrace = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMaxX = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMaxY = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMaxY2 = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMinX = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMinY = 0D;
            this.zedGraphControl_CompositeCurve.ScrollMinY2 = 0D;
            this.zedGraphControl_CompositeCurve.Size = new System.Drawing.Size(915, 342);
            this.zedGraphControl_CompositeCurve.TabIndex = 37;
            // 
            // chk_Qb
            // 
            this.chk_Qb.AutoSize = true;
            this.chk_Qb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Qb.Location = new System.Drawing.Point(528, 57);
            this.chk_Qb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Qb.Name = "chk_Qb";
            this.chk_Qb.Size = new System.Drawing.Size(42, 19);
            this.chk_Qb.TabIndex = 25;
            this.chk_Qb.Text = "Q2";
            this.chk_Qb.UseVisualStyleBackColor = true;
            // 
            // chk_Pb
            // 
            this.chk_Pb.AutoSize = true;
            this.chk_Pb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Pb.Location = new System.Drawing.Point(528, 30);
            this.chk_Pb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Pb.Name = "chk_Pb";
            this.chk_Pb.Size = new System.Drawing.Size(41, 19);
            this.chk_Pb.TabIndex = 31;
            this.chk_Pb.Text = "P2";
            this.chk_Pb.UseVisualStyleBackColor = true;
            // 
            // chk_Ic
            // 
            this.chk_Ic.AutoSize = true;
            this.chk_Ic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ic.Location = new System.Drawing.Point(325, 30);
            this.chk_Ic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ic.Name = "chk_Ic";
            this.chk_Ic.Size = new System.Drawing.Size(36, 19);
            this.chk_Ic.TabIndex = 32;
            this.chk_Ic.Text = "I3";
            this.chk_Ic.UseVisualStyleBackColor = true;
            // 
            // chk_Qc
            // 
            this.chk_Qc.AutoSize = true;
            this.chk_Qc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Qc.Location = new System.Drawing.Point(577, 57);
            this.chk_Qc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Qc.Name = "chk_Qc";
            this.chk_Qc.Size = new System.Drawing.Size(42, 19);
            this.chk_Qc.TabIndex = 29;
            this.chk_Qc.Text = "Q3";
            this.chk_Qc.UseVisualStyleBackColor = true;
            // 
            // chk_Pc
            // 
            this.chk_Pc.AutoSize = true;
            this.chk_Pc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Pc.Location = new System.Drawing.Point(577, 30);
            this.chk_Pc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Pc.Name = "chk_Pc";
            this.chk_Pc.Size = new System.Drawing.Size(41, 19);
            this.chk_Pc.TabIndex = 30;
            this.chk_Pc.Text = "P3";
            this.chk_Pc.UseVisualStyleBackColor = true;
            // 
            // chk_In
            // 
            this.chk_In.AutoSize = true;
            this.chk_In.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_In.Location = new System.Drawing.Point(227, 57);
            this.chk_In.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_In.Name = "chk_In";
            this.chk_In.Size = new System.Drawing.Size(36, 19);
            this.chk_In.TabIndex = 35;
            this.chk_In.Text = "In";
            this.chk_In.UseVisualStyleBackColor = true;
            // 
            // chk_Uc
            // 
            this.chk_Uc.AutoSize = true;
            this.chk_Uc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Uc.Location = new System.Drawing.Point(116, 30);
            this.chk_Uc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Uc.Name = "chk_Uc";
            this.chk_Uc.Size = new System.Drawing.Size(40, 19);
            this.chk_Uc.TabIndex = 36;
            this.chk_Uc.Text = "V3";
            this.chk_Uc.UseVisualStyleBackColor = true;
            // 
            // chk_Qa
            // 
            this.chk_Qa.AutoSize = true;
            this.chk_Qa.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Qa.Location = new System.Drawing.Point(479, 57);
            this.chk_Qa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Qa.Name = "chk_Qa";
            this.chk_Qa.Size = new System.Drawing.Size(42, 19);
            this.chk_Qa.TabIndex = 33;
            this.chk_Qa.Text = "Q1";
            this.chk_Qa.UseVisualStyleBackColor = true;
            // 
            // chk_Pa
            // 
            this.chk_Pa.AutoSize = true;
            this.chk_Pa.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Pa.Location = new System.Drawing.Point(479, 30);
            this.chk_Pa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Pa.Name = "chk_Pa";
            this.chk_Pa.Size = new System.Drawing.Size(41, 19);
            this.chk_Pa.TabIndex = 34;
            this.chk_Pa.Text = "P1";
            this.chk_Pa.UseVisualStyleBackColor = true;
            // 
            // chk_Ib
            // 
            this.chk_Ib.AutoSize = true;
            this.chk_Ib.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ib.Location = new System.Drawing.Point(276, 30);
            this.chk_Ib.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ib.Name = "chk_Ib";
            this.chk_Ib.Size = new System.Drawing.Size(36, 19);
            this.chk_Ib.TabIndex = 28;
            this.chk_Ib.Text = "I2";
            this.chk_Ib.UseVisualStyleBackColor = true;
            // 
            // chk_Ubc
            // 
            this.chk_Ubc.AutoSize = true;
            this.chk_Ubc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ubc.Location = new System.Drawing.Point(67, 57);
            this.chk_Ubc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ubc.Name = "chk_Ubc";
            this.chk_Ubc.Size = new System.Drawing.Size(49, 19);
            this.chk_Ubc.TabIndex = 22;
            this.chk_Ubc.Text = "U23";
            this.chk_Ubc.UseVisualStyleBackColor = true;
            // 
            // chk_Ub
            // 
            this.chk_Ub.AutoSize = true;
            this.chk_Ub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ub.Location = new System.Drawing.Point(67, 30);
            this.chk_Ub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ub.Name = "chk_Ub";
            this.chk_Ub.Size = new System.Drawing.Size(40, 19);
            this.chk_Ub.TabIndex = 23;
            this.chk_Ub.Text = "V2";
            this.chk_Ub.UseVisualStyleBackColor = true;
            // 
            // chk_Q
            // 
            this.chk_Q.AutoSize = true;
            this.chk_Q.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Q.Location = new System.Drawing.Point(437, 57);
            this.chk_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Q.Name = "chk_Q";
            this.chk_Q.Size = new System.Drawing.Size(35, 19);
            this.chk_Q.TabIndex = 20;
            this.chk_Q.Text = "Q";
            this.chk_Q.UseVisualStyleBackColor = true;
            // 
            // chk_P
            // 
            this.chk_P.AutoSize = true;
            this.chk_P.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_P.Location = new System.Drawing.Point(437, 30);
            this.chk_P.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_P.Name = "chk_P";
            this.chk_P.Size = new System.Drawing.Size(34, 19);
            this.chk_P.TabIndex = 21;
            this.chk_P.Text = "P";
            this.chk_P.UseVisualStyleBackColor = true;
            // 
            // chk_Ia
            // 
            this.chk_Ia.AutoSize = true;
            this.chk_Ia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ia.Location = new System.Drawing.Point(227, 30);
            this.chk_Ia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ia.Name = "chk_Ia";
            this.chk_Ia.Size = new System.Drawing.Size(36, 19);
            this.chk_Ia.TabIndex = 26;
            this.chk_Ia.Text = "I1";
            this.chk_Ia.UseVisualStyleBackColor = true;
            // 
            // chk_Uab
            // 
            this.chk_Uab.AutoSize = true;
            this.chk_Uab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Uab.Location = new System.Drawing.Point(11, 57);
            this.chk_Uab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Uab.Name = "chk_Uab";
            this.chk_Uab.Size = new System.Drawing.Size(49, 19);
            this.chk_Uab.TabIndex = 27;
            this.chk_Uab.Text = "U12";
            this.chk_Uab.UseVisualStyleBackColor = true;
            // 
            // chk_Ua
            // 
            this.chk_Ua.AutoSize = true;
            this.chk_Ua.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Ua.Location = new System.Drawing.Point(11, 30);
            this.chk_Ua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Ua.Name = "chk_Ua";
            this.chk_Ua.Size = new System.Drawing.Size(40, 19);
            this.chk_Ua.TabIndex = 24;
            this.chk_Ua.Text = "V1";
            this.chk_Ua.UseVisualStyleBackColor = true;
            // 
            // tp_WaveLog
            // 
            this.tp_WaveLog.Controls.Add(this.panel3);
            this.tp_WaveLog.Location = new System.Drawing.Point(4, 24);
            this.tp_WaveLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_WaveLog.Name = "tp_WaveLog";
            this.tp_WaveLog.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_WaveLog.Size = new System.Drawing.Size(983, 632);
            this.tp_WaveLog.TabIndex = 8;
            this.tp_WaveLog.Text = "波形记录";
            this.tp_WaveLog.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.zedGraphControl_WaveLog);
            this.panel3.Controls.Add(this.chk_WaveLog_Ic);
            this.panel3.Controls.Add(this.chk_WaveLog_Uc);
            this.panel3.Controls.Add(this.chk_WaveLog_Ib);
            this.panel3.Controls.Add(this.chk_WaveLog_Ub);
            this.panel3.Controls.Add(this.chk_WaveLog_Ia);
            this.panel3.Controls.Add(this.chk_WaveLog_Ua);
            this.panel3.Location = new System.Drawing.Point(20, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(942, 551);
            this.panel3.TabIndex = 16;
            // 
            // zedGraphControl_WaveLog
            // 
            this.zedGraphControl_WaveLog.Location = new System.Drawing.Point(10, 69);
            this.zedGraphControl_WaveLog.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.zedGraphControl_WaveLog.Name = "zedGraphControl_WaveLog";
            this.zedGraphControl_WaveLog.ScrollGrace = 0D;
            this.zedGraphControl_WaveLog.ScrollMaxX = 0D;
            this.zedGraphControl_WaveLog.ScrollMaxY = 0D;
            this.zedGraphControl_WaveLog.ScrollMaxY2 = 0D;
            this.zedGraphControl_WaveLog.ScrollMinX = 0D;
            this.zedGraphControl_WaveLog.ScrollMinY = 0D;
            this.zedGraphControl_WaveLog.ScrollMinY2 = 0D;
            this.zedGraphControl_WaveLog.Size = new System.Drawing.Size(894, 395);
            this.zedGraphControl_WaveLog.TabIndex = 15;
            // 
            // chk_WaveLog_Ic
            // 
            this.chk_WaveLog_Ic.AutoSize = true;
            this.chk_WaveLog_Ic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ic.Location = new System.Drawing.Point(324, 12);
            this.chk_WaveLog_Ic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Ic.Name = "chk_WaveLog_Ic";
            this.chk_WaveLog_Ic.Size = new System.Drawing.Size(36, 19);
            this.chk_WaveLog_Ic.TabIndex = 11;
            this.chk_WaveLog_Ic.Text = "I3";
            this.chk_WaveLog_Ic.UseVisualStyleBackColor = true;
            // 
            // chk_WaveLog_Uc
            // 
            this.chk_WaveLog_Uc.AutoSize = true;
            this.chk_WaveLog_Uc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Uc.Location = new System.Drawing.Point(108, 12);
            this.chk_WaveLog_Uc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Uc.Name = "chk_WaveLog_Uc";
            this.chk_WaveLog_Uc.Size = new System.Drawing.Size(40, 19);
            this.chk_WaveLog_Uc.TabIndex = 12;
            this.chk_WaveLog_Uc.Text = "V3";
            this.chk_WaveLog_Uc.UseVisualStyleBackColor = true;
            // 
            // chk_WaveLog_Ib
            // 
            this.chk_WaveLog_Ib.AutoSize = true;
            this.chk_WaveLog_Ib.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ib.Location = new System.Drawing.Point(275, 12);
            this.chk_WaveLog_Ib.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Ib.Name = "chk_WaveLog_Ib";
            this.chk_WaveLog_Ib.Size = new System.Drawing.Size(36, 19);
            this.chk_WaveLog_Ib.TabIndex = 13;
            this.chk_WaveLog_Ib.Text = "I2";
            this.chk_WaveLog_Ib.UseVisualStyleBackColor = true;
            // 
            // chk_WaveLog_Ub
            // 
            this.chk_WaveLog_Ub.AutoSize = true;
            this.chk_WaveLog_Ub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ub.Location = new System.Drawing.Point(59, 12);
            this.chk_WaveLog_Ub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Ub.Name = "chk_WaveLog_Ub";
            this.chk_WaveLog_Ub.Size = new System.Drawing.Size(40, 19);
            this.chk_WaveLog_Ub.TabIndex = 14;
            this.chk_WaveLog_Ub.Text = "V2";
            this.chk_WaveLog_Ub.UseVisualStyleBackColor = true;
            // 
            // chk_WaveLog_Ia
            // 
            this.chk_WaveLog_Ia.AutoSize = true;
            this.chk_WaveLog_Ia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ia.Location = new System.Drawing.Point(226, 12);
            this.chk_WaveLog_Ia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Ia.Name = "chk_WaveLog_Ia";
            this.chk_WaveLog_Ia.Size = new System.Drawing.Size(36, 19);
            this.chk_WaveLog_Ia.TabIndex = 9;
            this.chk_WaveLog_Ia.Text = "I1";
            this.chk_WaveLog_Ia.UseVisualStyleBackColor = true;
            // 
            // chk_WaveLog_Ua
            // 
            this.chk_WaveLog_Ua.AutoSize = true;
            this.chk_WaveLog_Ua.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ua.Location = new System.Drawing.Point(10, 12);
            this.chk_WaveLog_Ua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_WaveLog_Ua.Name = "chk_WaveLog_Ua";
            this.chk_WaveLog_Ua.Size = new System.Drawing.Size(40, 19);
            this.chk_WaveLog_Ua.TabIndex = 10;
            this.chk_WaveLog_Ua.Text = "V1";
            this.chk_WaveLog_Ua.UseVisualStyleBackColor = true;
            // 
            // tp_MeterRecordLog
            // 
            this.tp_MeterRecordLog.Controls.Add(this.fpMeterRecordLog);
            this.tp_MeterRecordLog.Controls.Add(this.fpMeterRunInfo);
            this.tp_MeterRecordLog.Controls.Add(this.button8);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_EventLog);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_All);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_MaxValue);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_WarningLog);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_Demand);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_SOELog);
            this.tp_MeterRecordLog.Controls.Add(this.btn_Reset_EE);
            this.tp_MeterRecordLog.Location = new System.Drawing.Point(4, 24);
            this.tp_MeterRecordLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MeterRecordLog.Name = "tp_MeterRecordLog";
            this.tp_MeterRecordLog.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_MeterRecordLog.Size = new System.Drawing.Size(983, 632);
            this.tp_MeterRecordLog.TabIndex = 9;
            this.tp_MeterRecordLog.Text = "仪表记录日志";
            this.tp_MeterRecordLog.UseVisualStyleBackColor = true;
            // 
            // fpMeterRecordLog
            // 
            this.fpMeterRecordLog.AccessibleDescription = "fpMeterRecordLog, Sheet1, Row 0, Column 0, ";
            this.fpMeterRecordLog.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMeterRecordLog.Location = new System.Drawing.Point(480, 19);
            this.fpMeterRecordLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpMeterRecordLog.Name = "fpMeterRecordLog";
            this.fpMeterRecordLog.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMeterRecordLog_Sheet1});
            this.fpMeterRecordLog.Size = new System.Drawing.Size(456, 388);
            this.fpMeterRecordLog.TabIndex = 0;
            this.fpMeterRecordLog.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMeterRecordLog.Visible = false;
            // 
            // fpMeterRecordLog_Sheet1
            // 
            this.fpMeterRecordLog_Sheet1.Reset();
            this.fpMeterRecordLog_Sheet1.SheetName = "Sheet1";
            this.fpMeterRecordLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMeterRecordLog_Sheet1.ColumnCount = 2;
            this.fpMeterRecordLog_Sheet1.RowCount = 18;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "时间";
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "次数";
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Columns.Get(0).Label = "时间";
            this.fpMeterRecordLog_Sheet1.Columns.Get(0).Width = 140F;
            this.fpMeterRecordLog_Sheet1.Columns.Get(1).Label = "次数";
            this.fpMeterRecordLog_Sheet1.Columns.Get(1).Width = 80F;
            this.fpMeterRecordLog_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(0, 0).Value = "仪表上电记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(1, 0).Value = "仪表断电记录\r\n";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(2, 0).Value = "参数修改记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(3, 0).Value = "需量复位记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(4, 0).Value = "电能清除记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(5, 0).Value = "SOE事件记录次数";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(6, 0).Value = "过压记录次数";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(7, 0).Value = "欠压记录次数";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(8, 0).Value = "过流记录次数";
        }
    }
}
