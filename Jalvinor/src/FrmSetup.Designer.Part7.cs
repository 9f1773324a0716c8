using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Language;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BaseData;
using ZedGraph;
using Vectors;

namespace Jalvinor
{
    /// <summary>
    /// Setup form
    /// </summary>
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// 设计器布局（第7部分）
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));

            //DO 第8-10行的单元格类型
            for (int row = 7; row < 10; row++)
            {
                //工作模式
                ComboBoxCellType modeCellType = new ComboBoxCellType();
                modeCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
                modeCellType.EditorValue = EditorValue.Index;
                this.fpDO_Sheet1.Cells.Get(row, 0).CellType = modeCellType;

                //脉冲宽度
                NumberCellType pulseCellType = new NumberCellType();
                pulseCellType.DecimalPlaces = 2;
                pulseCellType.MaximumValue = 99.9;
                pulseCellType.MinimumValue = 0D;
                pulseCellType.SpinButton = true;
                this.fpDO_Sheet1.Cells.Get(row, 1).CellType = pulseCellType;

                //报警项目
                ComboBoxCellType alarmCellType = new ComboBoxCellType();
                alarmCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
                alarmCellType.EditorValue = EditorValue.Index;
                this.fpDO_Sheet1.Cells.Get(row, 2).CellType = alarmCellType;

                //报警延时
                NumberCellType delayCellType = new NumberCellType();
                delayCellType.DecimalPlaces = 2;
                delayCellType.MaximumValue = 99.99;
                delayCellType.MinimumValue = 0D;
                this.fpDO_Sheet1.Cells.Get(row, 5).CellType = delayCellType;

                //内部锁定
                ComboBoxCellType lockCellType = new ComboBoxCellType();
                lockCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
                lockCellType.EditorValue = EditorValue.Index;
                lockCellType.ItemData = new string[] { "0", "1" };
                lockCellType.Items = new string[] { "锁定无效", "锁定有效" };
                this.fpDO_Sheet1.Cells.Get(row, 6).CellType = lockCellType;

                //对齐
                for (int col = 0; col < 7; col++)
                {
                    this.fpDO_Sheet1.Cells.Get(row, col).HorizontalAlignment = CellHorizontalAlignment.Left;
                    this.fpDO_Sheet1.Cells.Get(row, col).VerticalAlignment = CellVerticalAlignment.Center;
                }

                //按钮
                ButtonCellType actionCellType = new ButtonCellType();
                actionCellType.ButtonColor = Color.FromArgb(236, 233, 217);
                actionCellType.ButtonColor2 = SystemColors.ButtonFace;
                actionCellType.Text = "动作";
                this.fpDO_Sheet1.Cells.Get(row, 7).CellType = actionCellType;
            }

            //列头
            string[] doColumnLabels = new string[] { "工作模式", "脉冲宽度", "报警项目", "报警值", "回滞量", "报警延时", "内部锁定", " " };
            for (int col = 0; col < doColumnLabels.Length; col++)
            {
                this.fpDO_Sheet1.ColumnHeader.Cells.Get(0, col).Value = doColumnLabels[col];
            }
            this.fpDO_Sheet1.ColumnHeader.Rows.Get(0).Height = 25F;

            //列
            NumberCellType pulseColumnCellType = new NumberCellType();
            pulseColumnCellType.DecimalPlaces = 1;
            pulseColumnCellType.MaximumValue = 99.9;
            pulseColumnCellType.MinimumValue = 0D;
            pulseColumnCellType.SpinButton = true;
            this.fpDO_Sheet1.Columns.Get(1).CellType = pulseColumnCellType;
            this.fpDO_Sheet1.Columns.Get(6).HorizontalAlignment = CellHorizontalAlignment.Left;
            for (int col = 0; col < doColumnLabels.Length; col++)
            {
                this.fpDO_Sheet1.Columns.Get(col).Label = doColumnLabels[col];
                this.fpDO_Sheet1.Columns.Get(col).Width = col == 0 ? 120F : 100F;
            }

            //合并单元格
            this.fpDO_Sheet1.RowHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpDO_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpDO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "DO1";
            this.fpDO_Sheet1.RowHeader.Cells.Get(1, 0).ColumnSpan = 2;
            this.fpDO_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpDO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "DO2";
            for (int row = 2; row < 10; row += 2)
            {
                this.fpDO_Sheet1.RowHeader.Cells.Get(row, 0).HorizontalAlignment = CellHorizontalAlignment.Left;
                this.fpDO_Sheet1.RowHeader.Cells.Get(row, 0).RowSpan = 2;
                this.fpDO_Sheet1.RowHeader.Cells.Get(row, 0).Value = "X" + (row / 2);
            }
            for (int row = 2; row < 10; row++)
            {
                string subLabel = row % 2 == 0 ? "1" : "2";
                this.fpDO_Sheet1.RowHeader.Cells.Get(row, 1).HorizontalAlignment = CellHorizontalAlignment.Left;
                this.fpDO_Sheet1.RowHeader.Cells.Get(row, 1).Value = subLabel;
            }
            this.fpDO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpDO_Sheet1.RowHeader.Columns.Get(0).Width = 70F;

            //行高
            for (int row = 0; row < 10; row++)
            {
                this.fpDO_Sheet1.Rows.Get(row).Height = 25F;
                if (row >= 2)
                {
                    this.fpDO_Sheet1.Rows.Get(row).Label = row % 2 == 0 ? "1" : "2";
                }
            }
            this.fpDO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;

            // 
            // tp_HistoryRecordPara
            // 
            this.tp_HistoryRecordPara.Controls.Add(this.fpSpread1);
            this.tp_HistoryRecordPara.Controls.Add(this.numericUpDown1);
            this.tp_HistoryRecordPara.Controls.Add(this.lbl_SaveInterval);
            this.tp_HistoryRecordPara.Controls.Add(this.fpHistorySaveType);
            this.tp_HistoryRecordPara.Location = new Point(4, 22);
            this.tp_HistoryRecordPara.Name = "tp_HistoryRecordPara";
            this.tp_HistoryRecordPara.Padding = new Padding(3);
            this.tp_HistoryRecordPara.Size = new Size(942, 573);
            this.tp_HistoryRecordPara.TabIndex = 13;
            this.tp_HistoryRecordPara.Text = "历史数据";
            this.tp_HistoryRecordPara.UseVisualStyleBackColor = true;
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpSpread1.Location = new Point(250, 23);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new SheetView[] { this.fpSpread1_Sheet1 });
            this.fpSpread1.Size = new Size(556, 486);
            this.fpSpread1.TabIndex = 3;
            this.fpSpread1.ComboSelChange += new EditorNotifyEventHandler(this.fpSpread1_ComboSelChange);
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.ColumnCount = 3;
            this.fpSpread1_Sheet1.RowCount = 60;
            this.fpSpread1_Sheet1.Models = (SheetView.DocumentModels)resources.GetObject("fpSpread1_Sheet1.Models");
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(136, 237);
            this.numericUpDown1.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(71, 21);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lbl_SaveInterval
            // 
            this.lbl_SaveInterval.AutoSize = true;
            this.lbl_SaveInterval.Location = new Point(21, 239);
            this.lbl_SaveInterval.Name = "lbl_SaveInterval";
            this.lbl_SaveInterval.Size = new Size(41, 12);
            this.lbl_SaveInterval.TabIndex = 1;
            this.lbl_SaveInterval.Text = "label1";
            // 
            // fpHistorySaveType
            // 
            this.fpHistorySaveType.AccessibleDescription = "fpHistorySaveType, Sheet1, Row 0, Column 0, ";
            this.fpHistorySaveType.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpHistorySaveType.Location = new Point(23, 23);
            this.fpHistorySaveType.Name = "fpHistorySaveType";
            this.fpHistorySaveType.Sheets.AddRange(new SheetView[] { this.fpHistorySaveType_Sheet1 });
            this.fpHistorySaveType.Size = new Size(200, 179);
            this.fpHistorySaveType.TabIndex = 0;
            this.fpHistorySaveType.VerticalScrollBarPolicy = ScrollBarPolicy.Never;
            // 
            // fpHistorySaveType_Sheet1
            // 
            this.fpHistorySaveType_Sheet1.Reset();
            this.fpHistorySaveType_Sheet1.SheetName = "Sheet1";
            this.fpHistorySaveType_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpHistorySaveType_Sheet1.ColumnCount = 1;
            this.fpHistorySaveType_Sheet1.RowCount = 6;
            this.fpHistorySaveType_Sheet1.Models = (SheetView.DocumentModels)resources.GetObject("fpHistorySaveType_Sheet1.Models");
            this.fpHistorySaveType_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_CommSetting
            // 
            this.tp_CommSetting.Controls.Add(this.tc_CommSetting);
            this.tp_CommSetting.Location = new Point(4, 22);
            this.tp_CommSetting.Margin = new Padding(3, 5, 3, 5);
            this.tp_CommSetting.Name = "tp_CommSetting";
            this.tp_CommSetting.Padding = new Padding(3, 5, 3, 5);
            this.tp_CommSetting.Size = new Size(942, 573);
            this.tp_CommSetting.TabIndex = 5;
            this.tp_CommSetting.Text = "通信";
            this.tp_CommSetting.UseVisualStyleBackColor = true;
            // 
            // tc_CommSetting
            // 
            this.tc_CommSetting.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tc_CommSetting.Controls.Add(this.tp_SerialPort);
            this.tc_CommSetting.Controls.Add(this.tp_TCPIP);
            this.tc_CommSetting.Controls.Add(this.tp_WiFi);
            this.tc_CommSetting.Controls.Add(this.tp_GPRS);
            this.tc_CommSetting.Controls.Add(this.tp_DP);
            this.tc_CommSetting.Controls.Add(this.tp_MBUS);
            this.tc_CommSetting.Controls.Add(this.tp_BACMSTP);
            this.tc_CommSetting.Location = new Point(6, 9);
            this.tc_CommSetting.Margin = new Padding(3, 4, 3, 4);
            this.tc_CommSetting.Name = "tc_CommSetting";
            this.tc_CommSetting.SelectedIndex = 0;
            this.tc_CommSetting.Size = new Size(925, 555);
            this.tc_CommSetting.TabIndex = 0;
            // 
            // tp_SerialPort
            // 
            this.tp_SerialPort.Controls.Add(this.fpSerialPort);
            this.tp_SerialPort.Location = new Point(4, 22);
            this.tp_SerialPort.Margin = new Padding(3, 4, 3, 4);
            this.tp_SerialPort.Name = "tp_SerialPort";
            this.tp_SerialPort.Padding = new Padding(3, 4, 3, 4);
            this.tp_SerialPort.Size = new Size(917, 529);
            this.tp_SerialPort.TabIndex = 0;
            this.tp_SerialPort.Text = "串口";
            this.tp_SerialPort.UseVisualStyleBackColor = true;
            // 
            // fpSerialPort
            // 
            this.fpSerialPort.AccessibleDescription = "fpSerialPort, Sheet1, Row 0, Column 0, ";
            this.fpSerialPort.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpSerialPort.Location = new Point(20, 8);
            this.fpSerialPort.Margin = new Padding(3, 4, 3, 4);
            this.fpSerialPort.Name = "fpSerialPort";
            this.fpSerialPort.Sheets.AddRange(new SheetView[] { this.fpSerialPort_Sheet1 });
            this.fpSerialPort.Size = new Size(376, 104);
            this.fpSerialPort.TabIndex = 0;
            this.fpSerialPort.VerticalScrollBarPolicy = ScrollBarPolicy.Never;
            // 
            // fpSerialPort_Sheet1
            // 
            this.fpSerialPort_Sheet1.Reset();
            this.fpSerialPort_Sheet1.SheetName = "Sheet1";
            this.fpSerialPort_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSerialPort_Sheet1.ColumnCount = 3;
            this.fpSerialPort_Sheet1.RowCount = 3;
            this.fpSerialPort_Sheet1.Models = (SheetView.DocumentModels)resources.GetObject("fpSerialPort_Sheet1.Models");
            this.fpSerialPort_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_TCPIP
            // 
            this.tp_TCPIP.Controls.Add(this.mtxt_MACAddress);
            this.tp_TCPIP.Controls.Add(this.mtxt_Gateway);
            this.tp_TCPIP.Controls.Add(this.mtxt_SubnetMask);
            this.tp_TCPIP.Controls.Add(this.mtxt_RemoteIP);
            this.tp_TCPIP.Controls.Add(this.mtxt_LocalIP);
            this.tp_TCPIP.Controls.Add(this.fpTCPIP);
            this.tp_TCPIP.Location = new Point(4, 22);
            this.tp_TCPIP.Margin = new Padding(3, 4, 3, 4);
            this.tp_TCPIP.Name = "tp_TCPIP";
            this.tp_TCPIP.Padding = new Padding(3, 4, 3, 4);
            this.tp_TCPIP.Size = new Size(917, 529);
            this.tp_TCPIP.TabIndex = 1;
            this.tp_TCPIP.Text = "TCP/IP";
            this.tp_TCPIP.UseVisualStyleBackColor = true;
            // 
            // mtxt_MACAddress
            // 
            this.mtxt_MACAddress.BackColor = SystemColors.Window;
            this.mtxt_MACAddress.BorderStyle = BorderStyle.None;
            this.mtxt_MACAddress.Font = new Font("Arial", 9F);
            this.mtxt_MACAddress.Location = new Point(192, 191);
            this.mtxt_MACAddress.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_MACAddress.Mask = "CC-CC-CC-CC-CC-CC";
            this.mtxt_MACAddress.Name = "mtxt_MACAddress";
            this.mtxt_MACAddress.PromptChar = ' ';
            this.mtxt_MACAddress.ReadOnly = true;
            this.mtxt_MACAddress.Size = new Size(153, 14);
            this.mtxt_MACAddress.TabIndex = 20;
            // 
            // mtxt_Gateway
            // 
            this.mtxt_Gateway.BackColor = SystemColors.Window;
            this.mtxt_Gateway.BorderStyle = BorderStyle.None;
            this.mtxt_Gateway.Font = new Font("Arial", 9F);
            this.mtxt_Gateway.Location = new Point(196, 165);
            this.mtxt_Gateway.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_Gateway.MinimumSize = new Size(121, 15);
            this.mtxt_Gateway.Name = "mtxt_Gateway";
            this.mtxt_Gateway.ReadOnly = false;
            this.mtxt_Gateway.Size = new Size(121, 15);
            this.mtxt_Gateway.TabIndex = 19;
            // 
            // mtxt_SubnetMask
            // 
            this.mtxt_SubnetMask.BackColor = SystemColors.Window;
            this.mtxt_SubnetMask.BorderStyle = BorderStyle.None;
            this.mtxt_SubnetMask.Font = new Font("Arial", 9F);
            this.mtxt_SubnetMask.Location = new Point(196, 140);
            this.mtxt_SubnetMask.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_SubnetMask.MinimumSize = new Size(121, 15);
            this.mtxt_SubnetMask.Name = "mtxt_SubnetMask";
            this.mtxt_SubnetMask.ReadOnly = false;
            this.mtxt_SubnetMask.Size = new Size(121, 15);
            this.mtxt_SubnetMask.TabIndex = 17;
            // 
            // mtxt_RemoteIP
            // 
            this.mtxt_RemoteIP.BackColor = SystemColors.Window;
            this.mtxt_RemoteIP.BorderStyle = BorderStyle.None;
            this.mtxt_RemoteIP.Font = new Font("Arial", 9F);
            this.mtxt_RemoteIP.Location = new Point(739, 131);
            this.mtxt_RemoteIP.Margin = new Padding(2, 4, 2, 4);
            this.mtxt_RemoteIP.MinimumSize = new Size(121, 15);
            this.mtxt_RemoteIP.Name = "mtxt_RemoteIP";
            this.mtxt_RemoteIP.ReadOnly = false;
            this.mtxt_RemoteIP.Size = new Size(121, 15);
            this.mtxt_RemoteIP.TabIndex = 18;
            this.mtxt_RemoteIP.Visible = false;
            // 
            // mtxt_LocalIP
            // 
            this.mtxt_LocalIP.AutoSize = false;
            this.mtxt_LocalIP.BackColor = SystemColors.Window;
            this.mtxt_LocalIP.BorderStyle = BorderStyle.None;
            this.mtxt_LocalIP.Font = new Font("Arial", 9F);
            this.mtxt_LocalIP.Location = new Point(196, 115);
            this.mtxt_LocalIP.Margin = new Padding(2, 4, 2, 4);
            this.mtxt_LocalIP.MinimumSize = new Size(121, 15);
            this.mtxt_LocalIP.Name = "mtxt_LocalIP";
            this.mtxt_LocalIP.ReadOnly = false;
            this.mtxt_LocalIP.Size = new Size(121, 15);
            this.mtxt_LocalIP.TabIndex = 18;
            // 
            // fpTCPIP
            // 
            this.fpTCPIP.AccessibleDescription = "fpTCPIP, Sheet1, Row 0, Column 0, ";
            this.fpTCPIP.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpTCPIP.Location = new Point(20, 8);
            this.fpTCPIP.Margin = new Padding(3, 4, 3, 4);
            this.fpTCPIP.Name = "fpTCPIP";
            this.fpTCPIP.Sheets.AddRange(new SheetView[] { this.fpTCPIP_Sheet1 });
            this.fpTCPIP.Size = new Size(330, 205);
            this.fpTCPIP.TabIndex = 0;
            this.fpTCPIP.VerticalScrollBarPolicy = ScrollBarPolicy.Never;
            // 
            // fpTCPIP_Sheet1
            // 
            this.fpTCPIP_Sheet1.Reset();
            this.fpTCPIP_Sheet1.SheetName = "Sheet1";
            this.fpTCPIP_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpTCPIP_Sheet1.ColumnCount = 1;
            this.fpTCPIP_Sheet1.RowCount = 8;
            this.fpTCPIP_Sheet1.Models = (SheetView.DocumentModels)resources.GetObject("fpTCPIP_Sheet1.Models");
            this.fpTCPIP_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_WiFi
            // 
            this.tp_WiFi.Controls.Add(this.mtxt_WAPPW);
            this.tp_WiFi.Controls.Add(this.mtxt_WEPPW);
            this.tp_WiFi.Controls.Add(this.mtxt_SSID);
            this.tp_WiFi.Controls.Add(this.mtxt_MACAddress_Wifi);
            this.tp_WiFi.Controls.Add(this.mtxt_Gateway_Wifi);
            this.tp_WiFi.Controls.Add(this.mtxt_SubnetMask_Wifi);
            this.tp_WiFi.Controls.Add(this.mtxt_RemoteIP_Wifi);
            this.tp_WiFi.Controls.Add(this.mtxt_LocalIP_Wifi);
            this.tp_WiFi.Controls.Add(this.fpWiFi);
            this.tp_WiFi.Location = new Point(4, 22);
            this.tp_WiFi.Name = "tp_WiFi";
            this.tp_WiFi.Padding = new Padding(3);
            this.tp_WiFi.Size = new Size(917, 529);
            this.tp_WiFi.TabIndex = 2;
            this.tp_WiFi.Text = "WiFi";
            this.tp_WiFi.UseVisualStyleBackColor = true;
            // 
            // mtxt_WAPPW
            // 
            this.mtxt_WAPPW.BackColor = SystemColors.Window;
            this.mtxt_WAPPW.BorderStyle = BorderStyle.None;
            this.mtxt_WAPPW.Font = new Font("Arial", 9F);
            this.mtxt_WAPPW.Location = new Point(190, 341);
            this.mtxt_WAPPW.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_WAPPW.MaxLength = 32;
            this.mtxt_WAPPW.Name = "mtxt_WAPPW";
            this.mtxt_WAPPW.Size = new Size(260, 14);
            this.mtxt_WAPPW.TabIndex = 48;
            // 
            // mtxt_WEPPW
            // 
            this.mtxt_WEPPW.BackColor = SystemColors.Window;
            this.mtxt_WEPPW.BorderStyle = BorderStyle.None;
            this.mtxt_WEPPW.Font = new Font("Arial", 9F);
            this.mtxt_WEPPW.Location = new Point(190, 315);
            this.mtxt_WEPPW.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_WEPPW.MaxLength = 32;
            this.mtxt_WEPPW.Name = "mtxt_WEPPW";
            this.mtxt_WEPPW.Size = new Size(260, 14);
            this.mtxt_WEPPW.TabIndex = 48;
            // 
            // mtxt_SSID
            // 
            this.mtxt_SSID.BorderStyle = BorderStyle.None;
            this.mtxt_SSID.Font = new Font("Arial", 9F);
            this.mtxt_SSID.Location = new Point(191, 240);
            this.mtxt_SSID.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_SSID.MaxLength = 32;
            this.mtxt_SSID.Name = "mtxt_SSID";
            this.mtxt_SSID.Size = new Size(272, 14);
            this.mtxt_SSID.TabIndex = 48;
            // 
            // mtxt_MACAddress_Wifi
            // 
            this.mtxt_MACAddress_Wifi.BackColor = SystemColors.Window;
            this.mtxt_MACAddress_Wifi.BorderStyle = BorderStyle.None;
            this.mtxt_MACAddress_Wifi.Font = new Font("Arial", 9F);
            this.mtxt_MACAddress_Wifi.Location = new Point(191, 190);
            this.mtxt_MACAddress_Wifi.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_MACAddress_Wifi.Mask = "CC-CC-CC-CC-CC-CC";
            this.mtxt_MACAddress_Wifi.Name = "mtxt_MACAddress_Wifi";
            this.mtxt_MACAddress_Wifi.PromptChar = ' ';
            this.mtxt_MACAddress_Wifi.ReadOnly = true;
            this.mtxt_MACAddress_Wifi.Size = new Size(271, 14);
            this.mtxt_MACAddress_Wifi.TabIndex = 26;
            // 
            // mtxt_Gateway_Wifi
            // 
            this.mtxt_Gateway_Wifi.BackColor = SystemColors.Window;
            this.mtxt_Gateway_Wifi.BorderStyle = BorderStyle.None;
            this.mtxt_Gateway_Wifi.Font = new Font("Arial", 9F);
            this.mtxt_Gateway_Wifi.Location = new Point(196, 165);
            this.mtxt_Gateway_Wifi.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_Gateway_Wifi.MinimumSize = new Size(121, 15);
            this.mtxt_Gateway_Wifi.Name = "mtxt_Gateway_Wifi";
            this.mtxt_Gateway_Wifi.ReadOnly = false;
            this.mtxt_Gateway_Wifi.Size = new Size(121, 15);
            this.mtxt_Gateway_Wifi.TabIndex = 25;
            // 
            // mtxt_SubnetMask_Wifi
            // 
            this.mtxt_SubnetMask_Wifi.BackColor = SystemColors.Window;
            this.mtxt_SubnetMask_Wifi.BorderStyle = BorderStyle.None;
            this.mtxt_SubnetMask_Wifi.Font = new Font("Arial", 9F);
            this.mtxt_SubnetMask_Wifi.Location = new Point(196, 139);
            this.mtxt_SubnetMask_Wifi.Margin = new Padding(3, 5, 3, 5);
            this.mtxt_SubnetMask_Wifi.MinimumSize = new Size(121, 15);
            this.mtxt_SubnetMask_Wifi.Name = "mtxt_SubnetMask_Wifi";
            this.mtxt_SubnetMask_Wifi.ReadOnly = false;
            this.mtxt_SubnetMask_Wifi.Size = new Size(121, 15);
            this.mtxt_SubnetMask_Wifi.TabIndex = 22;
            // 
            // mtxt_RemoteIP_Wifi
            // 
            this.mtxt_RemoteIP_Wifi.BackColor = SystemColors.Window;
            this.mtxt_RemoteIP_Wifi.BorderStyle = BorderStyle.None;
            this.mtxt_RemoteIP_Wifi.Font = new Font("Arial", 9F);
            this.mtxt_RemoteIP_Wifi.Location = new Point(492, 129);
            this.mtxt_RemoteIP_Wifi.Margin = new Padding(2, 4, 2, 4);
            this.mtxt_RemoteIP_Wifi.MinimumSize = new Size(121, 15);
            this.mtxt_RemoteIP_Wifi.Name = "mtxt_RemoteIP_Wifi";
            this.mtxt_RemoteIP_Wifi.ReadOnly = false;
            this.mtxt_RemoteIP_Wifi.Size = new Size(121, 15);
            this.mtxt_RemoteIP_Wifi.TabIndex = 24;
            this.mtxt_RemoteIP_Wifi.Visible = false;
            // 
            // mtxt_LocalIP_Wifi
            // 
            this.mtxt_LocalIP_Wifi.BackColor = SystemColors.Window;
            this.mtxt_LocalIP_Wifi.BorderStyle = BorderStyle.None;
            this.mtxt_LocalIP_Wifi.Font = new Font("Arial", 9F);
            this.mtxt_LocalIP_Wifi.Location = new Point(196, 114);
            this.mtxt_LocalIP_Wifi.Margin = new Padding(2, 4, 2, 4);
            this.mtxt_LocalIP_Wifi.MinimumSize = new Size(121, 15);
            this.mtxt_LocalIP_Wifi.Name = "mtxt_LocalIP_Wifi";
            this.mtxt_LocalIP_Wifi.ReadOnly = false;
            this.mtxt_LocalIP_Wifi.Size = new Size(121, 15);
            this.mtxt_LocalIP_Wifi.TabIndex = 23;
            // 
            // fpWiFi
            // 
            this.fpWiFi.AccessibleDescription = "fpWiFi, Sheet1, Row 0, Column 0, ";
            this.fpWiFi.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpWiFi.Location = new Point(20, 8);
            this.fpWiFi.Margin = new Padding(3, 4, 3, 4);
            this.fpWiFi.Name = "fpWiFi";
            this.fpWiFi.Sheets.AddRange(new SheetView[] { this.fpWiFi_Sheet1 });
            this.fpWiFi.Size = new Size(447, 354);
            this.fpWiFi.TabIndex = 21;
            this.fpWiFi.VerticalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpWiFi.ComboSelChange += new EditorNotifyEventHandler(this.fpWiFi_ComboSelChange);
            // 
            // fpWiFi_Sheet1
            // 
            this.fpWiFi_Sheet1.Reset();
            this.fpWiFi_Sheet1.SheetName = "Sheet1";
            this.fpWiFi_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpWiFi_Sheet1.ColumnCount = 1;
            this.fpWiFi_Sheet1.RowCount = 16;
            this.fpWiFi_Sheet1.Models = (SheetView.DocumentModels)resources.GetObject("fpWiFi_Sheet1.Models");
            this.fpWiFi_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_GPRS
            // 
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_Password);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_APN_UserName);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_APN_UserCode);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_ANP);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_UserCode);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_CompanyName);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_HertTime);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_UserNumber3);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_DomainName);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_AdminPW);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_UserNumber2);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_UserNumber1);
            this.tp_GPRS.Controls.Add(this.mtxt_GPRS_ServiceCenter);
            this.tp_GPRS.Controls.Add(this.mtxt_LocalIP_GPRS);
            this.tp_GPRS.Controls.Add(this.fpGPRS);
            this.tp_GPRS.Location = new Point(4, 22);
            this.tp_GPRS.Name = "tp_GPRS";
            this.tp_GPRS.Padding = new Padding(3);
            this.tp_GPRS.Size = new Size(917, 529);
            this.tp_GPRS.TabIndex = 3;
            this.tp_GPRS.Text = "GPRS";
            this.tp_GPRS.UseVisualStyleBackColor = true;
            // 
            // mtxt_GPRS_Password
            // 
            this.mtxt_GPRS_Password.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_Password.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_Password.Location = new Point(253, 87);
            this.mtxt_GPRS_Password.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_Password.MaxLength = 8;
            this.mtxt_GPRS_Password.Name = "mtxt_GPRS_Password";
            this.mtxt_GPRS_Password.Size = new Size(298, 14);
            this.mtxt_GPRS_Password.TabIndex = 64;
            // 
            // mtxt_GPRS_APN_UserName
            // 
            this.mtxt_GPRS_APN_UserName.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_APN_UserName.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_APN_UserName.Location = new Point(253, 278);
            this.mtxt_GPRS_APN_UserName.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_APN_UserName.MaxLength = 24;
            this.mtxt_GPRS_APN_UserName.Name = "mtxt_GPRS_APN_UserName";
            this.mtxt_GPRS_APN_UserName.Size = new Size(298, 14);
            this.mtxt_GPRS_APN_UserName.TabIndex = 63;
            // 
            // mtxt_GPRS_APN_UserCode
            // 
            this.mtxt_GPRS_APN_UserCode.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_APN_UserCode.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_APN_UserCode.Location = new Point(254, 302);
            this.mtxt_GPRS_APN_UserCode.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_APN_UserCode.MaxLength = 20;
            this.mtxt_GPRS_APN_UserCode.Name = "mtxt_GPRS_APN_UserCode";
            this.mtxt_GPRS_APN_UserCode.Size = new Size(298, 14);
            this.mtxt_GPRS_APN_UserCode.TabIndex = 62;
            // 
            // mtxt_GPRS_ANP
            // 
            this.mtxt_GPRS_ANP.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_ANP.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_ANP.Location = new Point(254, 254);
            this.mtxt_GPRS_ANP.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_ANP.MaxLength = 36;
            this.mtxt_GPRS_ANP.Name = "mtxt_GPRS_ANP";
            this.mtxt_GPRS_ANP.Size = new Size(298, 14);
            this.mtxt_GPRS_ANP.TabIndex = 61;
            // 
            // mtxt_GPRS_UserCode
            // 
            this.mtxt_GPRS_UserCode.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_UserCode.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_UserCode.Location = new Point(254, 110);
            this.mtxt_GPRS_UserCode.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_UserCode.MaxLength = 16;
            this.mtxt_GPRS_UserCode.Name = "mtxt_GPRS_UserCode";
            this.mtxt_GPRS_UserCode.Size = new Size(298, 14);
            this.mtxt_GPRS_UserCode.TabIndex = 60;
            // 
            // mtxt_GPRS_CompanyName
            // 
            this.mtxt_GPRS_CompanyName.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_CompanyName.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_CompanyName.Location = new Point(584, 353);
            this.mtxt_GPRS_CompanyName.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_CompanyName.MaxLength = 16;
            this.mtxt_GPRS_CompanyName.Name = "mtxt_GPRS_CompanyName";
            this.mtxt_GPRS_CompanyName.Size = new Size(298, 14);
            this.mtxt_GPRS_CompanyName.TabIndex = 59;
            this.mtxt_GPRS_CompanyName.Visible = false;
            // 
            // mtxt_GPRS_HertTime
            // 
            this.mtxt_GPRS_HertTime.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_HertTime.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_HertTime.Location = new Point(254, 326);
            this.mtxt_GPRS_HertTime.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.IntOrLetter;
            this.mtxt_GPRS_HertTime.MaxLength = 4;
            this.mtxt_GPRS_HertTime.Name = "mtxt_GPRS_HertTime";
            this.mtxt_GPRS_HertTime.Size = new Size(298, 14);
            this.mtxt_GPRS_HertTime.TabIndex = 58;
            // 
            // mtxt_GPRS_UserNumber3
            // 
            this.mtxt_GPRS_UserNumber3.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_UserNumber3.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_UserNumber3.Location = new Point(253, 496);
            this.mtxt_GPRS_UserNumber3.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_UserNumber3.MaxLength = 16;
            this.mtxt_GPRS_UserNumber3.Name = "mtxt_GPRS_UserNumber3";
            this.mtxt_GPRS_UserNumber3.Size = new Size(298, 14);
            this.mtxt_GPRS_UserNumber3.TabIndex = 55;
            // 
            // mtxt_GPRS_DomainName
            // 
            this.mtxt_GPRS_DomainName.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_DomainName.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_DomainName.Location = new Point(253, 230);
            this.mtxt_GPRS_DomainName.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_DomainName.MaxLength = 24;
            this.mtxt_GPRS_DomainName.Name = "mtxt_GPRS_DomainName";
            this.mtxt_GPRS_DomainName.Size = new Size(298, 14);
            this.mtxt_GPRS_DomainName.TabIndex = 56;
            // 
            // mtxt_GPRS_AdminPW
            // 
            this.mtxt_GPRS_AdminPW.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_AdminPW.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_AdminPW.Location = new Point(253, 424);
            this.mtxt_GPRS_AdminPW.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_AdminPW.MaxLength = 16;
            this.mtxt_GPRS_AdminPW.Name = "mtxt_GPRS_AdminPW";
            this.mtxt_GPRS_AdminPW.Size = new Size(298, 14);
            this.mtxt_GPRS_AdminPW.TabIndex = 57;
            // 
            // mtxt_GPRS_UserNumber2
            // 
            this.mtxt_GPRS_UserNumber2.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_UserNumber2.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_UserNumber2.Location = new Point(253, 472);
            this.mtxt_GPRS_UserNumber2.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_UserNumber2.MaxLength = 16;
            this.mtxt_GPRS_UserNumber2.Name = "mtxt_GPRS_UserNumber2";
            this.mtxt_GPRS_UserNumber2.Size = new Size(298, 14);
            this.mtxt_GPRS_UserNumber2.TabIndex = 52;
            // 
            // mtxt_GPRS_UserNumber1
            // 
            this.mtxt_GPRS_UserNumber1.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_UserNumber1.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_UserNumber1.Location = new Point(253, 448);
            this.mtxt_GPRS_UserNumber1.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_UserNumber1.MaxLength = 16;
            this.mtxt_GPRS_UserNumber1.Name = "mtxt_GPRS_UserNumber1";
            this.mtxt_GPRS_UserNumber1.Size = new Size(298, 14);
            this.mtxt_GPRS_UserNumber1.TabIndex = 53;
            // 
            // mtxt_GPRS_ServiceCenter
            // 
            this.mtxt_GPRS_ServiceCenter.BorderStyle = BorderStyle.None;
            this.mtxt_GPRS_ServiceCenter.Font = new Font("Arial", 9F);
            this.mtxt_GPRS_ServiceCenter.Location = new Point(254, 375);
            this.mtxt_GPRS_ServiceCenter.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.None;
            this.mtxt_GPRS_ServiceCenter.MaxLength = 16;
            this.mtxt_GPRS_ServiceCenter.Name = "mtxt_GPRS_ServiceCenter";
            this.mtxt_GPRS_ServiceCenter.Size = new Size(298, 14);
            this.mtxt_GPRS_ServiceCenter.TabIndex = 54;
            // 
            // mtxt_LocalIP_GPRS
            // 
            this.mtxt_LocalIP_GPRS.BackColor = SystemColors.Window;
            this.mtxt_LocalIP_GPRS.BorderStyle = BorderStyle.None;
            this.mtxt_LocalIP_GPRS.Font = new Font("Arial", 9F);
        }
    }
}
