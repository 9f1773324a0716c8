using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Language;
using Microsoft.Win32;

namespace Jalvinor
{
    public partial class FrmTorterix700Show
    {
        /// <summary>
        /// Both module panels start hidden; Ethernet socket cells are locked.
        /// </summary>
        private void InitializeComponentPart11()
        {
            //
            // fpM3DI_Sheet1
            //
            //设置行首
            this.fpM3DI_Sheet1.Rows.Get(1).Label = "X3-DI2";
            this.fpM3DI_Sheet1.Rows.Get(1).Locked = true;
            this.fpM3DI_Sheet1.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(2).Label = "X3-DI3";
            this.fpM3DI_Sheet1.Rows.Get(2).Locked = true;
            this.fpM3DI_Sheet1.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM3DI_Sheet1.Rows.Get(3).Label = "X3-DI4";
            this.fpM3DI_Sheet1.Rows.Get(3).Locked = true;
            this.fpM3DI_Sheet1.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_DO
            // 
            this.tp_M3_DO.Controls.Add(this.fpM3DO);
            this.tp_M3_DO.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DO.Name = "tp_M3_DO";
            this.tp_M3_DO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DO.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_DO.TabIndex = 1;
            this.tp_M3_DO.Text = "继电器输出";
            this.tp_M3_DO.UseVisualStyleBackColor = true;
            // 
            // fpM3DO
            // 
            this.fpM3DO.AccessibleDescription = "fpM3DO, Sheet1, Row 0, Column 0, ";
            this.fpM3DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3DO.Location = new System.Drawing.Point(20, 24);
            this.fpM3DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3DO.Name = "fpM3DO";
            this.fpM3DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3DO_Sheet1});
            this.fpM3DO.Size = new System.Drawing.Size(173, 44);
            this.fpM3DO.TabIndex = 3;
            this.fpM3DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3DO_Sheet1
            // 
            this.fpM3DO_Sheet1.Reset();
            this.fpM3DO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3DO_Sheet1.ColumnCount = 1;
            this.fpM3DO_Sheet1.RowCount = 2;
            this.fpM3DO_Sheet1.ColumnHeader.Visible = false;
            this.fpM3DO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM3DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X3-DO1";
            this.fpM3DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X3-DO2";
            this.fpM3DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3DO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM3DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_AO
            // 
            this.tp_M3_AO.Controls.Add(this.fpM3AO);
            this.tp_M3_AO.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_AO.Name = "tp_M3_AO";
            this.tp_M3_AO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_AO.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_AO.TabIndex = 2;
            this.tp_M3_AO.Text = "模拟量输出";
            this.tp_M3_AO.UseVisualStyleBackColor = true;
            // 
            // fpM3AO
            // 
            this.fpM3AO.AccessibleDescription = "fpM3AO, Sheet1, Row 0, Column 0, ";
            this.fpM3AO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3AO.Location = new System.Drawing.Point(20, 24);
            this.fpM3AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3AO.Name = "fpM3AO";
            this.fpM3AO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3AO_Sheet1});
            this.fpM3AO.Size = new System.Drawing.Size(173, 44);
            this.fpM3AO.TabIndex = 4;
            this.fpM3AO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3AO_Sheet1
            // 
            this.fpM3AO_Sheet1.Reset();
            this.fpM3AO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3AO_Sheet1.ColumnCount = 1;
            this.fpM3AO_Sheet1.RowCount = 2;
            this.fpM3AO_Sheet1.ColumnHeader.Visible = false;
            this.fpM3AO_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM3AO_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3AO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM3AO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X3-AO1";
            this.fpM3AO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X3-AO2";
            this.fpM3AO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3AO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM3AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_AI
            // 
            this.tp_M3_AI.Controls.Add(this.fpM3AI);
            this.tp_M3_AI.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_AI.Name = "tp_M3_AI";
            this.tp_M3_AI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_AI.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_AI.TabIndex = 3;
            this.tp_M3_AI.Text = "模拟量输入";
            this.tp_M3_AI.UseVisualStyleBackColor = true;
            // 
            // fpM3AI
            // 
            this.fpM3AI.AccessibleDescription = "fpM3AI, Sheet1, Row 0, Column 0, ";
            this.fpM3AI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3AI.Location = new System.Drawing.Point(20, 24);
            this.fpM3AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3AI.Name = "fpM3AI";
            this.fpM3AI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3AI_Sheet1});
            this.fpM3AI.Size = new System.Drawing.Size(173, 44);
            this.fpM3AI.TabIndex = 5;
            this.fpM3AI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3AI_Sheet1
            // 
            this.fpM3AI_Sheet1.Reset();
            this.fpM3AI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3AI_Sheet1.ColumnCount = 1;
            this.fpM3AI_Sheet1.RowCount = 2;
            this.fpM3AI_Sheet1.ColumnHeader.Visible = false;
            this.fpM3AI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM3AI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X3-AI1";
            this.fpM3AI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X3-AI2";
            this.fpM3AI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3AI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM3AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_PT
            // 
            this.tp_M3_PT.Controls.Add(this.fpM3PT);
            this.tp_M3_PT.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_PT.Name = "tp_M3_PT";
            this.tp_M3_PT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_PT.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_PT.TabIndex = 4;
            this.tp_M3_PT.Text = "温度";
            this.tp_M3_PT.UseVisualStyleBackColor = true;
            // 
            // fpM3PT
            // 
            this.fpM3PT.AccessibleDescription = "fpM3PT, Sheet1, Row 0, Column 0, ";
            this.fpM3PT.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3PT.Location = new System.Drawing.Point(20, 24);
            this.fpM3PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3PT.Name = "fpM3PT";
            this.fpM3PT.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3PT_Sheet1});
            this.fpM3PT.Size = new System.Drawing.Size(173, 44);
            this.fpM3PT.TabIndex = 6;
            this.fpM3PT.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3PT_Sheet1
            // 
            this.fpM3PT_Sheet1.Reset();
            this.fpM3PT_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3PT_Sheet1.ColumnCount = 1;
            this.fpM3PT_Sheet1.RowCount = 2;
            this.fpM3PT_Sheet1.ColumnHeader.Visible = false;
            this.fpM3PT_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM3PT_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM3PT_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM3PT_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X3-PT1";
            this.fpM3PT_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X3-PT2";
            this.fpM3PT_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3PT_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM3PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_ETH
            // 
            this.tp_M3_ETH.Controls.Add(this.fpM3ETH);
            this.tp_M3_ETH.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_ETH.Name = "tp_M3_ETH";
            this.tp_M3_ETH.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_ETH.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_ETH.TabIndex = 5;
            this.tp_M3_ETH.Text = "以太网";
            this.tp_M3_ETH.UseVisualStyleBackColor = true;
            // 
            // fpM3ETH
            // 
            this.fpM3ETH.AccessibleDescription = "fpM3ETH, Sheet1, Row 0, Column 0, ";
            this.fpM3ETH.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3ETH.Location = new System.Drawing.Point(20, 24);
            this.fpM3ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3ETH.Name = "fpM3ETH";
            this.fpM3ETH.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3ETH_Sheet1});
            this.fpM3ETH.Size = new System.Drawing.Size(186, 84);
            this.fpM3ETH.TabIndex = 1;
            this.fpM3ETH.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3ETH_Sheet1
            // 
            this.fpM3ETH_Sheet1.Reset();
            this.fpM3ETH_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3ETH_Sheet1.ColumnCount = 1;
            this.fpM3ETH_Sheet1.RowCount = 4;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType5 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType5.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType5.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType5.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType5.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM3ETH_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType5;
            this.fpM3ETH_Sheet1.Cells.Get(0, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType6 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType6.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType6.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType6.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType6.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM3ETH_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType6;
            this.fpM3ETH_Sheet1.Cells.Get(1, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType7 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType7.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType7.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType7.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType7.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM3ETH_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType7;
            this.fpM3ETH_Sheet1.Cells.Get(2, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType8 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType8.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType8.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType8.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType8.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM3ETH_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType8;
            this.fpM3ETH_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpM3ETH_Sheet1.ColumnHeader.Visible = false;
            this.fpM3ETH_Sheet1.Columns.Get(0).Width = 110F;
            this.fpM3ETH_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Socket1";
            this.fpM3ETH_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Socket2";
            this.fpM3ETH_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Socket3";
            this.fpM3ETH_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Socket4";
            this.fpM3ETH_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3ETH_Sheet1.RowHeader.Columns.Get(0).Width = 72F;
            this.fpM3ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_DP
            // 
            this.tp_M3_DP.Controls.Add(this.lbl_M3DP);
            this.tp_M3_DP.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_DP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DP.Name = "tp_M3_DP";
            this.tp_M3_DP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_DP.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_DP.TabIndex = 6;
            this.tp_M3_DP.Text = "Profibus";
            this.tp_M3_DP.UseVisualStyleBackColor = true;
            // 
            // lbl_M3DP
            // 
            this.lbl_M3DP.AutoSize = true;
            this.lbl_M3DP.Location = new System.Drawing.Point(17, 24);
            this.lbl_M3DP.Name = "lbl_M3DP";
            this.lbl_M3DP.Size = new System.Drawing.Size(41, 15);
            this.lbl_M3DP.TabIndex = 1;
            this.lbl_M3DP.Text = "label1";
            // 
            // tp_M3_WIFI
            // 
            this.tp_M3_WIFI.Controls.Add(this.lbl_M3WIFI);
            this.tp_M3_WIFI.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_WIFI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_WIFI.Name = "tp_M3_WIFI";
            this.tp_M3_WIFI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_WIFI.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_WIFI.TabIndex = 7;
            this.tp_M3_WIFI.Text = "Wi-Fi";
            this.tp_M3_WIFI.UseVisualStyleBackColor = true;
            // 
            // lbl_M3WIFI
            // 
            this.lbl_M3WIFI.AutoSize = true;
            this.lbl_M3WIFI.Location = new System.Drawing.Point(17, 24);
            this.lbl_M3WIFI.Name = "lbl_M3WIFI";
            this.lbl_M3WIFI.Size = new System.Drawing.Size(41, 15);
            this.lbl_M3WIFI.TabIndex = 2;
            this.lbl_M3WIFI.Text = "label1";
            // 
            // tp_M3_GPRS
            // 
            this.tp_M3_GPRS.Controls.Add(this.fpM3GPRS);
            this.tp_M3_GPRS.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_GPRS.Name = "tp_M3_GPRS";
            this.tp_M3_GPRS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_GPRS.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_GPRS.TabIndex = 8;
            this.tp_M3_GPRS.Text = "GPRS";
            this.tp_M3_GPRS.UseVisualStyleBackColor = true;
            // 
            // fpM3GPRS
            // 
            this.fpM3GPRS.AccessibleDescription = "";
            this.fpM3GPRS.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM3GPRS.Location = new System.Drawing.Point(20, 24);
            this.fpM3GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM3GPRS.Name = "fpM3GPRS";
            this.fpM3GPRS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM3GPRS_Sheet1});
            this.fpM3GPRS.Size = new System.Drawing.Size(242, 64);
            this.fpM3GPRS.TabIndex = 1;
            this.fpM3GPRS.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM3GPRS_Sheet1
            // 
            this.fpM3GPRS_Sheet1.Reset();
            this.fpM3GPRS_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM3GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM3GPRS_Sheet1.ColumnCount = 1;
            this.fpM3GPRS_Sheet1.RowCount = 3;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType1.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType1.ItemData = new string[] {
        "0",
        "1",
        "2"};
            comboBoxCellType1.Items = new string[] {
        "GPRS Only",
        "SMS Only",
        "GPRS + SMS"};
            this.fpM3GPRS_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType1;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType2.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType2.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType2.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM3GPRS_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType2;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType3 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType3.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType3.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType3.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType3.Items = new string[] {
        "<= -113dBm",
        "-111dBm ",
        "-109～-53dBm",
        ">= -53dBm",
        "Unkown"};
            this.fpM3GPRS_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType3;
            this.fpM3GPRS_Sheet1.ColumnHeader.Visible = false;
            this.fpM3GPRS_Sheet1.Columns.Get(0).Width = 127F;
            this.fpM3GPRS_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Mode";
            this.fpM3GPRS_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Status";
            this.fpM3GPRS_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Signal Strength";
            this.fpM3GPRS_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM3GPRS_Sheet1.RowHeader.Columns.Get(0).Width = 111F;
            this.fpM3GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M3_485
            // 
            this.tp_M3_485.Controls.Add(this.fp_M3_BACNet);
            this.tp_M3_485.Location = new System.Drawing.Point(4, 24);
            this.tp_M3_485.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_485.Name = "tp_M3_485";
            this.tp_M3_485.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M3_485.Size = new System.Drawing.Size(413, 184);
            this.tp_M3_485.TabIndex = 9;
            this.tp_M3_485.Text = "RS485";
            this.tp_M3_485.UseVisualStyleBackColor = true;
            // 
            // fp_M3_BACNet
            // 
            this.fp_M3_BACNet.AccessibleDescription = "";
            this.fp_M3_BACNet.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_M3_BACNet.Location = new System.Drawing.Point(20, 57);
            this.fp_M3_BACNet.Name = "fp_M3_BACNet";
            this.fp_M3_BACNet.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_M3_BACNet_Sheet1});
            this.fp_M3_BACNet.Size = new System.Drawing.Size(240, 44);
            this.fp_M3_BACNet.TabIndex = 2;
            this.fp_M3_BACNet.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_M3_BACNet_Sheet1
            // 
            this.fp_M3_BACNet_Sheet1.Reset();
            this.fp_M3_BACNet_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_M3_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_M3_BACNet_Sheet1.ColumnCount = 1;
            this.fp_M3_BACNet_Sheet1.RowCount = 2;
            this.fp_M3_BACNet_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fp_M3_BACNet_Sheet1.Cells.Get(0, 0).Value = "12 (135-2010)";
            this.fp_M3_BACNet_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.Cells.Get(1, 0).Value = "No";
            this.fp_M3_BACNet_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.ColumnHeader.Visible = false;
            this.fp_M3_BACNet_Sheet1.Columns.Get(0).Width = 119F;
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Protocol Revision";
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Segmentation";
            this.fp_M3_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M3_BACNet_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_M3_BACNet_Sheet1.RowHeader.Columns.Get(0).Width = 117F;
            this.fp_M3_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // pal_Module2
            // 
            this.pal_Module2.Controls.Add(this.lbl_Module2);
            this.pal_Module2.Controls.Add(this.tc_Module2);
            this.pal_Module2.Location = new System.Drawing.Point(463, 8);
            this.pal_Module2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pal_Module2.Name = "pal_Module2";
            this.pal_Module2.Size = new System.Drawing.Size(449, 231);
            this.pal_Module2.TabIndex = 1;
            this.pal_Module2.Visible = false;
            // 
            // lbl_Module2
            // 
            this.lbl_Module2.AutoSize = true;
            this.lbl_Module2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Module2.Location = new System.Drawing.Point(203, 5);
            this.lbl_Module2.Name = "lbl_Module2";
            this.lbl_Module2.Size = new System.Drawing.Size(69, 24);
            this.lbl_Module2.TabIndex = 1;
            this.lbl_Module2.Text = "label2";
            // 
            // tc_Module2
            // 
            this.tc_Module2.Controls.Add(this.tp_M2_DI);
            this.tc_Module2.Controls.Add(this.tp_M2_DO);
            this.tc_Module2.Controls.Add(this.tp_M2_AO);
            this.tc_Module2.Controls.Add(this.tp_M2_AI);
            this.tc_Module2.Controls.Add(this.tp_M2_PT);
            this.tc_Module2.Controls.Add(this.tp_M2_ETH);
            this.tc_Module2.Controls.Add(this.tp_M2_DP);
            this.tc_Module2.Controls.Add(this.tp_M2_WIFI);
            this.tc_Module2.Controls.Add(this.tp_M2_GPRS);
            this.tc_Module2.Controls.Add(this.tp_M2_485);
            this.tc_Module2.Location = new System.Drawing.Point(6, 14);
            this.tc_Module2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tc_Module2.Name = "tc_Module2";
            this.tc_Module2.SelectedIndex = 0;
            this.tc_Module2.Size = new System.Drawing.Size(421, 212);
            this.tc_Module2.TabIndex = 2;
            // 
            // tp_M2_DI
            // 
            this.tp_M2_DI.Controls.Add(this.fpM2DI);
            this.tp_M2_DI.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DI.Name = "tp_M2_DI";
            this.tp_M2_DI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DI.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_DI.TabIndex = 0;
            this.tp_M2_DI.Text = "开关量输入";
            this.tp_M2_DI.UseVisualStyleBackColor = true;
            // 
            // fpM2DI
            // 
            this.fpM2DI.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpM2DI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2DI.Location = new System.Drawing.Point(20, 21);
            this.fpM2DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2DI.Name = "fpM2DI";
            this.fpM2DI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2DI_Sheet1});
            this.fpM2DI.Size = new System.Drawing.Size(273, 104);
            this.fpM2DI.TabIndex = 5;
            this.fpM2DI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2DI_Sheet1
            // 
            this.fpM2DI_Sheet1.Reset();
            this.fpM2DI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2DI_Sheet1.ColumnCount = 2;
            this.fpM2DI_Sheet1.RowCount = 4;
            this.fpM2DI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fpM2DI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲计数";
            this.fpM2DI_Sheet1.Columns.Get(0).Label = "状态";
            this.fpM2DI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM2DI_Sheet1.Columns.Get(1).Label = "脉冲计数";
            this.fpM2DI_Sheet1.Columns.Get(1).Width = 100F;
            this.fpM2DI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X2-DI1";
            this.fpM2DI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X2-DI2";
            this.fpM2DI_Sheet1.RowHeader.Cells.Get(2, 0).Value = "X2-DI3";
            this.fpM2DI_Sheet1.RowHeader.Cells.Get(3, 0).Value = "X2-DI4";
            this.fpM2DI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2DI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM2DI_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(0).Label = "X2-DI1";
            this.fpM2DI_Sheet1.Rows.Get(0).Locked = true;
            this.fpM2DI_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(1).Label = "X2-DI2";
            this.fpM2DI_Sheet1.Rows.Get(1).Locked = true;
            this.fpM2DI_Sheet1.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(2).Label = "X2-DI3";
            this.fpM2DI_Sheet1.Rows.Get(2).Locked = true;
            this.fpM2DI_Sheet1.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2DI_Sheet1.Rows.Get(3).Label = "X2-DI4";
            this.fpM2DI_Sheet1.Rows.Get(3).Locked = true;
            this.fpM2DI_Sheet1.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_DO
            // 
            this.tp_M2_DO.Controls.Add(this.fpM2DO);
            this.tp_M2_DO.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DO.Name = "tp_M2_DO";
            this.tp_M2_DO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DO.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_DO.TabIndex = 1;
            this.tp_M2_DO.Text = "继电器输出";
            this.tp_M2_DO.UseVisualStyleBackColor = true;
            // 
            // fpM2DO
            // 
            this.fpM2DO.AccessibleDescription = "fpM2DO, Sheet1, Row 0, Column 0, ";
            this.fpM2DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2DO.Location = new System.Drawing.Point(20, 21);
            this.fpM2DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2DO.Name = "fpM2DO";
            this.fpM2DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2DO_Sheet1});
            this.fpM2DO.Size = new System.Drawing.Size(173, 44);
            this.fpM2DO.TabIndex = 2;
            this.fpM2DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2DO_Sheet1
            // 
            this.fpM2DO_Sheet1.Reset();
            this.fpM2DO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2DO_Sheet1.ColumnCount = 1;
            this.fpM2DO_Sheet1.RowCount = 2;
            this.fpM2DO_Sheet1.ColumnHeader.Visible = false;
            this.fpM2DO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM2DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X2-DO1";
            this.fpM2DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X2-DO2";
            this.fpM2DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2DO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM2DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_AO
            // 
            this.tp_M2_AO.Controls.Add(this.fpM2AO);
            this.tp_M2_AO.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_AO.Name = "tp_M2_AO";
            this.tp_M2_AO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_AO.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_AO.TabIndex = 2;
            this.tp_M2_AO.Text = "模拟量输出";
            this.tp_M2_AO.UseVisualStyleBackColor = true;
            // 
            // fpM2AO
            // 
            this.fpM2AO.AccessibleDescription = "fpM1AO, Sheet1, Row 0, Column 0, ";
            this.fpM2AO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2AO.Location = new System.Drawing.Point(20, 21);
            this.fpM2AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2AO.Name = "fpM2AO";
            this.fpM2AO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2AO_Sheet1});
            this.fpM2AO.Size = new System.Drawing.Size(173, 44);
            this.fpM2AO.TabIndex = 4;
            this.fpM2AO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2AO_Sheet1
            // 
            this.fpM2AO_Sheet1.Reset();
            this.fpM2AO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2AO_Sheet1.ColumnCount = 1;
            this.fpM2AO_Sheet1.RowCount = 2;
            this.fpM2AO_Sheet1.ColumnHeader.Visible = false;
            this.fpM2AO_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2AO_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2AO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM2AO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X2-AO1";
            this.fpM2AO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X2-AO2";
            this.fpM2AO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2AO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM2AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_AI
            // 
            this.tp_M2_AI.Controls.Add(this.fpM2AI);
            this.tp_M2_AI.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_AI.Name = "tp_M2_AI";
            this.tp_M2_AI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_AI.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_AI.TabIndex = 3;
            this.tp_M2_AI.Text = "模拟量输入";
            this.tp_M2_AI.UseVisualStyleBackColor = true;
            // 
            // fpM2AI
            // 
            this.fpM2AI.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpM2AI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2AI.Location = new System.Drawing.Point(20, 21);
            this.fpM2AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2AI.Name = "fpM2AI";
            this.fpM2AI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2AI_Sheet1});
            this.fpM2AI.Size = new System.Drawing.Size(173, 44);
            this.fpM2AI.TabIndex = 5;
            this.fpM2AI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2AI_Sheet1
            // 
            this.fpM2AI_Sheet1.Reset();
            this.fpM2AI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2AI_Sheet1.ColumnCount = 1;
            this.fpM2AI_Sheet1.RowCount = 2;
            this.fpM2AI_Sheet1.ColumnHeader.Visible = false;
            this.fpM2AI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM2AI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X2-AI1";
            this.fpM2AI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X2-AI2";
            this.fpM2AI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2AI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM2AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_PT
            // 
            this.tp_M2_PT.Controls.Add(this.fpM2PT);
            this.tp_M2_PT.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_PT.Name = "tp_M2_PT";
            this.tp_M2_PT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_PT.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_PT.TabIndex = 4;
            this.tp_M2_PT.Text = "温度";
            this.tp_M2_PT.UseVisualStyleBackColor = true;
            // 
            // fpM2PT
            // 
            this.fpM2PT.AccessibleDescription = "fpM2PT, Sheet1, Row 0, Column 0, ";
            this.fpM2PT.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2PT.Location = new System.Drawing.Point(20, 21);
            this.fpM2PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2PT.Name = "fpM2PT";
            this.fpM2PT.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2PT_Sheet1});
            this.fpM2PT.Size = new System.Drawing.Size(173, 44);
            this.fpM2PT.TabIndex = 6;
            this.fpM2PT.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2PT_Sheet1
            // 
            this.fpM2PT_Sheet1.Reset();
            this.fpM2PT_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2PT_Sheet1.ColumnCount = 1;
            this.fpM2PT_Sheet1.RowCount = 2;
            this.fpM2PT_Sheet1.ColumnHeader.Visible = false;
            this.fpM2PT_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM2PT_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM2PT_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM2PT_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X2-PT1";
            this.fpM2PT_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X2-PT2";
            this.fpM2PT_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2PT_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM2PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_ETH
            // 
            this.tp_M2_ETH.Controls.Add(this.fpM2ETH);
            this.tp_M2_ETH.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_ETH.Name = "tp_M2_ETH";
            this.tp_M2_ETH.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_ETH.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_ETH.TabIndex = 5;
            this.tp_M2_ETH.Text = "以太网";
            this.tp_M2_ETH.UseVisualStyleBackColor = true;
            // 
            // fpM2ETH
            // 
            this.fpM2ETH.AccessibleDescription = "fpM2ETH, Sheet1, Row 0, Column 0, ";
            this.fpM2ETH.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2ETH.Location = new System.Drawing.Point(20, 21);
            this.fpM2ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2ETH.Name = "fpM2ETH";
            this.fpM2ETH.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2ETH_Sheet1});
            this.fpM2ETH.Size = new System.Drawing.Size(186, 84);
            this.fpM2ETH.TabIndex = 1;
            this.fpM2ETH.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2ETH_Sheet1
            // 
            this.fpM2ETH_Sheet1.Reset();
            this.fpM2ETH_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2ETH_Sheet1.ColumnCount = 1;
            this.fpM2ETH_Sheet1.RowCount = 4;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType9 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType9.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType9.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType9.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType9.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM2ETH_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType9;
            this.fpM2ETH_Sheet1.Cells.Get(0, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType10 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType10.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType10.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType10.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType10.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM2ETH_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType10;
            this.fpM2ETH_Sheet1.Cells.Get(1, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType11 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType11.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType11.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType11.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType11.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM2ETH_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType11;
            this.fpM2ETH_Sheet1.Cells.Get(2, 0).Locked = true;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType12 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType12.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType12.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType12.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType12.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM2ETH_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType12;
            this.fpM2ETH_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpM2ETH_Sheet1.ColumnHeader.Visible = false;
            this.fpM2ETH_Sheet1.Columns.Get(0).Width = 110F;
            this.fpM2ETH_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Socket1";
            this.fpM2ETH_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Socket2";
            this.fpM2ETH_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Socket3";
            this.fpM2ETH_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Socket4";
            this.fpM2ETH_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2ETH_Sheet1.RowHeader.Columns.Get(0).Width = 72F;
            this.fpM2ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_DP
            // 
            this.tp_M2_DP.Controls.Add(this.lbl_M2DP);
            this.tp_M2_DP.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_DP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DP.Name = "tp_M2_DP";
            this.tp_M2_DP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_DP.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_DP.TabIndex = 6;
            this.tp_M2_DP.Text = "Profibus";
            this.tp_M2_DP.UseVisualStyleBackColor = true;
            // 
            // lbl_M2DP
            // 
            this.lbl_M2DP.AutoSize = true;
            this.lbl_M2DP.Location = new System.Drawing.Point(17, 21);
            this.lbl_M2DP.Name = "lbl_M2DP";
            this.lbl_M2DP.Size = new System.Drawing.Size(41, 15);
            this.lbl_M2DP.TabIndex = 1;
            this.lbl_M2DP.Text = "label1";
            // 
            // tp_M2_WIFI
            // 
            this.tp_M2_WIFI.Controls.Add(this.lbl_M2WIFI);
            this.tp_M2_WIFI.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_WIFI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_WIFI.Name = "tp_M2_WIFI";
            this.tp_M2_WIFI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_WIFI.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_WIFI.TabIndex = 7;
            this.tp_M2_WIFI.Text = "Wi-Fi";
            this.tp_M2_WIFI.UseVisualStyleBackColor = true;
            // 
            // lbl_M2WIFI
            // 
            this.lbl_M2WIFI.AutoSize = true;
            this.lbl_M2WIFI.Location = new System.Drawing.Point(17, 21);
            this.lbl_M2WIFI.Name = "lbl_M2WIFI";
            this.lbl_M2WIFI.Size = new System.Drawing.Size(41, 15);
            this.lbl_M2WIFI.TabIndex = 2;
            this.lbl_M2WIFI.Text = "label1";
            // 
            // tp_M2_GPRS
            // 
            this.tp_M2_GPRS.Controls.Add(this.fpM2GPRS);
            this.tp_M2_GPRS.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_GPRS.Name = "tp_M2_GPRS";
            this.tp_M2_GPRS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_GPRS.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_GPRS.TabIndex = 8;
            this.tp_M2_GPRS.Text = "GPRS";
            this.tp_M2_GPRS.UseVisualStyleBackColor = true;
            // 
            // fpM2GPRS
            // 
            this.fpM2GPRS.AccessibleDescription = "";
            this.fpM2GPRS.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM2GPRS.Location = new System.Drawing.Point(20, 21);
            this.fpM2GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM2GPRS.Name = "fpM2GPRS";
            this.fpM2GPRS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM2GPRS_Sheet1});
            this.fpM2GPRS.Size = new System.Drawing.Size(242, 64);
            this.fpM2GPRS.TabIndex = 1;
            this.fpM2GPRS.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM2GPRS_Sheet1
            // 
            this.fpM2GPRS_Sheet1.Reset();
            this.fpM2GPRS_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM2GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM2GPRS_Sheet1.ColumnCount = 1;
            this.fpM2GPRS_Sheet1.RowCount = 3;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType13 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType13.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType13.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType13.ItemData = new string[] {
        "0",
        "1",
        "2"};
            comboBoxCellType13.Items = new string[] {
        "GPRS Only",
        "SMS Only",
        "GPRS + SMS"};
            this.fpM2GPRS_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType13;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType14 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType14.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType14.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType14.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType14.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM2GPRS_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType14;
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType15 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            comboBoxCellType15.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType15.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType15.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType15.Items = new string[] {
        "<= -113dBm",
        "-111dBm ",
        "-109～-53dBm",
        ">= -53dBm",
        "Unkown"};
            this.fpM2GPRS_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType15;
            this.fpM2GPRS_Sheet1.ColumnHeader.Visible = false;
            this.fpM2GPRS_Sheet1.Columns.Get(0).Width = 127F;
            this.fpM2GPRS_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Mode";
            this.fpM2GPRS_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Status";
            this.fpM2GPRS_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Signal Strength";
            this.fpM2GPRS_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM2GPRS_Sheet1.RowHeader.Columns.Get(0).Width = 111F;
            this.fpM2GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M2_485
            // 
            this.tp_M2_485.Controls.Add(this.fp_M2_BACNet);
            this.tp_M2_485.Location = new System.Drawing.Point(4, 24);
            this.tp_M2_485.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_485.Name = "tp_M2_485";
            this.tp_M2_485.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M2_485.Size = new System.Drawing.Size(413, 184);
            this.tp_M2_485.TabIndex = 9;
            this.tp_M2_485.Text = "RS485";
            this.tp_M2_485.UseVisualStyleBackColor = true;
            // 
            // fp_M2_BACNet
            // 
            this.fp_M2_BACNet.AccessibleDescription = "";
            this.fp_M2_BACNet.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_M2_BACNet.Location = new System.Drawing.Point(20, 50);
            this.fp_M2_BACNet.Name = "fp_M2_BACNet";
            this.fp_M2_BACNet.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_M2_BACNet_Sheet1});
            this.fp_M2_BACNet.Size = new System.Drawing.Size(240, 44);
            this.fp_M2_BACNet.TabIndex = 1;
            this.fp_M2_BACNet.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_M2_BACNet_Sheet1
            // 
            this.fp_M2_BACNet_Sheet1.Reset();
            this.fp_M2_BACNet_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_M2_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_M2_BACNet_Sheet1.ColumnCount = 1;
            this.fp_M2_BACNet_Sheet1.RowCount = 2;
            this.fp_M2_BACNet_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fp_M2_BACNet_Sheet1.Cells.Get(0, 0).Value = "12 (135-2010)";
            this.fp_M2_BACNet_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.Cells.Get(1, 0).Value = "No";
            this.fp_M2_BACNet_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.ColumnHeader.Visible = false;
            this.fp_M2_BACNet_Sheet1.Columns.Get(0).Width = 119F;
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Protocol Revision";
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Segmentation";
            this.fp_M2_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M2_BACNet_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_M2_BACNet_Sheet1.RowHeader.Columns.Get(0).Width = 117F;
            this.fp_M2_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // pal_Module1
            // 
            this.pal_Module1.Controls.Add(this.lbl_Module1);
            this.pal_Module1.Controls.Add(this.tc_Module1);
            this.pal_Module1.Location = new System.Drawing.Point(7, 8);
            this.pal_Module1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pal_Module1.Name = "pal_Module1";
            this.pal_Module1.Size = new System.Drawing.Size(449, 231);
            this.pal_Module1.TabIndex = 0;
            this.pal_Module1.Visible = false;
            // 
            // lbl_Module1
            // 
            this.lbl_Module1.AutoSize = true;
            this.lbl_Module1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Module1.Location = new System.Drawing.Point(203, 5);
            this.lbl_Module1.Name = "lbl_Module1";
            this.lbl_Module1.Size = new System.Drawing.Size(69, 24);
            this.lbl_Module1.TabIndex = 0;
            this.lbl_Module1.Text = "label1";
            // 
            // tc_Module1
            // 
            this.tc_Module1.Controls.Add(this.tp_M1_DI);
            this.tc_Module1.Controls.Add(this.tp_M1_DO);
            this.tc_Module1.Controls.Add(this.tp_M1_AO);
        }
    }
}
