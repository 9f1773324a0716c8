namespace Jalvinor
{
    partial class FrmTorterix700Show
    {
        /// <summary>
        /// Lays out the harmonic, vector graph and I/O tabs; each sheet ends in A1 reference style.
        /// </summary>
        private void InitializeComponentPart8()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType35 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.fpHWD_Sheet1.Cells.Get(61, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpHWD_Sheet1.Cells.Get(61, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(61, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpHWD_Sheet1.Cells.Get(61, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(61, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpHWD_Sheet1.Cells.Get(62, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(62, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(62, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(62, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(62, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.Cells.Get(62, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 3;
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "V";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(0, 3).ColumnSpan = 3;
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "I";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "L1";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "L2";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = "L3";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "L1";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 4).Value = "L2";
            this.fpHWD_Sheet1.ColumnHeader.Cells.Get(1, 5).Value = "L3";
            this.fpHWD_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpHWD_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpHWD_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_HarmonicWave_Assay.Controls.Add(this.clb_Number);
            this.tp_HarmonicWave_Assay.Controls.Add(this.zedGraphControl1);
            this.tp_HarmonicWave_Assay.Controls.Add(this.zedGraphControl2);
            this.tp_HarmonicWave_Assay.Controls.Add(this.lbl_HWNumber);
            this.tp_HarmonicWave_Assay.Controls.Add(this.lbl_HWXiangXian);
            this.tp_HarmonicWave_Assay.Controls.Add(this.lbl_HWBiaoShi);
            this.tp_HarmonicWave_Assay.Controls.Add(this.chk_HarmonicWave_c);
            this.tp_HarmonicWave_Assay.Controls.Add(this.chk_HarmonicWave_b);
            this.tp_HarmonicWave_Assay.Controls.Add(this.chk_HarmonicWave_I);
            this.tp_HarmonicWave_Assay.Controls.Add(this.chk_HarmonicWave_a);
            this.tp_HarmonicWave_Assay.Controls.Add(this.chk_HarmonicWave_U);
            this.tp_HarmonicWave_Assay.Location = new System.Drawing.Point(4, 24);
            this.tp_HarmonicWave_Assay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_HarmonicWave_Assay.Name = "tp_HarmonicWave_Assay";
            this.tp_HarmonicWave_Assay.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_HarmonicWave_Assay.Size = new System.Drawing.Size(967, 600);
            this.tp_HarmonicWave_Assay.TabIndex = 1;
            this.tp_HarmonicWave_Assay.Text = "谐波分析";
            this.tp_HarmonicWave_Assay.UseVisualStyleBackColor = true;
            // 
            // clb_Number
            // 
            this.clb_Number.CheckOnClick = true;
            this.clb_Number.FormattingEnabled = true;
            this.clb_Number.Items.AddRange(new object[] {
            "2nd",
            "3rd",
            "4th",
            "5th",
            "6th",
            "7th",
            "8th",
            "9th",
            "10th",
            "11th",
            "12th",
            "13th",
            "14th",
            "15th",
            "16th",
            "17th",
            "18th",
            "19th",
            "20th",
            "21th",
            "22th",
            "23th",
            "24th",
            "25th",
            "26th",
            "27th",
            "28th",
            "29th",
            "30th",
            "31th"});
            this.clb_Number.Location = new System.Drawing.Point(556, 3);
            this.clb_Number.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.clb_Number.Name = "clb_Number";
            this.clb_Number.Size = new System.Drawing.Size(101, 20);
            this.clb_Number.TabIndex = 9;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl1.Location = new System.Drawing.Point(7, 26);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(952, 228);
            this.zedGraphControl1.TabIndex = 19;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl2.Location = new System.Drawing.Point(12, 328);
            this.zedGraphControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(952, 228);
            this.zedGraphControl2.TabIndex = 18;
            // 
            // lbl_HWNumber
            // 
            this.lbl_HWNumber.AutoSize = true;
            this.lbl_HWNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HWNumber.Location = new System.Drawing.Point(513, 6);
            this.lbl_HWNumber.Name = "lbl_HWNumber";
            this.lbl_HWNumber.Size = new System.Drawing.Size(31, 15);
            this.lbl_HWNumber.TabIndex = 10;
            this.lbl_HWNumber.Text = "次数";
            // 
            // lbl_HWXiangXian
            // 
            this.lbl_HWXiangXian.AutoSize = true;
            this.lbl_HWXiangXian.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HWXiangXian.Location = new System.Drawing.Point(248, 6);
            this.lbl_HWXiangXian.Name = "lbl_HWXiangXian";
            this.lbl_HWXiangXian.Size = new System.Drawing.Size(31, 15);
            this.lbl_HWXiangXian.TabIndex = 12;
            this.lbl_HWXiangXian.Text = "相限";
            // 
            // lbl_HWBiaoShi
            // 
            this.lbl_HWBiaoShi.AutoSize = true;
            this.lbl_HWBiaoShi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HWBiaoShi.Location = new System.Drawing.Point(17, 6);
            this.lbl_HWBiaoShi.Name = "lbl_HWBiaoShi";
            this.lbl_HWBiaoShi.Size = new System.Drawing.Size(31, 15);
            this.lbl_HWBiaoShi.TabIndex = 11;
            this.lbl_HWBiaoShi.Text = "标识";
            // 
            // chk_HarmonicWave_c
            // 
            this.chk_HarmonicWave_c.AutoSize = true;
            this.chk_HarmonicWave_c.Checked = true;
            this.chk_HarmonicWave_c.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HarmonicWave_c.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_HarmonicWave_c.Location = new System.Drawing.Point(376, 5);
            this.chk_HarmonicWave_c.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chk_HarmonicWave_c.Name = "chk_HarmonicWave_c";
            this.chk_HarmonicWave_c.Size = new System.Drawing.Size(40, 19);
            this.chk_HarmonicWave_c.TabIndex = 8;
            this.chk_HarmonicWave_c.Text = "L3";
            this.chk_HarmonicWave_c.UseVisualStyleBackColor = true;
            // 
            // chk_HarmonicWave_b
            // 
            this.chk_HarmonicWave_b.AutoSize = true;
            this.chk_HarmonicWave_b.Checked = true;
            this.chk_HarmonicWave_b.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HarmonicWave_b.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_HarmonicWave_b.Location = new System.Drawing.Point(336, 5);
            this.chk_HarmonicWave_b.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chk_HarmonicWave_b.Name = "chk_HarmonicWave_b";
            this.chk_HarmonicWave_b.Size = new System.Drawing.Size(40, 19);
            this.chk_HarmonicWave_b.TabIndex = 4;
            this.chk_HarmonicWave_b.Text = "L2";
            this.chk_HarmonicWave_b.UseVisualStyleBackColor = true;
            // 
            // chk_HarmonicWave_I
            // 
            this.chk_HarmonicWave_I.AutoSize = true;
            this.chk_HarmonicWave_I.Checked = true;
            this.chk_HarmonicWave_I.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HarmonicWave_I.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_HarmonicWave_I.Location = new System.Drawing.Point(107, 5);
            this.chk_HarmonicWave_I.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chk_HarmonicWave_I.Name = "chk_HarmonicWave_I";
            this.chk_HarmonicWave_I.Size = new System.Drawing.Size(29, 19);
            this.chk_HarmonicWave_I.TabIndex = 7;
            this.chk_HarmonicWave_I.Text = "I";
            this.chk_HarmonicWave_I.UseVisualStyleBackColor = true;
            // 
            // chk_HarmonicWave_a
            // 
            this.chk_HarmonicWave_a.AutoSize = true;
            this.chk_HarmonicWave_a.Checked = true;
            this.chk_HarmonicWave_a.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HarmonicWave_a.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_HarmonicWave_a.Location = new System.Drawing.Point(295, 5);
            this.chk_HarmonicWave_a.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chk_HarmonicWave_a.Name = "chk_HarmonicWave_a";
            this.chk_HarmonicWave_a.Size = new System.Drawing.Size(40, 19);
            this.chk_HarmonicWave_a.TabIndex = 6;
            this.chk_HarmonicWave_a.Text = "L1";
            this.chk_HarmonicWave_a.UseVisualStyleBackColor = true;
            // 
            // chk_HarmonicWave_U
            // 
            this.chk_HarmonicWave_U.AutoSize = true;
            this.chk_HarmonicWave_U.Checked = true;
            this.chk_HarmonicWave_U.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HarmonicWave_U.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_HarmonicWave_U.Location = new System.Drawing.Point(65, 5);
            this.chk_HarmonicWave_U.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chk_HarmonicWave_U.Name = "chk_HarmonicWave_U";
            this.chk_HarmonicWave_U.Size = new System.Drawing.Size(35, 19);
            this.chk_HarmonicWave_U.TabIndex = 5;
            this.chk_HarmonicWave_U.Text = "U";
            this.chk_HarmonicWave_U.UseVisualStyleBackColor = true;
            // 
            // tp_Vectorgraph
            // 
            this.tp_Vectorgraph.BackColor = System.Drawing.Color.Transparent;
            this.tp_Vectorgraph.Controls.Add(this.panel_Vectorgraph);
            this.tp_Vectorgraph.Location = new System.Drawing.Point(4, 24);
            this.tp_Vectorgraph.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Vectorgraph.Name = "tp_Vectorgraph";
            this.tp_Vectorgraph.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Vectorgraph.Size = new System.Drawing.Size(967, 600);
            this.tp_Vectorgraph.TabIndex = 2;
            this.tp_Vectorgraph.Text = "矢量图";
            this.tp_Vectorgraph.UseVisualStyleBackColor = true;
            // 
            // panel_Vectorgraph
            // 
            this.panel_Vectorgraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Vectorgraph.BackColor = System.Drawing.Color.Transparent;
            this.panel_Vectorgraph.Controls.Add(this.panel1);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Ic);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Uc);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Ua);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Ib);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Ia);
            this.panel_Vectorgraph.Controls.Add(this.lbl_Vectorgraph_Ub);
            this.panel_Vectorgraph.Controls.Add(this.vectors1);
            this.panel_Vectorgraph.Location = new System.Drawing.Point(192, 55);
            this.panel_Vectorgraph.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Vectorgraph.Name = "panel_Vectorgraph";
            this.panel_Vectorgraph.Size = new System.Drawing.Size(592, 464);
            this.panel_Vectorgraph.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(441, 14);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 412);
            this.panel1.TabIndex = 9;
            // 
            // lbl_Vectorgraph_Ic
            // 
            this.lbl_Vectorgraph_Ic.AutoSize = true;
            this.lbl_Vectorgraph_Ic.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Ic.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Ic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Ic.Location = new System.Drawing.Point(477, 309);
            this.lbl_Vectorgraph_Ic.Name = "lbl_Vectorgraph_Ic";
            this.lbl_Vectorgraph_Ic.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Ic.TabIndex = 6;
            this.lbl_Vectorgraph_Ic.Text = "Ic:";
            // 
            // lbl_Vectorgraph_Uc
            // 
            this.lbl_Vectorgraph_Uc.AutoSize = true;
            this.lbl_Vectorgraph_Uc.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Uc.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Uc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Uc.Location = new System.Drawing.Point(477, 182);
            this.lbl_Vectorgraph_Uc.Name = "lbl_Vectorgraph_Uc";
            this.lbl_Vectorgraph_Uc.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Uc.TabIndex = 7;
            this.lbl_Vectorgraph_Uc.Text = "Uc:";
            // 
            // lbl_Vectorgraph_Ua
            // 
            this.lbl_Vectorgraph_Ua.AutoSize = true;
            this.lbl_Vectorgraph_Ua.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Ua.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Ua.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Ua.Location = new System.Drawing.Point(477, 112);
            this.lbl_Vectorgraph_Ua.Name = "lbl_Vectorgraph_Ua";
            this.lbl_Vectorgraph_Ua.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Ua.TabIndex = 8;
            this.lbl_Vectorgraph_Ua.Text = "Ua:";
            // 
            // lbl_Vectorgraph_Ib
            // 
            this.lbl_Vectorgraph_Ib.AutoSize = true;
            this.lbl_Vectorgraph_Ib.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Ib.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Ib.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Ib.Location = new System.Drawing.Point(477, 274);
            this.lbl_Vectorgraph_Ib.Name = "lbl_Vectorgraph_Ib";
            this.lbl_Vectorgraph_Ib.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Ib.TabIndex = 3;
            this.lbl_Vectorgraph_Ib.Text = "Ib:";
            // 
            // lbl_Vectorgraph_Ia
            // 
            this.lbl_Vectorgraph_Ia.AutoSize = true;
            this.lbl_Vectorgraph_Ia.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Ia.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Ia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Ia.Location = new System.Drawing.Point(477, 239);
            this.lbl_Vectorgraph_Ia.Name = "lbl_Vectorgraph_Ia";
            this.lbl_Vectorgraph_Ia.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Ia.TabIndex = 4;
            this.lbl_Vectorgraph_Ia.Text = "Ia:";
            // 
            // lbl_Vectorgraph_Ub
            // 
            this.lbl_Vectorgraph_Ub.AutoSize = true;
            this.lbl_Vectorgraph_Ub.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Vectorgraph_Ub.ForeColor = System.Drawing.Color.Black;
            this.lbl_Vectorgraph_Ub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vectorgraph_Ub.Location = new System.Drawing.Point(477, 148);
            this.lbl_Vectorgraph_Ub.Name = "lbl_Vectorgraph_Ub";
            this.lbl_Vectorgraph_Ub.Size = new System.Drawing.Size(32, 16);
            this.lbl_Vectorgraph_Ub.TabIndex = 5;
            this.lbl_Vectorgraph_Ub.Text = "Ub:";
            // 
            // vectors1
            // 
            this.vectors1.BackColor = System.Drawing.Color.Transparent;
            this.vectors1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vectors1.ConnectionModel = Vectors.ConnModel.ConnModel_3P4W;
            this.vectors1.DrawValue = false;
            this.vectors1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vectors1.Ia = 80F;
            this.vectors1.IaColor = System.Drawing.Color.Teal;
            this.vectors1.IaPhaseAngle = 60F;
            this.vectors1.Ib = 80F;
            this.vectors1.IbColor = System.Drawing.Color.Blue;
            this.vectors1.IbPhaseAngle = 180F;
            this.vectors1.Ic = 80F;
            this.vectors1.IcColor = System.Drawing.Color.DarkMagenta;
            this.vectors1.IcPhaseAngle = 300F;
            this.vectors1.IMax = 100F;
            this.vectors1.Location = new System.Drawing.Point(74, 76);
            this.vectors1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vectors1.Name = "vectors1";
            this.vectors1.Rect = new System.Drawing.Rectangle(0, 0, 328, 268);
            this.vectors1.Size = new System.Drawing.Size(328, 268);
            this.vectors1.TabIndex = 0;
            this.vectors1.Ua = 220F;
            this.vectors1.UaColor = System.Drawing.Color.DarkGoldenrod;
            this.vectors1.UaPhaseAngle = 0F;
            this.vectors1.Ub = 220F;
            this.vectors1.UbColor = System.Drawing.Color.Green;
            this.vectors1.UbPhaseAngle = 120F;
            this.vectors1.Uc = 220F;
            this.vectors1.UcColor = System.Drawing.Color.Red;
            this.vectors1.UcPhaseAngle = 240F;
            this.vectors1.UMax = 380F;
            this.vectors1.ValueUserLineColor = true;
            // 
            // tp_IO
            // 
            this.tp_IO.Controls.Add(this.groupBox2);
            this.tp_IO.Controls.Add(this.groupBox1);
            this.tp_IO.Controls.Add(this.fpDI);
            this.tp_IO.Controls.Add(this.fpIO1);
            this.tp_IO.Location = new System.Drawing.Point(4, 24);
            this.tp_IO.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_IO.Name = "tp_IO";
            this.tp_IO.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_IO.Size = new System.Drawing.Size(983, 632);
            this.tp_IO.TabIndex = 6;
            this.tp_IO.Text = "I/O";
            this.tp_IO.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.fp_DO);
            this.groupBox2.Location = new System.Drawing.Point(15, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 149);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // fp_DO
            // 
            this.fp_DO.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, NO.";
            this.fp_DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_DO.Location = new System.Drawing.Point(40, 41);
            this.fp_DO.Name = "fp_DO";
            this.fp_DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_DO_Sheet1});
            this.fp_DO.Size = new System.Drawing.Size(127, 64);
            this.fp_DO.TabIndex = 5;
            this.fp_DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_DO_Sheet1
            // 
            this.fp_DO_Sheet1.Reset();
            this.fp_DO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_DO_Sheet1.ColumnCount = 1;
            this.fp_DO_Sheet1.RowCount = 2;
            this.fp_DO_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DO_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fp_DO_Sheet1.Columns.Get(0).Label = "状态";
            this.fp_DO_Sheet1.Columns.Get(0).Width = 82F;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "#1";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "#2";
            this.fp_DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_DO_Sheet1.RowHeader.Columns.Get(0).Width = 41F;
            this.fp_DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fp_DI);
            this.groupBox1.Location = new System.Drawing.Point(15, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 149);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // fp_DI
            // 
            this.fp_DI.AccessibleDescription = "fp_DI, Sheet1, Row 0, Column 0, ";
            this.fp_DI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_DI.Location = new System.Drawing.Point(40, 44);
            this.fp_DI.Name = "fp_DI";
            this.fp_DI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_DI_Sheet1});
            this.fp_DI.Size = new System.Drawing.Size(210, 64);
            this.fp_DI.TabIndex = 2;
            this.fp_DI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_DI_Sheet1
            // 
            this.fp_DI_Sheet1.Reset();
            this.fp_DI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_DI_Sheet1.ColumnCount = 2;
            this.fp_DI_Sheet1.RowCount = 2;
            this.fp_DI_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DI_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DI_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DI_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fp_DI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fp_DI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲计数";
            this.fp_DI_Sheet1.Columns.Get(0).Label = "状态";
            this.fp_DI_Sheet1.Columns.Get(0).Width = 82F;
            this.fp_DI_Sheet1.Columns.Get(1).Label = "脉冲计数";
            this.fp_DI_Sheet1.Columns.Get(1).Width = 82F;
            this.fp_DI_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "#1";
            this.fp_DI_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "#2";
            this.fp_DI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_DI_Sheet1.RowHeader.Columns.Get(0).Width = 42F;
            this.fp_DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpDI
            // 
            this.fpDI.AccessibleDescription = "";
            this.fpDI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDI.Location = new System.Drawing.Point(433, 19);
            this.fpDI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpDI.Name = "fpDI";
            this.fpDI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDI_Sheet1});
            this.fpDI.Size = new System.Drawing.Size(139, 76);
            this.fpDI.TabIndex = 1;
            this.fpDI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDI.Visible = false;
            // 
            // fpDI_Sheet1
            // 
            this.fpDI_Sheet1.Reset();
            this.fpDI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpDI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDI_Sheet1.ColumnCount = 2;
            this.fpDI_Sheet1.RowCount = 2;
            this.fpDI_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpDI_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fpDI_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpDI_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpDI_Sheet1.Cells.Get(0, 1).Locked = true;
            this.fpDI_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpDI_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpDI_Sheet1.Cells.Get(1, 0).Locked = true;
            this.fpDI_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpDI_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpDI_Sheet1.Cells.Get(1, 1).Locked = true;
            this.fpDI_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpDI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "脉冲计数";
            this.fpDI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲对应数据量";
            this.fpDI_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpDI_Sheet1.Columns.Get(0).Label = "脉冲计数";
            this.fpDI_Sheet1.Columns.Get(0).Width = 100F;
            this.fpDI_Sheet1.Columns.Get(1).Label = "脉冲对应数据量";
            this.fpDI_Sheet1.Columns.Get(1).Width = 100F;
            this.fpDI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpDI_Sheet1.Rows.Get(0).Height = 24F;
            this.fpDI_Sheet1.Rows.Get(1).Height = 24F;
            this.fpDI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpIO1
            // 
            this.fpIO1.AccessibleDescription = "fpIO1, Sheet1, Row 0, Column 0, ";
            this.fpIO1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpIO1.Location = new System.Drawing.Point(498, 103);
            this.fpIO1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpIO1.Name = "fpIO1";
            this.fpIO1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpIO1_Sheet1});
            this.fpIO1.Size = new System.Drawing.Size(364, 96);
            this.fpIO1.TabIndex = 0;
            this.fpIO1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpIO1.Visible = false;
            // 
            // fpIO1_Sheet1
            // 
            this.fpIO1_Sheet1.Reset();
            this.fpIO1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpIO1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpIO1_Sheet1.ColumnCount = 5;
            this.fpIO1_Sheet1.ColumnHeader.RowCount = 2;
            this.fpIO1_Sheet1.RowCount = 16;
            this.fpIO1_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.fpIO1_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(0, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(0, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(0, 2).CellType = textCellType2;
            this.fpIO1_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(0, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(0, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(0, 3).CellType = textCellType3;
            this.fpIO1_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(0, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(0, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(0, 4).CellType = textCellType4;
            this.fpIO1_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(0, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(0, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(1, 0).CellType = textCellType5;
            this.fpIO1_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(1, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(1, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(1, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(1, 2).CellType = textCellType6;
            this.fpIO1_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(1, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(1, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(1, 3).CellType = textCellType7;
            this.fpIO1_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(1, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(1, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(1, 4).CellType = textCellType8;
            this.fpIO1_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(1, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(1, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(2, 0).CellType = textCellType9;
            this.fpIO1_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(2, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(2, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(2, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(2, 2).CellType = textCellType10;
            this.fpIO1_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(2, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(2, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(2, 3).CellType = textCellType11;
            this.fpIO1_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(2, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(2, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(2, 4).CellType = textCellType12;
            this.fpIO1_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(2, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(2, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(3, 0).CellType = textCellType13;
            this.fpIO1_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(3, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(3, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(3, 2).CellType = textCellType14;
            this.fpIO1_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(3, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(3, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(3, 3).CellType = textCellType15;
            this.fpIO1_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(3, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(3, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(3, 4).CellType = textCellType16;
            this.fpIO1_Sheet1.Cells.Get(3, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(3, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(3, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(4, 0).CellType = textCellType17;
            this.fpIO1_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(4, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(4, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(4, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(4, 2).CellType = textCellType18;
            this.fpIO1_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(4, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(4, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(4, 3).CellType = textCellType19;
            this.fpIO1_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(4, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(4, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(4, 4).CellType = textCellType20;
            this.fpIO1_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(4, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(4, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(5, 0).CellType = textCellType21;
            this.fpIO1_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(5, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(5, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(5, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(5, 2).CellType = textCellType22;
            this.fpIO1_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(5, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(5, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(5, 3).CellType = textCellType23;
            this.fpIO1_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(5, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(5, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(5, 4).CellType = textCellType24;
            this.fpIO1_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(5, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(5, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(6, 0).CellType = textCellType25;
            this.fpIO1_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(6, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(6, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(6, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(6, 2).CellType = textCellType26;
            this.fpIO1_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(6, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(6, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(6, 3).CellType = textCellType27;
            this.fpIO1_Sheet1.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(6, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(6, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(6, 4).CellType = textCellType28;
            this.fpIO1_Sheet1.Cells.Get(6, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(6, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(6, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(6, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(7, 0).CellType = textCellType29;
            this.fpIO1_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(7, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(7, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(7, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(7, 2).CellType = textCellType30;
            this.fpIO1_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(7, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(7, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(7, 3).CellType = textCellType31;
            this.fpIO1_Sheet1.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(7, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(7, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(7, 4).CellType = textCellType32;
            this.fpIO1_Sheet1.Cells.Get(7, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(7, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(7, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(7, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(8, 0).CellType = textCellType33;
            this.fpIO1_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(8, 0).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(8, 0).Value = "";
            this.fpIO1_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(8, 1).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(8, 2).CellType = textCellType34;
            this.fpIO1_Sheet1.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(8, 2).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(8, 2).Value = "";
            this.fpIO1_Sheet1.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(8, 3).CellType = textCellType35;
            this.fpIO1_Sheet1.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(8, 3).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(8, 3).Value = "";
            this.fpIO1_Sheet1.Cells.Get(8, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
            this.fpIO1_Sheet1.Cells.Get(8, 4).CellType = textCellType36;
            this.fpIO1_Sheet1.Cells.Get(8, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpIO1_Sheet1.Cells.Get(8, 4).Locked = true;
            this.fpIO1_Sheet1.Cells.Get(8, 4).Value = "";
            this.fpIO1_Sheet1.Cells.Get(8, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Top;
        }
    }
}
