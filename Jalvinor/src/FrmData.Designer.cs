namespace Jalvinor
{
    partial class FrmData
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 波形表fpSpread1：10个周波×80点 = 800行，第0列周波名，第2-4列电压，第5-7列电流；
        /// 极值表fp_extreme：第0-9行故障录波，第10行相名，第11行手动录波，9列
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.num_xishu = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_xishu2 = new System.Windows.Forms.NumericUpDown();
            this.chk_add = new System.Windows.Forms.CheckBox();
            this.btn_Exprot = new System.Windows.Forms.Button();
            this.fp_extreme = new FarPoint.Win.Spread.FpSpread();
            this.fp_extreme_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.num_xishu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_xishu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_extreme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_extreme_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "电压系数";
            // 
            // num_xishu
            // 
            this.num_xishu.Location = new System.Drawing.Point(100, 12);
            this.num_xishu.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_xishu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_xishu.Name = "num_xishu";
            this.num_xishu.Size = new System.Drawing.Size(100, 21);
            this.num_xishu.TabIndex = 1;
            this.num_xishu.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_xishu.ValueChanged += new System.EventHandler(this.num_xishu_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "电流系数";
            // 
            // num_xishu2
            // 
            this.num_xishu2.Location = new System.Drawing.Point(318, 12);
            this.num_xishu2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_xishu2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_xishu2.Name = "num_xishu2";
            this.num_xishu2.Size = new System.Drawing.Size(100, 21);
            this.num_xishu2.TabIndex = 3;
            this.num_xishu2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_xishu2.ValueChanged += new System.EventHandler(this.num_xishu_ValueChanged);
            // 
            // chk_add
            // 
            this.chk_add.AutoSize = true;
            this.chk_add.Location = new System.Drawing.Point(450, 14);
            this.chk_add.Name = "chk_add";
            this.chk_add.Size = new System.Drawing.Size(72, 16);
            this.chk_add.TabIndex = 4;
            this.chk_add.Text = "加入系数";
            this.chk_add.UseVisualStyleBackColor = true;
            this.chk_add.Click += new System.EventHandler(this.chk_add_Click);
            // 
            // btn_Exprot
            // 
            this.btn_Exprot.Location = new System.Drawing.Point(901, 9);
            this.btn_Exprot.Name = "btn_Exprot";
            this.btn_Exprot.Size = new System.Drawing.Size(87, 27);
            this.btn_Exprot.TabIndex = 5;
            this.btn_Exprot.Text = "导出";
            this.btn_Exprot.UseVisualStyleBackColor = true;
            this.btn_Exprot.Click += new System.EventHandler(this.button1_Click);
            // 
            // fp_extreme
            // 
            this.fp_extreme.AccessibleDescription = "";
            this.fp_extreme.Location = new System.Drawing.Point(12, 45);
            this.fp_extreme.Name = "fp_extreme";
            this.fp_extreme.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_extreme_Sheet1});
            this.fp_extreme.Size = new System.Drawing.Size(976, 200);
            this.fp_extreme.TabIndex = 6;
            // 
            // fp_extreme_Sheet1
            // 
            this.fp_extreme_Sheet1.Reset();
            this.fp_extreme_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_extreme_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_extreme_Sheet1.ColumnCount = 9;
            this.fp_extreme_Sheet1.RowCount = 12;
            this.fp_extreme_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_extreme_Sheet1.RowHeader.Columns.Get(0).Width = 80F;
            this.fp_extreme_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "";
            this.fpSpread1.Location = new System.Drawing.Point(12, 255);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(976, 330);
            this.fpSpread1.TabIndex = 7;
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.ColumnCount = 8;
            this.fpSpread1_Sheet1.RowCount = 800;
            this.fpSpread1_Sheet1.Columns.Get(0).Width = 100F;
            this.fpSpread1_Sheet1.Columns.Get(2).Label = "Ua";
            this.fpSpread1_Sheet1.Columns.Get(3).Label = "Ub";
            this.fpSpread1_Sheet1.Columns.Get(4).Label = "Uc";
            this.fpSpread1_Sheet1.Columns.Get(5).Label = "Ia";
            this.fpSpread1_Sheet1.Columns.Get(6).Label = "Ib";
            this.fpSpread1_Sheet1.Columns.Get(7).Label = "Ic";
            this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // FrmData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 597);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_xishu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_xishu2);
            this.Controls.Add(this.chk_add);
            this.Controls.Add(this.btn_Exprot);
            this.Controls.Add(this.fp_extreme);
            this.Controls.Add(this.fpSpread1);
            this.Name = "FrmData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmData";
            this.Load += new System.EventHandler(this.FrmData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_xishu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_xishu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_extreme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_extreme_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
