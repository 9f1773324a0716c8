namespace Jalvinor
{
    partial class FrmData10
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 波形表fp1：10个周波×80点 = 800行，第0列周波名，第2-4列电压，第5-7列电流；
        /// 一览表fpSpread1：10条故障录波各一列，第0-2行类型、起止时间，第3-11行极值
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.btn_Exprot = new System.Windows.Forms.Button();
            this.btn_All = new System.Windows.Forms.Button();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.fp1 = new FarPoint.Win.Spread.FpSpread();
            this.fp1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "第几条记录";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(120, 12);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(49, 21);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // btn_Exprot
            // 
            this.btn_Exprot.Location = new System.Drawing.Point(808, 9);
            this.btn_Exprot.Name = "btn_Exprot";
            this.btn_Exprot.Size = new System.Drawing.Size(87, 27);
            this.btn_Exprot.TabIndex = 2;
            this.btn_Exprot.Text = "导出";
            this.btn_Exprot.UseVisualStyleBackColor = true;
            this.btn_Exprot.Click += new System.EventHandler(this.btn_Exprot_Click);
            // 
            // btn_All
            // 
            this.btn_All.Location = new System.Drawing.Point(901, 9);
            this.btn_All.Name = "btn_All";
            this.btn_All.Size = new System.Drawing.Size(87, 27);
            this.btn_All.TabIndex = 3;
            this.btn_All.Text = "全部导出";
            this.btn_All.UseVisualStyleBackColor = true;
            this.btn_All.Click += new System.EventHandler(this.button1_Click);
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "";
            this.fpSpread1.Location = new System.Drawing.Point(12, 45);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(976, 200);
            this.fpSpread1.TabIndex = 4;
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.ColumnCount = 10;
            this.fpSpread1_Sheet1.RowCount = 12;
            this.fpSpread1_Sheet1.Columns.Get(0).Label = "1";
            this.fpSpread1_Sheet1.Columns.Get(1).Label = "2";
            this.fpSpread1_Sheet1.Columns.Get(2).Label = "3";
            this.fpSpread1_Sheet1.Columns.Get(3).Label = "4";
            this.fpSpread1_Sheet1.Columns.Get(4).Label = "5";
            this.fpSpread1_Sheet1.Columns.Get(5).Label = "6";
            this.fpSpread1_Sheet1.Columns.Get(6).Label = "7";
            this.fpSpread1_Sheet1.Columns.Get(7).Label = "8";
            this.fpSpread1_Sheet1.Columns.Get(8).Label = "9";
            this.fpSpread1_Sheet1.Columns.Get(9).Label = "10";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(3, 0).Value = "PT1 max";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(4, 0).Value = "PT1 min";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(5, 0).Value = "PT1 rms";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(6, 0).Value = "PT2 max";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(7, 0).Value = "PT2 min";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(8, 0).Value = "PT2 rms";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(9, 0).Value = "CT max";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(10, 0).Value = "CT min";
            this.fpSpread1_Sheet1.RowHeader.Cells.Get(11, 0).Value = "CT rms";
            this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.RowHeader.Columns.Get(0).Width = 100F;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fp1
            // 
            this.fp1.AccessibleDescription = "";
            this.fp1.Location = new System.Drawing.Point(12, 255);
            this.fp1.Name = "fp1";
            this.fp1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp1_Sheet1});
            this.fp1.Size = new System.Drawing.Size(976, 330);
            this.fp1.TabIndex = 5;
            // 
            // fp1_Sheet1
            // 
            this.fp1_Sheet1.Reset();
            this.fp1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp1_Sheet1.ColumnCount = 8;
            this.fp1_Sheet1.RowCount = 800;
            this.fp1_Sheet1.Columns.Get(0).Width = 100F;
            this.fp1_Sheet1.Columns.Get(2).Label = "Ua";
            this.fp1_Sheet1.Columns.Get(3).Label = "Ub";
            this.fp1_Sheet1.Columns.Get(4).Label = "Uc";
            this.fp1_Sheet1.Columns.Get(5).Label = "Ia";
            this.fp1_Sheet1.Columns.Get(6).Label = "Ib";
            this.fp1_Sheet1.Columns.Get(7).Label = "Ic";
            this.fp1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // FrmData10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 597);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.btn_Exprot);
            this.Controls.Add(this.btn_All);
            this.Controls.Add(this.fpSpread1);
            this.Controls.Add(this.fp1);
            this.Name = "FrmData10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmData10";
            this.Load += new System.EventHandler(this.FrmData10_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
