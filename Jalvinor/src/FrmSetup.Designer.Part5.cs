using FarPoint.Win.Spread.CellType;

namespace Jalvinor
{
    public partial class FrmSetup
    {
        /// <summary>
        /// 节假日表第54-59行，费率类型，抄表日组和节假日组（不显示：抄表日在系统页第9行，节假日在fp_ExpenserateHoliday），
        /// 模拟量输出页tp_AO（fpAO 8行×6列：4个模块×2路），开关量输入页tp_DI（fpDI 19行×2列，这里设第0-7行）
        /// </summary>
        void InitializeComponentPart5()
        {
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(54, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_ExpenserateHoliday_Sheet1.Cells.Get(54, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // 第0列（固定节假日）只有20个，第55-59行也只读
            for (int i = 55; i < 60; i++)
            {
                TextCellType textCellType = new TextCellType();
                textCellType.ReadOnly = true;
                this.fp_ExpenserateHoliday_Sheet1.Cells.Get(i, 0).CellType = textCellType;
                this.fp_ExpenserateHoliday_Sheet1.Cells.Get(i, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                this.fp_ExpenserateHoliday_Sheet1.Cells.Get(i, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                this.fp_ExpenserateHoliday_Sheet1.Cells.Get(i, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                this.fp_ExpenserateHoliday_Sheet1.Cells.Get(i, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            }
            this.fp_ExpenserateHoliday_Sheet1.Columns.Get(0).Label = "固定节假日";
            this.fp_ExpenserateHoliday_Sheet1.Columns.Get(0).Width = 90F;
            this.fp_ExpenserateHoliday_Sheet1.Columns.Get(1).Label = "调整节假日";
            this.fp_ExpenserateHoliday_Sheet1.Columns.Get(1).Width = 90F;
            this.fp_ExpenserateHoliday_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_ExpenserateHoliday_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // lbl_RateType
            // 
            this.lbl_RateType.AutoSize = true;
            this.lbl_RateType.Location = new System.Drawing.Point(26, 30);
            this.lbl_RateType.Name = "lbl_RateType";
            this.lbl_RateType.Size = new System.Drawing.Size(53, 12);
            this.lbl_RateType.TabIndex = 10;
            this.lbl_RateType.Text = "费率类型";
            // 
            // cbo_RateType
            // 
            this.cbo_RateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_RateType.FormattingEnabled = true;
            this.cbo_RateType.Location = new System.Drawing.Point(85, 26);
            this.cbo_RateType.Name = "cbo_RateType";
            this.cbo_RateType.Size = new System.Drawing.Size(121, 20);
            this.cbo_RateType.TabIndex = 11;
            this.cbo_RateType.SelectedIndexChanged += new System.EventHandler(this.cbo_RateType_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_ReadTime);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.nud_day);
            this.groupBox2.Controls.Add(this.lbl_day);
            this.groupBox2.Controls.Add(this.nud_hour);
            this.groupBox2.Controls.Add(this.lbl_hour);
            this.groupBox2.Location = new System.Drawing.Point(26, 525);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 45);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "抄表日";
            this.groupBox2.Visible = false;
            // 
            // lbl_ReadTime
            // 
            this.lbl_ReadTime.AutoSize = true;
            this.lbl_ReadTime.Location = new System.Drawing.Point(10, 20);
            this.lbl_ReadTime.Name = "lbl_ReadTime";
            this.lbl_ReadTime.Size = new System.Drawing.Size(53, 12);
            this.lbl_ReadTime.TabIndex = 0;
            this.lbl_ReadTime.Text = "抄表时间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "每月";
            // 
            // nud_day
            // 
            this.nud_day.Location = new System.Drawing.Point(120, 16);
            this.nud_day.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nud_day.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_day.Name = "nud_day";
            this.nud_day.Size = new System.Drawing.Size(50, 21);
            this.nud_day.TabIndex = 2;
            this.nud_day.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_day
            // 
            this.lbl_day.AutoSize = true;
            this.lbl_day.Location = new System.Drawing.Point(175, 20);
            this.lbl_day.Name = "lbl_day";
            this.lbl_day.Size = new System.Drawing.Size(17, 12);
            this.lbl_day.TabIndex = 3;
            this.lbl_day.Text = "日";
            // 
            // nud_hour
            // 
            this.nud_hour.Location = new System.Drawing.Point(210, 16);
            this.nud_hour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nud_hour.Name = "nud_hour";
            this.nud_hour.Size = new System.Drawing.Size(50, 21);
            this.nud_hour.TabIndex = 4;
            // 
            // lbl_hour
            // 
            this.lbl_hour.AutoSize = true;
            this.lbl_hour.Location = new System.Drawing.Point(265, 20);
            this.lbl_hour.Name = "lbl_hour";
            this.lbl_hour.Size = new System.Drawing.Size(17, 12);
            this.lbl_hour.TabIndex = 5;
            this.lbl_hour.Text = "时";
            // 
            // gb_RateHoliday
            // 
            this.gb_RateHoliday.Controls.Add(this.rdo_RateHoliday_Fixed);
            this.gb_RateHoliday.Controls.Add(this.lst_RateHoliday_Public);
            this.gb_RateHoliday.Controls.Add(this.rdo_RateHoliday_Adjust);
            this.gb_RateHoliday.Controls.Add(this.lst_RateHoliday_Adjust);
            this.gb_RateHoliday.Controls.Add(this.dtp_RateHoliday);
            this.gb_RateHoliday.Controls.Add(this.btn_RateHoliday);
            this.gb_RateHoliday.Location = new System.Drawing.Point(370, 66);
            this.gb_RateHoliday.Name = "gb_RateHoliday";
            this.gb_RateHoliday.Size = new System.Drawing.Size(300, 300);
            this.gb_RateHoliday.TabIndex = 13;
            this.gb_RateHoliday.TabStop = false;
            this.gb_RateHoliday.Text = "节假日";
            this.gb_RateHoliday.Visible = false;
            // 
            // rdo_RateHoliday_Fixed
            // 
            this.rdo_RateHoliday_Fixed.AutoSize = true;
            this.rdo_RateHoliday_Fixed.Checked = true;
            this.rdo_RateHoliday_Fixed.Location = new System.Drawing.Point(15, 20);
            this.rdo_RateHoliday_Fixed.Name = "rdo_RateHoliday_Fixed";
            this.rdo_RateHoliday_Fixed.Size = new System.Drawing.Size(83, 16);
            this.rdo_RateHoliday_Fixed.TabIndex = 0;
            this.rdo_RateHoliday_Fixed.TabStop = true;
            this.rdo_RateHoliday_Fixed.Text = "固定节假日";
            this.rdo_RateHoliday_Fixed.UseVisualStyleBackColor = true;
            // 
            // lst_RateHoliday_Public
            // 
            this.lst_RateHoliday_Public.FormattingEnabled = true;
            this.lst_RateHoliday_Public.ItemHeight = 12;
            this.lst_RateHoliday_Public.Location = new System.Drawing.Point(15, 42);
            this.lst_RateHoliday_Public.Name = "lst_RateHoliday_Public";
            this.lst_RateHoliday_Public.Size = new System.Drawing.Size(125, 208);
            this.lst_RateHoliday_Public.TabIndex = 1;
            this.lst_RateHoliday_Public.DoubleClick += new System.EventHandler(this.lst_RateHoliday_Public_DoubleClick);
            // 
            // rdo_RateHoliday_Adjust
            // 
            this.rdo_RateHoliday_Adjust.AutoSize = true;
            this.rdo_RateHoliday_Adjust.Location = new System.Drawing.Point(160, 20);
            this.rdo_RateHoliday_Adjust.Name = "rdo_RateHoliday_Adjust";
            this.rdo_RateHoliday_Adjust.Size = new System.Drawing.Size(83, 16);
            this.rdo_RateHoliday_Adjust.TabIndex = 2;
            this.rdo_RateHoliday_Adjust.Text = "调整节假日";
            this.rdo_RateHoliday_Adjust.UseVisualStyleBackColor = true;
            // 
            // lst_RateHoliday_Adjust
            // 
            this.lst_RateHoliday_Adjust.FormattingEnabled = true;
            this.lst_RateHoliday_Adjust.ItemHeight = 12;
            this.lst_RateHoliday_Adjust.Location = new System.Drawing.Point(160, 42);
            this.lst_RateHoliday_Adjust.Name = "lst_RateHoliday_Adjust";
            this.lst_RateHoliday_Adjust.Size = new System.Drawing.Size(125, 208);
            this.lst_RateHoliday_Adjust.TabIndex = 3;
            this.lst_RateHoliday_Adjust.DoubleClick += new System.EventHandler(this.lst_RateHoliday_Adjust_DoubleClick);
            // 
            // dtp_RateHoliday
            // 
            this.dtp_RateHoliday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_RateHoliday.Location = new System.Drawing.Point(15, 265);
            this.dtp_RateHoliday.Name = "dtp_RateHoliday";
            this.dtp_RateHoliday.Size = new System.Drawing.Size(125, 21);
            this.dtp_RateHoliday.TabIndex = 4;
            // 
            // btn_RateHoliday
            // 
            this.btn_RateHoliday.Location = new System.Drawing.Point(160, 263);
            this.btn_RateHoliday.Name = "btn_RateHoliday";
            this.btn_RateHoliday.Size = new System.Drawing.Size(75, 25);
            this.btn_RateHoliday.TabIndex = 5;
            this.btn_RateHoliday.Text = "添加";
            this.btn_RateHoliday.UseVisualStyleBackColor = true;
            this.btn_RateHoliday.Click += new System.EventHandler(this.btn_RateHoliday_Click);
            // 
            // tp_AO
            // 
            this.tp_AO.Controls.Add(this.fpAO);
            this.tp_AO.Location = new System.Drawing.Point(4, 22);
            this.tp_AO.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_AO.Name = "tp_AO";
            this.tp_AO.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_AO.Size = new System.Drawing.Size(942, 573);
            this.tp_AO.TabIndex = 4;
            this.tp_AO.Text = "模拟量输出";
            this.tp_AO.UseVisualStyleBackColor = true;
            // 
            // fpAO
            // 
            this.fpAO.AccessibleDescription = "fpAO, Sheet1, Row 0, Column 0, ";
            this.fpAO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpAO.Location = new System.Drawing.Point(9, 23);
            this.fpAO.Name = "fpAO";
            this.fpAO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {this.fpAO_Sheet1});
            this.fpAO.Size = new System.Drawing.Size(589, 229);
            this.fpAO.TabIndex = 0;
            this.fpAO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpAO.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpAO_ComboSelChange);
            // 
            // fpAO_Sheet1：第0列输出参数（序号0-27，AOShow按序号定单位和小数位），第1列输出类型（AOShow设置），
            // 第2列零点，第3列中间值，第4列满度，第5列单位
            // 
            this.fpAO_Sheet1.Reset();
            this.fpAO_Sheet1.SheetName = "Sheet1";
            this.fpAO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpAO_Sheet1.ColumnCount = 6;
            this.fpAO_Sheet1.RowCount = 8;
            this.fpAO_Sheet1.RowHeader.ColumnCount = 2;
            for (int i = 0; i < 8; i++)
            {
                ComboBoxCellType aoItemCellType = new ComboBoxCellType();
                aoItemCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
                aoItemCellType.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
                aoItemCellType.Items = new string[] { "OFF", "V1", "V2", "V3", "U12", "U23", "U31", "I1", "I2", "I3", "In", "P1", "P2", "P3", "P", "Q1", "Q2", "Q3", "Q", "S1", "S2", "S3", "S", "PF1", "PF2", "PF3", "PF", "F" };
                aoItemCellType.MaxDrop = 20;
                this.fpAO_Sheet1.Cells.Get(i, 0).CellType = aoItemCellType;
                this.fpAO_Sheet1.Cells.Get(i, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                this.fpAO_Sheet1.Cells.Get(i, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                this.fpAO_Sheet1.RowHeader.Cells.Get(i, 1).Value = (i % 2 + 1).ToString();
                this.fpAO_Sheet1.Rows.Get(i).Height = 25F;
            }
            for (int i = 0; i < 4; i++)
            {
                this.fpAO_Sheet1.RowHeader.Cells.Get(2 * i, 0).RowSpan = 2;
                this.fpAO_Sheet1.RowHeader.Cells.Get(2 * i, 0).Value = "X" + (i + 1).ToString();
                this.fpAO_Sheet1.RowHeader.Cells.Get(2 * i, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            }
            this.fpAO_Sheet1.Columns.Get(0).Label = "输出参数";
            this.fpAO_Sheet1.Columns.Get(0).Width = 130F;
            this.fpAO_Sheet1.Columns.Get(1).Label = "输出类型";
            this.fpAO_Sheet1.Columns.Get(1).Width = 90F;
            this.fpAO_Sheet1.Columns.Get(2).Label = "零点";
            this.fpAO_Sheet1.Columns.Get(2).Width = 70F;
            this.fpAO_Sheet1.Columns.Get(3).Label = "中间值";
            this.fpAO_Sheet1.Columns.Get(3).Width = 70F;
            this.fpAO_Sheet1.Columns.Get(4).Label = "满度";
            this.fpAO_Sheet1.Columns.Get(4).Width = 70F;
            this.fpAO_Sheet1.Columns.Get(5).Label = "单位";
            this.fpAO_Sheet1.Columns.Get(5).Width = 40F;
            this.fpAO_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;
            this.fpAO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpAO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_DI
            // 
            this.tp_DI.Controls.Add(this.label1);
            this.tp_DI.Controls.Add(this.nud_DIDelay);
            this.tp_DI.Controls.Add(this.lbl_didelay);
            this.tp_DI.Controls.Add(this.fpDI);
            this.tp_DI.Location = new System.Drawing.Point(4, 22);
            this.tp_DI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_DI.Name = "tp_DI";
            this.tp_DI.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_DI.Size = new System.Drawing.Size(942, 573);
            this.tp_DI.TabIndex = 5;
            this.tp_DI.Text = "开关量输入";
            this.tp_DI.UseVisualStyleBackColor = true;
            // 
            // fpDI
            // 
            this.fpDI.AccessibleDescription = "fpDI, Sheet1, Row 0, Column 0, ";
            this.fpDI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDI.Location = new System.Drawing.Point(9, 23);
            this.fpDI.Name = "fpDI";
            this.fpDI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {this.fpDI_Sheet1});
            this.fpDI.Size = new System.Drawing.Size(359, 479);
            this.fpDI.TabIndex = 0;
            this.fpDI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDI.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpDI_ComboSelChange);
            // 
            // fpDI_Sheet1：第0-17行开关量（第0-1行本机，第2-17行模块X1-X4各4路），第18行延时（InitializeComponentPart6）
            // 
            this.fpDI_Sheet1.Reset();
            this.fpDI_Sheet1.SheetName = "Sheet1";
            this.fpDI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDI_Sheet1.ColumnCount = 2;
            this.fpDI_Sheet1.RowCount = 19;
            this.fpDI_Sheet1.RowHeader.ColumnCount = 2;
            for (int i = 0; i < 8; i++)
            {
                ComboBoxCellType diCellType = new ComboBoxCellType();
                diCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
                diCellType.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
                diCellType.ItemData = new string[] {"0", "1", "2", "3"};
                diCellType.Items = new string[] {"0:状态检测", "1:脉冲计数", "2:备用电能", "3:复费率"};
                diCellType.MaxDrop = 2;
                this.fpDI_Sheet1.Cells.Get(i, 0).CellType = diCellType;
                this.fpDI_Sheet1.Cells.Get(i, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                // 第7行的垂直对齐在InitializeComponentPart6
                if (i < 7)
                    this.fpDI_Sheet1.Cells.Get(i, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            }
        }
    }
}
