namespace Jalvinor
{
    public partial class FrmTorterix700Show
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart10()
        {
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType3 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType4 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType5 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType6 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType7 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(9, 0).Value = "欠流记录次数\r\n";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRecordLog_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMeterRecordLog_Sheet1.RowHeader.Columns.Get(0).Width = 232F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(0).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(0).Label = "仪表上电记录";
            this.fpMeterRecordLog_Sheet1.Rows.Get(1).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(1).Label = "仪表断电记录\r\n";
            this.fpMeterRecordLog_Sheet1.Rows.Get(2).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(2).Label = "参数修改记录";
            this.fpMeterRecordLog_Sheet1.Rows.Get(3).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(3).Label = "需量复位记录";
            this.fpMeterRecordLog_Sheet1.Rows.Get(4).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(4).Label = "电能清除记录";
            this.fpMeterRecordLog_Sheet1.Rows.Get(5).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(5).Label = "SOE事件记录次数";
            this.fpMeterRecordLog_Sheet1.Rows.Get(6).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(6).Label = "过压记录次数";
            this.fpMeterRecordLog_Sheet1.Rows.Get(7).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(7).Label = "欠压记录次数";
            this.fpMeterRecordLog_Sheet1.Rows.Get(8).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(8).Label = "过流记录次数";
            this.fpMeterRecordLog_Sheet1.Rows.Get(9).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(9).Label = "欠流记录次数\r\n";
            this.fpMeterRecordLog_Sheet1.Rows.Get(10).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(11).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(12).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(13).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(14).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(15).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(16).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(17).Height = 24F;
            this.fpMeterRecordLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpMeterRunInfo.AccessibleDescription = "fpMeterRunInfo, Sheet1, Row 0, Column 0, ";
            this.fpMeterRunInfo.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMeterRunInfo.Location = new System.Drawing.Point(15, 16);
            this.fpMeterRunInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpMeterRunInfo.Name = "fpMeterRunInfo";
            this.fpMeterRunInfo.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMeterRunInfo_Sheet1});
            this.fpMeterRunInfo.Size = new System.Drawing.Size(270, 292);
            this.fpMeterRunInfo.TabIndex = 2;
            this.fpMeterRunInfo.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMeterRunInfo_Sheet1.Reset();
            this.fpMeterRunInfo_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpMeterRunInfo_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMeterRunInfo_Sheet1.ColumnCount = 1;
            this.fpMeterRunInfo_Sheet1.RowCount = 12;
            this.fpMeterRunInfo_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpMeterRunInfo_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(4, 0).Locked = true;
            this.fpMeterRunInfo_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fpMeterRunInfo_Sheet1.ColumnHeader.Visible = false;
            this.fpMeterRunInfo_Sheet1.Columns.Get(0).Label = " ";
            this.fpMeterRunInfo_Sheet1.Columns.Get(0).Width = 86F;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(0, 0).Value = "电压相序状态";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(1, 0).Value = "频率状态";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(2, 0).Value = "电压信号";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(3, 0).Value = "仪表运行时间";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(4, 0).Value = "负荷运行时间";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(5, 0).Value = "电流相序状态";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(6, 0).Value = "电压高报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(7, 0).Value = "电压低报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(8, 0).Value = "电流高报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(9, 0).Value = "电流低报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(10, 0).Value = "有功功率高报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.RowHeader.Cells.Get(11, 0).Value = "有功功率低报警";
            this.fpMeterRunInfo_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMeterRunInfo_Sheet1.RowHeader.Columns.Get(0).Width = 180F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(0).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(0).Label = "电压相序状态";
            this.fpMeterRunInfo_Sheet1.Rows.Get(0).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(1).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(1).Label = "频率状态";
            this.fpMeterRunInfo_Sheet1.Rows.Get(1).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(2).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(2).Label = "电压信号";
            this.fpMeterRunInfo_Sheet1.Rows.Get(2).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(3).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(3).Label = "仪表运行时间";
            this.fpMeterRunInfo_Sheet1.Rows.Get(3).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(4).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(4).Label = "负荷运行时间";
            this.fpMeterRunInfo_Sheet1.Rows.Get(4).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(5).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRunInfo_Sheet1.Rows.Get(5).Label = "电流相序状态";
            this.fpMeterRunInfo_Sheet1.Rows.Get(5).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(6).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(6).Label = "电压高报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(6).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(7).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(7).Label = "电压低报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(7).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(8).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(8).Label = "电流高报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(8).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(9).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(9).Label = "电流低报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(9).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(10).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(10).Label = "有功功率高报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(10).Locked = true;
            this.fpMeterRunInfo_Sheet1.Rows.Get(11).Height = 24F;
            this.fpMeterRunInfo_Sheet1.Rows.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMeterRunInfo_Sheet1.Rows.Get(11).Label = "有功功率低报警";
            this.fpMeterRunInfo_Sheet1.Rows.Get(11).Locked = true;
            this.fpMeterRunInfo_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(712, 272);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(150, 29);
            this.button8.TabIndex = 3;
            this.button8.Text = "广播清除记录(不要)";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            // 
            // btn_Reset_EventLog
            // 
            this.btn_Reset_EventLog.Location = new System.Drawing.Point(712, 128);
            this.btn_Reset_EventLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_EventLog.Name = "btn_Reset_EventLog";
            this.btn_Reset_EventLog.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_EventLog.TabIndex = 3;
            this.btn_Reset_EventLog.Text = "复位事件记录";
            this.btn_Reset_EventLog.UseVisualStyleBackColor = true;
            this.btn_Reset_EventLog.Visible = false;
            this.btn_Reset_EventLog.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_All
            // 
            this.btn_Reset_All.Location = new System.Drawing.Point(712, 236);
            this.btn_Reset_All.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_All.Name = "btn_Reset_All";
            this.btn_Reset_All.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_All.TabIndex = 3;
            this.btn_Reset_All.Text = "复位上述所有记录";
            this.btn_Reset_All.UseVisualStyleBackColor = true;
            this.btn_Reset_All.Visible = false;
            this.btn_Reset_All.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_MaxValue
            // 
            this.btn_Reset_MaxValue.Location = new System.Drawing.Point(712, 91);
            this.btn_Reset_MaxValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_MaxValue.Name = "btn_Reset_MaxValue";
            this.btn_Reset_MaxValue.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_MaxValue.TabIndex = 3;
            this.btn_Reset_MaxValue.Text = "复位最大值";
            this.btn_Reset_MaxValue.UseVisualStyleBackColor = true;
            this.btn_Reset_MaxValue.Visible = false;
            this.btn_Reset_MaxValue.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_WarningLog
            // 
            this.btn_Reset_WarningLog.Location = new System.Drawing.Point(712, 200);
            this.btn_Reset_WarningLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_WarningLog.Name = "btn_Reset_WarningLog";
            this.btn_Reset_WarningLog.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_WarningLog.TabIndex = 3;
            this.btn_Reset_WarningLog.Text = "复位报警记录";
            this.btn_Reset_WarningLog.UseVisualStyleBackColor = true;
            this.btn_Reset_WarningLog.Visible = false;
            this.btn_Reset_WarningLog.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_Demand
            // 
            this.btn_Reset_Demand.Location = new System.Drawing.Point(712, 55);
            this.btn_Reset_Demand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_Demand.Name = "btn_Reset_Demand";
            this.btn_Reset_Demand.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_Demand.TabIndex = 3;
            this.btn_Reset_Demand.Text = "复位需量";
            this.btn_Reset_Demand.UseVisualStyleBackColor = true;
            this.btn_Reset_Demand.Visible = false;
            this.btn_Reset_Demand.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_SOELog
            // 
            this.btn_Reset_SOELog.Location = new System.Drawing.Point(712, 164);
            this.btn_Reset_SOELog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_SOELog.Name = "btn_Reset_SOELog";
            this.btn_Reset_SOELog.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_SOELog.TabIndex = 3;
            this.btn_Reset_SOELog.Text = "复位SOE记录";
            this.btn_Reset_SOELog.UseVisualStyleBackColor = true;
            this.btn_Reset_SOELog.Visible = false;
            this.btn_Reset_SOELog.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Reset_EE
            // 
            this.btn_Reset_EE.Location = new System.Drawing.Point(712, 19);
            this.btn_Reset_EE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Reset_EE.Name = "btn_Reset_EE";
            this.btn_Reset_EE.Size = new System.Drawing.Size(150, 29);
            this.btn_Reset_EE.TabIndex = 3;
            this.btn_Reset_EE.Text = "复位电能";
            this.btn_Reset_EE.UseVisualStyleBackColor = true;
            this.btn_Reset_EE.Visible = false;
            this.btn_Reset_EE.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // tp_module
            // 
            this.tp_module.Controls.Add(this.pal_Module4);
            this.tp_module.Controls.Add(this.pal_Module3);
            this.tp_module.Controls.Add(this.pal_Module2);
            this.tp_module.Controls.Add(this.pal_Module1);
            this.tp_module.Location = new System.Drawing.Point(4, 24);
            this.tp_module.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_module.Name = "tp_module";
            this.tp_module.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_module.Size = new System.Drawing.Size(983, 632);
            this.tp_module.TabIndex = 10;
            this.tp_module.Text = "模块状态";
            this.tp_module.UseVisualStyleBackColor = true;
            // 
            // pal_Module4
            // 
            this.pal_Module4.Controls.Add(this.lbl_Module4);
            this.pal_Module4.Controls.Add(this.tc_Module4);
            this.pal_Module4.Location = new System.Drawing.Point(463, 246);
            this.pal_Module4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pal_Module4.Name = "pal_Module4";
            this.pal_Module4.Size = new System.Drawing.Size(449, 231);
            this.pal_Module4.TabIndex = 3;
            this.pal_Module4.Visible = false;
            // 
            // lbl_Module4
            // 
            this.lbl_Module4.AutoSize = true;
            this.lbl_Module4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Module4.Location = new System.Drawing.Point(203, 6);
            this.lbl_Module4.Name = "lbl_Module4";
            this.lbl_Module4.Size = new System.Drawing.Size(69, 24);
            this.lbl_Module4.TabIndex = 3;
            this.lbl_Module4.Text = "label4";
            // 
            // tc_Module4
            // 
            this.tc_Module4.Controls.Add(this.tp_M4_DI);
            this.tc_Module4.Controls.Add(this.tp_M4_DO);
            this.tc_Module4.Controls.Add(this.tp_M4_AO);
            this.tc_Module4.Controls.Add(this.tp_M4_AI);
            this.tc_Module4.Controls.Add(this.tp_M4_PT);
            this.tc_Module4.Controls.Add(this.tp_M4_ETH);
            this.tc_Module4.Controls.Add(this.tp_M4_DP);
            this.tc_Module4.Controls.Add(this.tp_M4_WIFI);
            this.tc_Module4.Controls.Add(this.tp_M4_GPRS);
            this.tc_Module4.Controls.Add(this.tp_M4_485);
            this.tc_Module4.Location = new System.Drawing.Point(6, 18);
            this.tc_Module4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tc_Module4.Name = "tc_Module4";
            this.tc_Module4.SelectedIndex = 0;
            this.tc_Module4.Size = new System.Drawing.Size(421, 212);
            this.tc_Module4.TabIndex = 4;
            // 
            // tp_M4_DI
            // 
            this.tp_M4_DI.Controls.Add(this.fpM4DI);
            this.tp_M4_DI.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DI.Name = "tp_M4_DI";
            this.tp_M4_DI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DI.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_DI.TabIndex = 0;
            this.tp_M4_DI.Text = "开关量输入";
            this.tp_M4_DI.UseVisualStyleBackColor = true;
            // 
            // fpM4DI
            // 
            this.fpM4DI.AccessibleDescription = "fpM4DI, Sheet1, Row 0, Column 0, ";
            this.fpM4DI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4DI.Location = new System.Drawing.Point(20, 24);
            this.fpM4DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4DI.Name = "fpM4DI";
            this.fpM4DI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4DI_Sheet1});
            this.fpM4DI.Size = new System.Drawing.Size(273, 104);
            this.fpM4DI.TabIndex = 3;
            this.fpM4DI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4DI_Sheet1
            // 
            this.fpM4DI_Sheet1.Reset();
            this.fpM4DI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4DI_Sheet1.ColumnCount = 2;
            this.fpM4DI_Sheet1.RowCount = 4;
            this.fpM4DI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fpM4DI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲计数";
            this.fpM4DI_Sheet1.Columns.Get(0).Label = "状态";
            this.fpM4DI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM4DI_Sheet1.Columns.Get(1).Label = "脉冲计数";
            this.fpM4DI_Sheet1.Columns.Get(1).Width = 100F;
            this.fpM4DI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X4-DI1";
            this.fpM4DI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X4-DI2";
            this.fpM4DI_Sheet1.RowHeader.Cells.Get(2, 0).Value = "X4-DI3";
            this.fpM4DI_Sheet1.RowHeader.Cells.Get(3, 0).Value = "X4-DI4";
            this.fpM4DI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4DI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM4DI_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(0).Label = "X4-DI1";
            this.fpM4DI_Sheet1.Rows.Get(0).Locked = true;
            this.fpM4DI_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(1).Label = "X4-DI2";
            this.fpM4DI_Sheet1.Rows.Get(1).Locked = true;
            this.fpM4DI_Sheet1.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(2).Label = "X4-DI3";
            this.fpM4DI_Sheet1.Rows.Get(2).Locked = true;
            this.fpM4DI_Sheet1.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4DI_Sheet1.Rows.Get(3).Label = "X4-DI4";
            this.fpM4DI_Sheet1.Rows.Get(3).Locked = true;
            this.fpM4DI_Sheet1.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_DO
            // 
            this.tp_M4_DO.Controls.Add(this.fpM4DO);
            this.tp_M4_DO.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DO.Name = "tp_M4_DO";
            this.tp_M4_DO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DO.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_DO.TabIndex = 1;
            this.tp_M4_DO.Text = "继电器输出";
            this.tp_M4_DO.UseVisualStyleBackColor = true;
            // 
            // fpM4DO
            // 
            this.fpM4DO.AccessibleDescription = "fpM4DO, Sheet1, Row 0, Column 0, ";
            this.fpM4DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4DO.Location = new System.Drawing.Point(20, 24);
            this.fpM4DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4DO.Name = "fpM4DO";
            this.fpM4DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4DO_Sheet1});
            this.fpM4DO.Size = new System.Drawing.Size(173, 44);
            this.fpM4DO.TabIndex = 5;
            this.fpM4DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4DO_Sheet1
            // 
            this.fpM4DO_Sheet1.Reset();
            this.fpM4DO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4DO_Sheet1.ColumnCount = 1;
            this.fpM4DO_Sheet1.RowCount = 2;
            this.fpM4DO_Sheet1.ColumnHeader.Visible = false;
            this.fpM4DO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM4DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X4-DO1";
            this.fpM4DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X4-DO2";
            this.fpM4DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4DO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM4DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_AO
            // 
            this.tp_M4_AO.Controls.Add(this.fpM4AO);
            this.tp_M4_AO.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_AO.Name = "tp_M4_AO";
            this.tp_M4_AO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_AO.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_AO.TabIndex = 2;
            this.tp_M4_AO.Text = "模拟量输出";
            this.tp_M4_AO.UseVisualStyleBackColor = true;
            // 
            // fpM4AO
            // 
            this.fpM4AO.AccessibleDescription = "fpM4AO, Sheet1, Row 0, Column 0, ";
            this.fpM4AO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4AO.Location = new System.Drawing.Point(20, 24);
            this.fpM4AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4AO.Name = "fpM4AO";
            this.fpM4AO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4AO_Sheet1});
            this.fpM4AO.Size = new System.Drawing.Size(173, 44);
            this.fpM4AO.TabIndex = 4;
            this.fpM4AO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4AO_Sheet1
            // 
            this.fpM4AO_Sheet1.Reset();
            this.fpM4AO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4AO_Sheet1.ColumnCount = 1;
            this.fpM4AO_Sheet1.RowCount = 2;
            this.fpM4AO_Sheet1.ColumnHeader.Visible = false;
            this.fpM4AO_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4AO_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4AO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM4AO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X4-AO1";
            this.fpM4AO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X4-AO2";
            this.fpM4AO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4AO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM4AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_AI
            // 
            this.tp_M4_AI.Controls.Add(this.fpM4AI);
            this.tp_M4_AI.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_AI.Name = "tp_M4_AI";
            this.tp_M4_AI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_AI.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_AI.TabIndex = 3;
            this.tp_M4_AI.Text = "模拟量输入";
            this.tp_M4_AI.UseVisualStyleBackColor = true;
            // 
            // fpM4AI
            // 
            this.fpM4AI.AccessibleDescription = "fpM4AI, Sheet1, Row 0, Column 0, ";
            this.fpM4AI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4AI.Location = new System.Drawing.Point(20, 24);
            this.fpM4AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4AI.Name = "fpM4AI";
            this.fpM4AI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4AI_Sheet1});
            this.fpM4AI.Size = new System.Drawing.Size(173, 44);
            this.fpM4AI.TabIndex = 5;
            this.fpM4AI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4AI_Sheet1
            // 
            this.fpM4AI_Sheet1.Reset();
            this.fpM4AI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4AI_Sheet1.ColumnCount = 1;
            this.fpM4AI_Sheet1.RowCount = 2;
            this.fpM4AI_Sheet1.ColumnHeader.Visible = false;
            this.fpM4AI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM4AI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X4-AI1";
            this.fpM4AI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X4-AI2";
            this.fpM4AI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4AI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM4AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_PT
            // 
            this.tp_M4_PT.Controls.Add(this.fpM4PT);
            this.tp_M4_PT.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_PT.Name = "tp_M4_PT";
            this.tp_M4_PT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_PT.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_PT.TabIndex = 4;
            this.tp_M4_PT.Text = "温度";
            this.tp_M4_PT.UseVisualStyleBackColor = true;
            // 
            // fpM4PT
            // 
            this.fpM4PT.AccessibleDescription = "fpM4PT, Sheet1, Row 0, Column 0, ";
            this.fpM4PT.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4PT.Location = new System.Drawing.Point(20, 24);
            this.fpM4PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4PT.Name = "fpM4PT";
            this.fpM4PT.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4PT_Sheet1});
            this.fpM4PT.Size = new System.Drawing.Size(173, 44);
            this.fpM4PT.TabIndex = 6;
            this.fpM4PT.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4PT_Sheet1
            // 
            this.fpM4PT_Sheet1.Reset();
            this.fpM4PT_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4PT_Sheet1.ColumnCount = 1;
            this.fpM4PT_Sheet1.RowCount = 2;
            this.fpM4PT_Sheet1.ColumnHeader.Visible = false;
            this.fpM4PT_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM4PT_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM4PT_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM4PT_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X4-PT1";
            this.fpM4PT_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X4-PT2";
            this.fpM4PT_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4PT_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM4PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_ETH
            // 
            this.tp_M4_ETH.Controls.Add(this.fpM4ETH);
            this.tp_M4_ETH.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_ETH.Name = "tp_M4_ETH";
            this.tp_M4_ETH.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_ETH.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_ETH.TabIndex = 5;
            this.tp_M4_ETH.Text = "以太网";
            this.tp_M4_ETH.UseVisualStyleBackColor = true;
            // 
            // fpM4ETH
            // 
            this.fpM4ETH.AccessibleDescription = "fpM4ETH, Sheet1, Row 0, Column 0, ";
            this.fpM4ETH.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4ETH.Location = new System.Drawing.Point(20, 24);
            this.fpM4ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4ETH.Name = "fpM4ETH";
            this.fpM4ETH.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4ETH_Sheet1});
            this.fpM4ETH.Size = new System.Drawing.Size(186, 84);
            this.fpM4ETH.TabIndex = 1;
            this.fpM4ETH.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4ETH_Sheet1
            // 
            this.fpM4ETH_Sheet1.Reset();
            this.fpM4ETH_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4ETH_Sheet1.ColumnCount = 1;
            this.fpM4ETH_Sheet1.RowCount = 4;
            comboBoxCellType1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType1.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType1.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType1.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM4ETH_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType1;
            this.fpM4ETH_Sheet1.Cells.Get(0, 0).Locked = true;
            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType2.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType2.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType2.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM4ETH_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType2;
            this.fpM4ETH_Sheet1.Cells.Get(1, 0).Locked = true;
            comboBoxCellType3.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType3.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType3.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType3.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM4ETH_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType3;
            this.fpM4ETH_Sheet1.Cells.Get(2, 0).Locked = true;
            comboBoxCellType4.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType4.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType4.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType4.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM4ETH_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType4;
            this.fpM4ETH_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpM4ETH_Sheet1.ColumnHeader.Visible = false;
            this.fpM4ETH_Sheet1.Columns.Get(0).Width = 110F;
            this.fpM4ETH_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Socket1";
            this.fpM4ETH_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Socket2";
            this.fpM4ETH_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Socket3";
            this.fpM4ETH_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Socket4";
            this.fpM4ETH_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4ETH_Sheet1.RowHeader.Columns.Get(0).Width = 72F;
            this.fpM4ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_DP
            // 
            this.tp_M4_DP.Controls.Add(this.lbl_M4DP);
            this.tp_M4_DP.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_DP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DP.Name = "tp_M4_DP";
            this.tp_M4_DP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_DP.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_DP.TabIndex = 6;
            this.tp_M4_DP.Text = "Profibus";
            this.tp_M4_DP.UseVisualStyleBackColor = true;
            // 
            // lbl_M4DP
            // 
            this.lbl_M4DP.AutoSize = true;
            this.lbl_M4DP.Location = new System.Drawing.Point(17, 24);
            this.lbl_M4DP.Name = "lbl_M4DP";
            this.lbl_M4DP.Size = new System.Drawing.Size(41, 15);
            this.lbl_M4DP.TabIndex = 1;
            this.lbl_M4DP.Text = "label1";
            // 
            // tp_M4_WIFI
            // 
            this.tp_M4_WIFI.Controls.Add(this.lbl_M4WIFI);
            this.tp_M4_WIFI.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_WIFI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_WIFI.Name = "tp_M4_WIFI";
            this.tp_M4_WIFI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_WIFI.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_WIFI.TabIndex = 7;
            this.tp_M4_WIFI.Text = "Wi-Fi";
            this.tp_M4_WIFI.UseVisualStyleBackColor = true;
            // 
            // lbl_M4WIFI
            // 
            this.lbl_M4WIFI.AutoSize = true;
            this.lbl_M4WIFI.Location = new System.Drawing.Point(17, 24);
            this.lbl_M4WIFI.Name = "lbl_M4WIFI";
            this.lbl_M4WIFI.Size = new System.Drawing.Size(41, 15);
            this.lbl_M4WIFI.TabIndex = 2;
            this.lbl_M4WIFI.Text = "label1";
            // 
            // tp_M4_GPRS
            // 
            this.tp_M4_GPRS.Controls.Add(this.fpM4GPRS);
            this.tp_M4_GPRS.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_GPRS.Name = "tp_M4_GPRS";
            this.tp_M4_GPRS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_GPRS.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_GPRS.TabIndex = 8;
            this.tp_M4_GPRS.Text = "GPRS";
            this.tp_M4_GPRS.UseVisualStyleBackColor = true;
            // 
            // fpM4GPRS
            // 
            this.fpM4GPRS.AccessibleDescription = "";
            this.fpM4GPRS.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM4GPRS.Location = new System.Drawing.Point(20, 24);
            this.fpM4GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM4GPRS.Name = "fpM4GPRS";
            this.fpM4GPRS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM4GPRS_Sheet1});
            this.fpM4GPRS.Size = new System.Drawing.Size(242, 64);
            this.fpM4GPRS.TabIndex = 1;
            this.fpM4GPRS.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM4GPRS_Sheet1
            // 
            this.fpM4GPRS_Sheet1.Reset();
            this.fpM4GPRS_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM4GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM4GPRS_Sheet1.ColumnCount = 1;
            this.fpM4GPRS_Sheet1.RowCount = 3;
            comboBoxCellType5.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType5.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType5.ItemData = new string[] {
        "0",
        "1",
        "2"};
            comboBoxCellType5.Items = new string[] {
        "GPRS Only",
        "SMS Only",
        "GPRS + SMS"};
            this.fpM4GPRS_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType5;
            comboBoxCellType6.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType6.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType6.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType6.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM4GPRS_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType6;
            comboBoxCellType7.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType7.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType7.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType7.Items = new string[] {
        "<= -113dBm",
        "-111dBm ",
        "-109～-53dBm",
        ">= -53dBm",
        "Unkown"};
            this.fpM4GPRS_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType7;
            this.fpM4GPRS_Sheet1.ColumnHeader.Visible = false;
            this.fpM4GPRS_Sheet1.Columns.Get(0).Width = 127F;
            this.fpM4GPRS_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Mode";
            this.fpM4GPRS_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Status";
            this.fpM4GPRS_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Signal Strength";
            this.fpM4GPRS_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM4GPRS_Sheet1.RowHeader.Columns.Get(0).Width = 111F;
            this.fpM4GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M4_485
            // 
            this.tp_M4_485.Controls.Add(this.fp_M4_BACNet);
            this.tp_M4_485.Location = new System.Drawing.Point(4, 24);
            this.tp_M4_485.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_485.Name = "tp_M4_485";
            this.tp_M4_485.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M4_485.Size = new System.Drawing.Size(413, 184);
            this.tp_M4_485.TabIndex = 9;
            this.tp_M4_485.Text = "RS485";
            this.tp_M4_485.UseVisualStyleBackColor = true;
            // 
            // fp_M4_BACNet
            // 
            this.fp_M4_BACNet.AccessibleDescription = "";
            this.fp_M4_BACNet.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_M4_BACNet.Location = new System.Drawing.Point(20, 57);
            this.fp_M4_BACNet.Name = "fp_M4_BACNet";
            this.fp_M4_BACNet.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_M4_BACNet_Sheet1});
            this.fp_M4_BACNet.Size = new System.Drawing.Size(240, 44);
            this.fp_M4_BACNet.TabIndex = 2;
            this.fp_M4_BACNet.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_M4_BACNet_Sheet1
            // 
            this.fp_M4_BACNet_Sheet1.Reset();
            this.fp_M4_BACNet_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_M4_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_M4_BACNet_Sheet1.ColumnCount = 1;
            this.fp_M4_BACNet_Sheet1.RowCount = 2;
            this.fp_M4_BACNet_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fp_M4_BACNet_Sheet1.Cells.Get(0, 0).Value = "12 (135-2010)";
            this.fp_M4_BACNet_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.Cells.Get(1, 0).Value = "No";
            this.fp_M4_BACNet_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.ColumnHeader.Visible = false;
            this.fp_M4_BACNet_Sheet1.Columns.Get(0).Width = 119F;
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Protocol Revision";
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Segmentation";
            this.fp_M4_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M4_BACNet_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_M4_BACNet_Sheet1.RowHeader.Columns.Get(0).Width = 117F;
            this.fp_M4_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // pal_Module3
            // 
            this.pal_Module3.Controls.Add(this.lbl_Module3);
            this.pal_Module3.Controls.Add(this.tc_Module3);
            this.pal_Module3.Location = new System.Drawing.Point(7, 246);
            this.pal_Module3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pal_Module3.Name = "pal_Module3";
            this.pal_Module3.Size = new System.Drawing.Size(449, 231);
            this.pal_Module3.TabIndex = 2;
            this.pal_Module3.Visible = false;
            // 
            // lbl_Module3
            // 
            this.lbl_Module3.AutoSize = true;
            this.lbl_Module3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Module3.Location = new System.Drawing.Point(203, 6);
            this.lbl_Module3.Name = "lbl_Module3";
            this.lbl_Module3.Size = new System.Drawing.Size(69, 24);
            this.lbl_Module3.TabIndex = 2;
            this.lbl_Module3.Text = "label3";
            // 
            // tc_Module3
            // 
            this.tc_Module3.Controls.Add(this.tp_M3_DI);
            this.tc_Module3.Controls.Add(this.tp_M3_DO);
            this.tc_Module3.Controls.Add(this.tp_M3_AO);
            this.tc_Module3.Controls.Add(this.tp_M3_AI);
            this.tc_Module3.Controls.Add(this.tp_M3_PT);
            this.tc_Module3.Controls.Add(this.tp_M3_ETH);
            this.tc_Module3.Controls.Add(this.tp_M3_DP);
            this.tc_Module3.Controls.Add(this.tp_M3_WIFI);
            this.tc_Module3.Controls.Add(this.tp_M3_GPRS);
            this.tc_Module3.Controls.Add(this.tp_M3_485);
            this.tc_Module3.Location = new System.Drawing.Point(6, 18);
            this.tc_Module3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tc_Module3.Name = "tc_Module3";
            this.tc_Module3.SelectedIndex = 0;
            this.tc_Module3.Size = new System.Drawing.Size(421, 212);
            this.tc_Module3.TabIndex = 3;
            // 
            // tp_M3_DI
            // 
            this.tp_M3_DI.Controls.Add(this.fpM3DI);
            this.tp_M3_DI.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DI.Name = "tp_M3_DI";
            this.tp_M3_DI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DI.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_DI.TabIndex = 0;
            this.tp_M3_DI.Text = "开关量输入";
            this.tp_M3_DI.UseVisualStyleBackColor = true;
            // 
            // fpM3DI
            // 
            this.fpM3DI.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpM3DI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3DI.Location = new System.Drawing.Point(20, 24);
            this.fpM3DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3DI.Name = "fpM3DI";
            this.fpM3DI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3DI_Sheet1});
            this.fpM3DI.Size = new System.Drawing.Size(273, 104);
            this.fpM3DI.TabIndex = 4;
            this.fpM3DI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3DI_Sheet1
            // 
            this.fpM3DI_Sheet1.Reset();
            this.fpM3DI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3DI_Sheet1.ColumnCount = 2;
            this.fpM3DI_Sheet1.RowCount = 4;
            this.fpM3DI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fpM3DI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲计数";
            this.fpM3DI_Sheet1.Columns.Get(0).Label = "状态";
            this.fpM3DI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM3DI_Sheet1.Columns.Get(1).Label = "脉冲计数";
            this.fpM3DI_Sheet1.Columns.Get(1).Width = 100F;
            this.fpM3DI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X3-DI1";
            this.fpM3DI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X3-DI2";
            this.fpM3DI_Sheet1.RowHeader.Cells.Get(2, 0).Value = "X3-DI3";
            this.fpM3DI_Sheet1.RowHeader.Cells.Get(3, 0).Value = "X3-DI4";
            this.fpM3DI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3DI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM3DI_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(0).Label = "X3-DI1";
            this.fpM3DI_Sheet1.Rows.Get(0).Locked = true;
            this.fpM3DI_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
        }

        #endregion
    }
}
