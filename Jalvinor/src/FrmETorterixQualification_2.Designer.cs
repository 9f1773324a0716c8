namespace Jalvinor
{
    partial class FrmETorterixQualification_2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.fpMeterRecordLog = new FarPoint.Win.Spread.FpSpread();
            this.fpMeterRecordLog_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.dtp_MeterData1_DataDateTime_Begin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_ReadLast = new System.Windows.Forms.CheckBox();
            this.dtp_MeterData1_DataDateTime_End = new System.Windows.Forms.DateTimePicker();
            this.lbl_MeterData1_DataDateTime = new System.Windows.Forms.Label();
            this.lbl_MeterData1_HistoricalDataItems = new System.Windows.Forms.Label();
            this.cbo_MeterData1_HistoricalDatas = new System.Windows.Forms.ComboBox();
            this.nud_RcdNum = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Read = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_View = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_MeterData1_Accept = new System.Windows.Forms.Button();
            this.btn_MeterData1_Cancel = new System.Windows.Forms.Button();
            this.btn_MeterData1_Look = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nud_MAX = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_guzhangluboTu = new System.Windows.Forms.Button();
            this.btn12 = new System.Windows.Forms.Button();
            this.btn13 = new System.Windows.Forms.Button();
            this.btn15 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn10 = new System.Windows.Forms.Button();
            this.btn11 = new System.Windows.Forms.Button();
            this.btn14 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RcdNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MAX)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1004, 22);
            this.statusStrip1.TabIndex = 24;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fpMeterRecordLog
            // 
            this.fpMeterRecordLog.AccessibleDescription = "fpMeterRecordLog, Sheet1, Row 0, Column 0, ";
            this.fpMeterRecordLog.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpMeterRecordLog.Location = new System.Drawing.Point(12, 108);
            this.fpMeterRecordLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpMeterRecordLog.Name = "fpMeterRecordLog";
            this.fpMeterRecordLog.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMeterRecordLog_Sheet1});
            this.fpMeterRecordLog.Size = new System.Drawing.Size(498, 460);
            this.fpMeterRecordLog.TabIndex = 30;
            this.fpMeterRecordLog.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpMeterRecordLog_Sheet1
            // 
            this.fpMeterRecordLog_Sheet1.Reset();
            this.fpMeterRecordLog_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpMeterRecordLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMeterRecordLog_Sheet1.ColumnCount = 2;
            this.fpMeterRecordLog_Sheet1.RowCount = 18;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).ColumnSpan = 2;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "时间";
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "次数";
            this.fpMeterRecordLog_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Columns.Get(0).Label = "时间";
            this.fpMeterRecordLog_Sheet1.Columns.Get(0).Width = 140F;
            this.fpMeterRecordLog_Sheet1.Columns.Get(1).Label = "次数";
            this.fpMeterRecordLog_Sheet1.Columns.Get(1).Width = 80F;
            this.fpMeterRecordLog_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(0, 0).Value = "仪表上电记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(1, 0).Value = "仪表断电记录\r\n";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(2, 0).Value = "参数修改记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(3, 0).Value = "需量复位记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(4, 0).Value = "电能清除记录";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(5, 0).Value = "SOE事件记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(6, 0).Value = "过压记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(7, 0).Value = "欠压记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(8, 0).Value = "过流记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(9, 0).Value = "欠流记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(10, 0).Value = "11(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(11, 0).Value = "12(Max:192)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(12, 0).Value = "13(Max:16)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(13, 0).Value = "14(Max:16)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(14, 0).Value = "15(Max:16)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(15, 0).Value = "16(Max:16)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(16, 0).Value = "Number of Meter Data";
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpMeterRecordLog_Sheet1.RowHeader.Cells.Get(17, 0).Value = "18(Max:16)";
            this.fpMeterRecordLog_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMeterRecordLog_Sheet1.RowHeader.Columns.Get(0).Width = 274F;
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
            this.fpMeterRecordLog_Sheet1.Rows.Get(5).Label = "SOE事件记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(6).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(6).Label = "过压记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(7).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(7).Label = "欠压记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(8).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(8).Label = "过流记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(9).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(9).Label = "欠流记录次数(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(10).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(10).Label = "11(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(11).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(11).Label = "12(Max:192)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(12).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(12).Label = "13(Max:16)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(13).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(13).Label = "14(Max:16)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(14).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(14).Label = "15(Max:16)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(15).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(15).Label = "16(Max:16)";
            this.fpMeterRecordLog_Sheet1.Rows.Get(16).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(16).Label = "Number of Meter Data";
            this.fpMeterRecordLog_Sheet1.Rows.Get(17).Height = 24F;
            this.fpMeterRecordLog_Sheet1.Rows.Get(17).Label = "18(Max:16)";
            this.fpMeterRecordLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // dtp_MeterData1_DataDateTime_Begin
            // 
            this.dtp_MeterData1_DataDateTime_Begin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp_MeterData1_DataDateTime_Begin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_MeterData1_DataDateTime_Begin.Location = new System.Drawing.Point(59, 279);
            this.dtp_MeterData1_DataDateTime_Begin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_MeterData1_DataDateTime_Begin.Name = "dtp_MeterData1_DataDateTime_Begin";
            this.dtp_MeterData1_DataDateTime_Begin.Size = new System.Drawing.Size(120, 21);
            this.dtp_MeterData1_DataDateTime_Begin.TabIndex = 1;
            this.dtp_MeterData1_DataDateTime_Begin.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(181, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "~";
            this.label3.Visible = false;
            // 
            // chk_ReadLast
            // 
            this.chk_ReadLast.AutoSize = true;
            this.chk_ReadLast.BackColor = System.Drawing.Color.Transparent;
            this.chk_ReadLast.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ReadLast.Location = new System.Drawing.Point(9, 323);
            this.chk_ReadLast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_ReadLast.Name = "chk_ReadLast";
            this.chk_ReadLast.Size = new System.Drawing.Size(115, 19);
            this.chk_ReadLast.TabIndex = 27;
            this.chk_ReadLast.Text = "读取最近x条记录";
            this.chk_ReadLast.UseVisualStyleBackColor = false;
            // 
            // dtp_MeterData1_DataDateTime_End
            // 
            this.dtp_MeterData1_DataDateTime_End.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp_MeterData1_DataDateTime_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_MeterData1_DataDateTime_End.Location = new System.Drawing.Point(201, 279);
            this.dtp_MeterData1_DataDateTime_End.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_MeterData1_DataDateTime_End.Name = "dtp_MeterData1_DataDateTime_End";
            this.dtp_MeterData1_DataDateTime_End.Size = new System.Drawing.Size(120, 21);
            this.dtp_MeterData1_DataDateTime_End.TabIndex = 2;
            this.dtp_MeterData1_DataDateTime_End.Visible = false;
            // 
            // lbl_MeterData1_DataDateTime
            // 
            this.lbl_MeterData1_DataDateTime.AutoSize = true;
            this.lbl_MeterData1_DataDateTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MeterData1_DataDateTime.Location = new System.Drawing.Point(9, 284);
            this.lbl_MeterData1_DataDateTime.Name = "lbl_MeterData1_DataDateTime";
            this.lbl_MeterData1_DataDateTime.Size = new System.Drawing.Size(31, 15);
            this.lbl_MeterData1_DataDateTime.TabIndex = 15;
            this.lbl_MeterData1_DataDateTime.Text = "time";
            this.lbl_MeterData1_DataDateTime.Visible = false;
            // 
            // lbl_MeterData1_HistoricalDataItems
            // 
            this.lbl_MeterData1_HistoricalDataItems.AutoSize = true;
            this.lbl_MeterData1_HistoricalDataItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MeterData1_HistoricalDataItems.Location = new System.Drawing.Point(16, 42);
            this.lbl_MeterData1_HistoricalDataItems.Name = "lbl_MeterData1_HistoricalDataItems";
            this.lbl_MeterData1_HistoricalDataItems.Size = new System.Drawing.Size(55, 15);
            this.lbl_MeterData1_HistoricalDataItems.TabIndex = 23;
            this.lbl_MeterData1_HistoricalDataItems.Text = "历史数据";
            // 
            // cbo_MeterData1_HistoricalDatas
            // 
            this.cbo_MeterData1_HistoricalDatas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_MeterData1_HistoricalDatas.FormattingEnabled = true;
            this.cbo_MeterData1_HistoricalDatas.Location = new System.Drawing.Point(89, 39);
            this.cbo_MeterData1_HistoricalDatas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_MeterData1_HistoricalDatas.MaxDropDownItems = 15;
            this.cbo_MeterData1_HistoricalDatas.Name = "cbo_MeterData1_HistoricalDatas";
            this.cbo_MeterData1_HistoricalDatas.Size = new System.Drawing.Size(213, 23);
            this.cbo_MeterData1_HistoricalDatas.TabIndex = 0;
            this.cbo_MeterData1_HistoricalDatas.SelectedIndexChanged += new System.EventHandler(this.cbo_MeterData1_HistoricalDatas_SelectedIndexChanged);
            // 
            // nud_RcdNum
            // 
            this.nud_RcdNum.Location = new System.Drawing.Point(231, 321);
            this.nud_RcdNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nud_RcdNum.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.nud_RcdNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_RcdNum.Name = "nud_RcdNum";
            this.nud_RcdNum.Size = new System.Drawing.Size(64, 21);
            this.nud_RcdNum.TabIndex = 28;
            this.nud_RcdNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(205, 324);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 29;
            this.label1.Text = "X=";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 375);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = " ";
            this.label2.Visible = false;
            // 
            // btn_Read
            // 
            this.btn_Read.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Read.Location = new System.Drawing.Point(632, 32);
            this.btn_Read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(80, 30);
            this.btn_Read.TabIndex = 32;
            this.btn_Read.Text = "读取";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Visible = false;
            this.btn_Read.Click += new System.EventHandler(this.button1_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(339, 318);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            11,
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
            this.numericUpDown1.TabIndex = 117;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(536, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 15);
            this.label4.TabIndex = 118;
            this.label4.Text = "波形数据:";
            this.label4.Visible = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Cancel.Location = new System.Drawing.Point(799, 32);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_Cancel.TabIndex = 119;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_View
            // 
            this.btn_View.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_View.Location = new System.Drawing.Point(885, 32);
            this.btn_View.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(80, 30);
            this.btn_View.TabIndex = 120;
            this.btn_View.Text = "查看";
            this.btn_View.UseVisualStyleBackColor = true;
            this.btn_View.Visible = false;
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(718, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 15);
            this.label9.TabIndex = 121;
            this.label9.Text = "     ";
            // 
            // btn_MeterData1_Accept
            // 
            this.btn_MeterData1_Accept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_MeterData1_Accept.Location = new System.Drawing.Point(226, 395);
            this.btn_MeterData1_Accept.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_MeterData1_Accept.Name = "btn_MeterData1_Accept";
            this.btn_MeterData1_Accept.Size = new System.Drawing.Size(101, 30);
            this.btn_MeterData1_Accept.TabIndex = 34;
            this.btn_MeterData1_Accept.Text = "确定";
            this.btn_MeterData1_Accept.UseVisualStyleBackColor = true;
            this.btn_MeterData1_Accept.Click += new System.EventHandler(this.btn_MeterData1_Accept_Click);
            // 
            // btn_MeterData1_Cancel
            // 
            this.btn_MeterData1_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_MeterData1_Cancel.Location = new System.Drawing.Point(12, 395);
            this.btn_MeterData1_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_MeterData1_Cancel.Name = "btn_MeterData1_Cancel";
            this.btn_MeterData1_Cancel.Size = new System.Drawing.Size(101, 30);
            this.btn_MeterData1_Cancel.TabIndex = 32;
            this.btn_MeterData1_Cancel.Text = "取消";
            this.btn_MeterData1_Cancel.UseVisualStyleBackColor = true;
            this.btn_MeterData1_Cancel.Visible = false;
            this.btn_MeterData1_Cancel.Click += new System.EventHandler(this.btn_MeterData1_Cancel_Click);
            // 
            // btn_MeterData1_Look
            // 
            this.btn_MeterData1_Look.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_MeterData1_Look.Location = new System.Drawing.Point(119, 395);
            this.btn_MeterData1_Look.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_MeterData1_Look.Name = "btn_MeterData1_Look";
            this.btn_MeterData1_Look.Size = new System.Drawing.Size(101, 30);
            this.btn_MeterData1_Look.TabIndex = 33;
            this.btn_MeterData1_Look.Text = "查看";
            this.btn_MeterData1_Look.UseVisualStyleBackColor = true;
            this.btn_MeterData1_Look.Visible = false;
            this.btn_MeterData1_Look.Click += new System.EventHandler(this.btn_MeterData1_Look_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nud_MAX);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btn_guzhangluboTu);
            this.groupBox1.Controls.Add(this.btn12);
            this.groupBox1.Controls.Add(this.btn_MeterData1_Cancel);
            this.groupBox1.Controls.Add(this.btn_MeterData1_Look);
            this.groupBox1.Controls.Add(this.btn13);
            this.groupBox1.Controls.Add(this.btn15);
            this.groupBox1.Controls.Add(this.btn_MeterData1_Accept);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.btn3);
            this.groupBox1.Controls.Add(this.btn5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn11);
            this.groupBox1.Controls.Add(this.nud_RcdNum);
            this.groupBox1.Controls.Add(this.cbo_MeterData1_HistoricalDatas);
            this.groupBox1.Controls.Add(this.lbl_MeterData1_HistoricalDataItems);
            this.groupBox1.Controls.Add(this.btn14);
            this.groupBox1.Controls.Add(this.lbl_MeterData1_DataDateTime);
            this.groupBox1.Controls.Add(this.dtp_MeterData1_DataDateTime_End);
            this.groupBox1.Controls.Add(this.chk_ReadLast);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn6);
            this.groupBox1.Controls.Add(this.dtp_MeterData1_DataDateTime_Begin);
            this.groupBox1.Controls.Add(this.btn2);
            this.groupBox1.Controls.Add(this.btn8);
            this.groupBox1.Controls.Add(this.btn4);
            this.groupBox1.Controls.Add(this.btn7);
            this.groupBox1.Controls.Add(this.btn9);
            this.groupBox1.Controls.Add(this.btn1);
            this.groupBox1.Location = new System.Drawing.Point(533, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 473);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "事件记录";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // nud_MAX
            // 
            this.nud_MAX.Location = new System.Drawing.Point(119, 359);
            this.nud_MAX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nud_MAX.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.nud_MAX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_MAX.Name = "nud_MAX";
            this.nud_MAX.Size = new System.Drawing.Size(64, 21);
            this.nud_MAX.TabIndex = 142;
            this.nud_MAX.Value = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.nud_MAX.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 361);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 15);
            this.label7.TabIndex = 140;
            this.label7.Text = "最大读取条数";
            this.label7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 376);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 15);
            this.label6.TabIndex = 139;
            this.label6.Text = " ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 364);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 15);
            this.label5.TabIndex = 138;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 432);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(413, 23);
            this.progressBar1.TabIndex = 137;
            this.progressBar1.Visible = false;
            // 
            // btn_guzhangluboTu
            // 
            this.btn_guzhangluboTu.Location = new System.Drawing.Point(331, 395);
            this.btn_guzhangluboTu.Name = "btn_guzhangluboTu";
            this.btn_guzhangluboTu.Size = new System.Drawing.Size(101, 30);
            this.btn_guzhangluboTu.TabIndex = 122;
            this.btn_guzhangluboTu.Text = "波形图";
            this.btn_guzhangluboTu.UseVisualStyleBackColor = true;
            this.btn_guzhangluboTu.Visible = false;
            this.btn_guzhangluboTu.Click += new System.EventHandler(this.btn_guzhangluboTu_Click);
            // 
            // btn12
            // 
            this.btn12.Location = new System.Drawing.Point(6, 224);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(126, 30);
            this.btn12.TabIndex = 136;
            this.btn12.Text = "过载事件";
            this.btn12.UseVisualStyleBackColor = true;
            this.btn12.Visible = false;
            this.btn12.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn13
            // 
            this.btn13.Location = new System.Drawing.Point(138, 222);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(126, 30);
            this.btn13.TabIndex = 135;
            this.btn13.Text = "欠载事件";
            this.btn13.UseVisualStyleBackColor = true;
            this.btn13.Visible = false;
            this.btn13.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn15
            // 
            this.btn15.Location = new System.Drawing.Point(270, 222);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(126, 30);
            this.btn15.TabIndex = 134;
            this.btn15.Text = "骤降SOE记录";
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Visible = false;
            this.btn15.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(6, 78);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(126, 30);
            this.btn3.TabIndex = 123;
            this.btn3.Text = "电压骤降事件";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Visible = false;
            this.btn3.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(270, 150);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(126, 30);
            this.btn5.TabIndex = 133;
            this.btn5.Text = "历史数据记录";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Visible = false;
            this.btn5.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn10
            // 
            this.btn10.Location = new System.Drawing.Point(6, 188);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(126, 30);
            this.btn10.TabIndex = 132;
            this.btn10.Text = "过流事件";
            this.btn10.UseVisualStyleBackColor = true;
            this.btn10.Visible = false;
            this.btn10.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn11
            // 
            this.btn11.Location = new System.Drawing.Point(138, 186);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(126, 30);
            this.btn11.TabIndex = 131;
            this.btn11.Text = "欠流事件";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Visible = false;
            this.btn11.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn14
            // 
            this.btn14.Location = new System.Drawing.Point(270, 188);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(126, 30);
            this.btn14.TabIndex = 130;
            this.btn14.Text = "RVC事件";
            this.btn14.UseVisualStyleBackColor = true;
            this.btn14.Visible = false;
            this.btn14.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(6, 114);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(126, 30);
            this.btn6.TabIndex = 129;
            this.btn6.Text = "故障录波";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Visible = false;
            this.btn6.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(138, 78);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(126, 30);
            this.btn2.TabIndex = 121;
            this.btn2.Text = "电压骤升事件";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Visible = false;
            this.btn2.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(6, 150);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(126, 30);
            this.btn8.TabIndex = 126;
            this.btn8.Text = "过压事件";
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Visible = false;
            this.btn8.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(270, 78);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(126, 30);
            this.btn4.TabIndex = 124;
            this.btn4.Text = "电压中断事件";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Visible = false;
            this.btn4.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(138, 114);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(126, 30);
            this.btn7.TabIndex = 128;
            this.btn7.Text = "手动录波";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Visible = false;
            this.btn7.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(138, 150);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(126, 30);
            this.btn9.TabIndex = 125;
            this.btn9.Text = "欠压事件";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Visible = false;
            this.btn9.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(270, 114);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(126, 30);
            this.btn1.TabIndex = 127;
            this.btn1.Text = "SOE事件";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Visible = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // FrmETorterixQualification_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1004, 702);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fpMeterRecordLog);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_View);
            this.Controls.Add(this.btn_Read);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmETorterixQualification_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "事件记录";
            this.Activated += new System.EventHandler(this.FrmETorterixQualification_2_Activated);
            this.Load += new System.EventHandler(this.FrmETorterixQualification_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RcdNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MAX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private FarPoint.Win.Spread.FpSpread fpMeterRecordLog;
        private FarPoint.Win.Spread.SheetView fpMeterRecordLog_Sheet1;
        private System.Windows.Forms.DateTimePicker dtp_MeterData1_DataDateTime_Begin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_ReadLast;
        private System.Windows.Forms.DateTimePicker dtp_MeterData1_DataDateTime_End;
        private System.Windows.Forms.Label lbl_MeterData1_DataDateTime;
        private System.Windows.Forms.Label lbl_MeterData1_HistoricalDataItems;
        private System.Windows.Forms.ComboBox cbo_MeterData1_HistoricalDatas;
        private System.Windows.Forms.NumericUpDown nud_RcdNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_View;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_MeterData1_Look;
        private System.Windows.Forms.Button btn_MeterData1_Cancel;
        private System.Windows.Forms.Button btn_MeterData1_Accept;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn12;
        private System.Windows.Forms.Button btn13;
        private System.Windows.Forms.Button btn15;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn10;
        private System.Windows.Forms.Button btn11;
        private System.Windows.Forms.Button btn14;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn_guzhangluboTu;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nud_MAX;
        private System.Windows.Forms.Label label7;
    }
}
