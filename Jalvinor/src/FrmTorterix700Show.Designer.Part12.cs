/*
 * Builds module one's tab pages and grids, wires the form's events, then ends initialization and
 * resumes layout on each suspended control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Net.Sockets;
using FarPoint.Win;



namespace Jalvinor
{
    public partial class FrmTorterix700Show : Form
    {
        /// <summary>
        /// The combo cells use EditorValue.Index, so each one holds the index of its selected item
        /// rather than the item text.
        /// </summary>
        private void InitializeComponentPart12()
        {
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType7 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType8 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType9 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType10 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType11 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType12 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType13 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();

            this.tc_Module1.Controls.Add(this.tp_M1_AI);
            this.tc_Module1.Controls.Add(this.tp_M1_PT);
            this.tc_Module1.Controls.Add(this.tp_M1_ETH);
            this.tc_Module1.Controls.Add(this.tp_M1_DP);
            this.tc_Module1.Controls.Add(this.tp_M1_WIFI);
            this.tc_Module1.Controls.Add(this.tp_M1_GPRS);
            this.tc_Module1.Controls.Add(this.tp_M1_485);
            this.tc_Module1.Location = new System.Drawing.Point(6, 14);
            this.tc_Module1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tc_Module1.Name = "tc_Module1";
            this.tc_Module1.SelectedIndex = 0;
            this.tc_Module1.Size = new System.Drawing.Size(421, 212);
            this.tc_Module1.TabIndex = 1;
            // 
            // tp_M1_DI
            // 
            this.tp_M1_DI.Controls.Add(this.fpM1DI);
            this.tp_M1_DI.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DI.Name = "tp_M1_DI";
            this.tp_M1_DI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DI.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_DI.TabIndex = 0;
            this.tp_M1_DI.Text = "开关量输入";
            this.tp_M1_DI.UseVisualStyleBackColor = true;
            // 
            // fpM1DI
            // 
            this.fpM1DI.AccessibleDescription = "fpM1DI, Sheet1, Row 0, Column 0, ";
            this.fpM1DI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1DI.Location = new System.Drawing.Point(20, 21);
            this.fpM1DI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1DI.Name = "fpM1DI";
            this.fpM1DI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1DI_Sheet1});
            this.fpM1DI.Size = new System.Drawing.Size(273, 104);
            this.fpM1DI.TabIndex = 6;
            this.fpM1DI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1DI_Sheet1
            // 
            this.fpM1DI_Sheet1.Reset();
            this.fpM1DI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1DI_Sheet1.ColumnCount = 2;
            this.fpM1DI_Sheet1.RowCount = 4;
            this.fpM1DI_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "状态";
            this.fpM1DI_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲计数";
            this.fpM1DI_Sheet1.Columns.Get(0).Label = "状态";
            this.fpM1DI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM1DI_Sheet1.Columns.Get(1).Label = "脉冲计数";
            this.fpM1DI_Sheet1.Columns.Get(1).Width = 100F;
            this.fpM1DI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X1-DI1";
            this.fpM1DI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X1-DI2";
            this.fpM1DI_Sheet1.RowHeader.Cells.Get(2, 0).Value = "X1-DI3";
            this.fpM1DI_Sheet1.RowHeader.Cells.Get(3, 0).Value = "X1-DI4";
            this.fpM1DI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1DI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            this.fpM1DI_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(0).Label = "X1-DI1";
            this.fpM1DI_Sheet1.Rows.Get(0).Locked = true;
            this.fpM1DI_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(1).Label = "X1-DI2";
            this.fpM1DI_Sheet1.Rows.Get(1).Locked = true;
            this.fpM1DI_Sheet1.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(2).Label = "X1-DI3";
            this.fpM1DI_Sheet1.Rows.Get(2).Locked = true;
            this.fpM1DI_Sheet1.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1DI_Sheet1.Rows.Get(3).Label = "X1-DI4";
            this.fpM1DI_Sheet1.Rows.Get(3).Locked = true;
            this.fpM1DI_Sheet1.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1DI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_DO
            // 
            this.tp_M1_DO.Controls.Add(this.fpM1DO);
            this.tp_M1_DO.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DO.Name = "tp_M1_DO";
            this.tp_M1_DO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DO.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_DO.TabIndex = 1;
            this.tp_M1_DO.Text = "继电器输出";
            this.tp_M1_DO.UseVisualStyleBackColor = true;
            // 
            // fpM1DO
            // 
            this.fpM1DO.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpM1DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1DO.Location = new System.Drawing.Point(20, 20);
            this.fpM1DO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1DO.Name = "fpM1DO";
            this.fpM1DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1DO_Sheet1});
            this.fpM1DO.Size = new System.Drawing.Size(173, 44);
            this.fpM1DO.TabIndex = 1;
            this.fpM1DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1DO_Sheet1
            // 
            this.fpM1DO_Sheet1.Reset();
            this.fpM1DO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1DO_Sheet1.ColumnCount = 1;
            this.fpM1DO_Sheet1.RowCount = 2;
            this.fpM1DO_Sheet1.ColumnHeader.Visible = false;
            this.fpM1DO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM1DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X1-DO1";
            this.fpM1DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X1-DO2";
            this.fpM1DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1DO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_AO
            // 
            this.tp_M1_AO.Controls.Add(this.fpM1AO);
            this.tp_M1_AO.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_AO.Name = "tp_M1_AO";
            this.tp_M1_AO.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_AO.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_AO.TabIndex = 2;
            this.tp_M1_AO.Text = "模拟量输出";
            this.tp_M1_AO.UseVisualStyleBackColor = true;
            // 
            // fpM1AO
            // 
            this.fpM1AO.AccessibleDescription = "fpM1AO, Sheet1, Row 0, Column 0, ";
            this.fpM1AO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1AO.Location = new System.Drawing.Point(20, 21);
            this.fpM1AO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1AO.Name = "fpM1AO";
            this.fpM1AO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1AO_Sheet1});
            this.fpM1AO.Size = new System.Drawing.Size(173, 44);
            this.fpM1AO.TabIndex = 3;
            this.fpM1AO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1AO_Sheet1
            // 
            this.fpM1AO_Sheet1.Reset();
            this.fpM1AO_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1AO_Sheet1.ColumnCount = 1;
            this.fpM1AO_Sheet1.RowCount = 2;
            this.fpM1AO_Sheet1.ColumnHeader.Visible = false;
            this.fpM1AO_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1AO_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM1AO_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM1AO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X1-AO1";
            this.fpM1AO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X1-AO2";
            this.fpM1AO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1AO_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1AO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_AI
            // 
            this.tp_M1_AI.Controls.Add(this.fpM1AI);
            this.tp_M1_AI.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_AI.Name = "tp_M1_AI";
            this.tp_M1_AI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_AI.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_AI.TabIndex = 3;
            this.tp_M1_AI.Text = "模拟量输入";
            this.tp_M1_AI.UseVisualStyleBackColor = true;
            // 
            // fpM1AI
            // 
            this.fpM1AI.AccessibleDescription = "fpM1AI, Sheet1, Row 0, Column 0, ";
            this.fpM1AI.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1AI.Location = new System.Drawing.Point(20, 21);
            this.fpM1AI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1AI.Name = "fpM1AI";
            this.fpM1AI.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1AI_Sheet1});
            this.fpM1AI.Size = new System.Drawing.Size(173, 44);
            this.fpM1AI.TabIndex = 5;
            this.fpM1AI.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1AI_Sheet1
            // 
            this.fpM1AI_Sheet1.Reset();
            this.fpM1AI_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1AI_Sheet1.ColumnCount = 1;
            this.fpM1AI_Sheet1.RowCount = 2;
            this.fpM1AI_Sheet1.ColumnHeader.Visible = false;
            this.fpM1AI_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM1AI_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X1-AI1";
            this.fpM1AI_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X1-AI2";
            this.fpM1AI_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1AI_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1AI_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_PT
            // 
            this.tp_M1_PT.Controls.Add(this.fpM1PT);
            this.tp_M1_PT.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_PT.Name = "tp_M1_PT";
            this.tp_M1_PT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_PT.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_PT.TabIndex = 4;
            this.tp_M1_PT.Text = "温度";
            this.tp_M1_PT.UseVisualStyleBackColor = true;
            // 
            // fpM1PT
            // 
            this.fpM1PT.AccessibleDescription = "fpSpread2, Sheet1, Row 0, Column 0, ";
            this.fpM1PT.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1PT.Location = new System.Drawing.Point(20, 21);
            this.fpM1PT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1PT.Name = "fpM1PT";
            this.fpM1PT.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1PT_Sheet1});
            this.fpM1PT.Size = new System.Drawing.Size(173, 44);
            this.fpM1PT.TabIndex = 6;
            this.fpM1PT.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1PT_Sheet1
            // 
            this.fpM1PT_Sheet1.Reset();
            this.fpM1PT_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1PT_Sheet1.ColumnCount = 1;
            this.fpM1PT_Sheet1.RowCount = 2;
            this.fpM1PT_Sheet1.ColumnHeader.Visible = false;
            this.fpM1PT_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpM1PT_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpM1PT_Sheet1.Columns.Get(0).Width = 80F;
            this.fpM1PT_Sheet1.RowHeader.Cells.Get(0, 0).Value = "X1-PT1";
            this.fpM1PT_Sheet1.RowHeader.Cells.Get(1, 0).Value = "X1-PT2";
            this.fpM1PT_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1PT_Sheet1.RowHeader.Columns.Get(0).Width = 89F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1PT_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_ETH
            // 
            this.tp_M1_ETH.Controls.Add(this.fpM1ETH);
            this.tp_M1_ETH.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_ETH.Name = "tp_M1_ETH";
            this.tp_M1_ETH.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_ETH.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_ETH.TabIndex = 5;
            this.tp_M1_ETH.Text = "以太网";
            this.tp_M1_ETH.UseVisualStyleBackColor = true;
            // 
            // fpM1ETH
            // 
            this.fpM1ETH.AccessibleDescription = "fpM1ETH, Sheet1, Row 0, Column 0, ";
            this.fpM1ETH.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1ETH.Location = new System.Drawing.Point(20, 21);
            this.fpM1ETH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1ETH.Name = "fpM1ETH";
            this.fpM1ETH.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1ETH_Sheet1});
            this.fpM1ETH.Size = new System.Drawing.Size(186, 84);
            this.fpM1ETH.TabIndex = 0;
            this.fpM1ETH.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1ETH_Sheet1
            // 
            this.fpM1ETH_Sheet1.Reset();
            this.fpM1ETH_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1ETH_Sheet1.ColumnCount = 1;
            this.fpM1ETH_Sheet1.RowCount = 4;
            comboBoxCellType7.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType7.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType7.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType7.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM1ETH_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType7;
            this.fpM1ETH_Sheet1.Cells.Get(0, 0).Locked = true;
            comboBoxCellType8.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType8.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType8.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType8.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM1ETH_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType8;
            this.fpM1ETH_Sheet1.Cells.Get(1, 0).Locked = true;
            comboBoxCellType9.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType9.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType9.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType9.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM1ETH_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType9;
            this.fpM1ETH_Sheet1.Cells.Get(2, 0).Locked = true;
            comboBoxCellType10.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType10.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType10.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType10.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM1ETH_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType10;
            this.fpM1ETH_Sheet1.Cells.Get(3, 0).Locked = true;
            this.fpM1ETH_Sheet1.ColumnHeader.Visible = false;
            this.fpM1ETH_Sheet1.Columns.Get(0).Width = 110F;
            this.fpM1ETH_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Socket1";
            this.fpM1ETH_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Socket2";
            this.fpM1ETH_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Socket3";
            this.fpM1ETH_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Socket4";
            this.fpM1ETH_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1ETH_Sheet1.RowHeader.Columns.Get(0).Width = 72F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1ETH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_DP
            // 
            this.tp_M1_DP.Controls.Add(this.lbl_M1DP);
            this.tp_M1_DP.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_DP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DP.Name = "tp_M1_DP";
            this.tp_M1_DP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_DP.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_DP.TabIndex = 6;
            this.tp_M1_DP.Text = "Profibus";
            this.tp_M1_DP.UseVisualStyleBackColor = true;
            // 
            // lbl_M1DP
            // 
            this.lbl_M1DP.AutoSize = true;
            this.lbl_M1DP.Location = new System.Drawing.Point(17, 21);
            this.lbl_M1DP.Name = "lbl_M1DP";
            this.lbl_M1DP.Size = new System.Drawing.Size(41, 15);
            this.lbl_M1DP.TabIndex = 0;
            this.lbl_M1DP.Text = "label1";
            // 
            // tp_M1_WIFI
            // 
            this.tp_M1_WIFI.Controls.Add(this.lbl_M1WIFI);
            this.tp_M1_WIFI.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_WIFI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_WIFI.Name = "tp_M1_WIFI";
            this.tp_M1_WIFI.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_WIFI.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_WIFI.TabIndex = 7;
            this.tp_M1_WIFI.Text = "Wi-Fi";
            this.tp_M1_WIFI.UseVisualStyleBackColor = true;
            // 
            // lbl_M1WIFI
            // 
            this.lbl_M1WIFI.AutoSize = true;
            this.lbl_M1WIFI.Location = new System.Drawing.Point(17, 21);
            this.lbl_M1WIFI.Name = "lbl_M1WIFI";
            this.lbl_M1WIFI.Size = new System.Drawing.Size(41, 15);
            this.lbl_M1WIFI.TabIndex = 2;
            this.lbl_M1WIFI.Text = "label1";
            // 
            // tp_M1_GPRS
            // 
            this.tp_M1_GPRS.Controls.Add(this.fpM1GPRS);
            this.tp_M1_GPRS.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_GPRS.Name = "tp_M1_GPRS";
            this.tp_M1_GPRS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_GPRS.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_GPRS.TabIndex = 8;
            this.tp_M1_GPRS.Text = "GPRS";
            this.tp_M1_GPRS.UseVisualStyleBackColor = true;
            // 
            // fpM1GPRS
            // 
            this.fpM1GPRS.AccessibleDescription = "";
            this.fpM1GPRS.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpM1GPRS.Location = new System.Drawing.Point(20, 21);
            this.fpM1GPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpM1GPRS.Name = "fpM1GPRS";
            this.fpM1GPRS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpM1GPRS_Sheet1});
            this.fpM1GPRS.Size = new System.Drawing.Size(242, 64);
            this.fpM1GPRS.TabIndex = 0;
            this.fpM1GPRS.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpM1GPRS_Sheet1
            // 
            this.fpM1GPRS_Sheet1.Reset();
            this.fpM1GPRS_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpM1GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpM1GPRS_Sheet1.ColumnCount = 1;
            this.fpM1GPRS_Sheet1.RowCount = 3;
            comboBoxCellType11.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType11.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType11.ItemData = new string[] {
        "0",
        "1",
        "2"};
            comboBoxCellType11.Items = new string[] {
        "GPRS Only",
        "SMS Only",
        "GPRS + SMS"};
            this.fpM1GPRS_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType11;
            comboBoxCellType12.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType12.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType12.ItemData = new string[] {
        "0",
        "1"};
            comboBoxCellType12.Items = new string[] {
        "Disconnect",
        "Connect"};
            this.fpM1GPRS_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType12;
            comboBoxCellType13.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType13.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType13.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType13.Items = new string[] {
        "<= -113dBm",
        "-111dBm ",
        "-109～-53dBm",
        ">= -53dBm",
        "Unkown"};
            this.fpM1GPRS_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType13;
            this.fpM1GPRS_Sheet1.ColumnHeader.Visible = false;
            this.fpM1GPRS_Sheet1.Columns.Get(0).Width = 127F;
            this.fpM1GPRS_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Mode";
            this.fpM1GPRS_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Status";
            this.fpM1GPRS_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Signal Strength";
            this.fpM1GPRS_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpM1GPRS_Sheet1.RowHeader.Columns.Get(0).Width = 111F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fpM1GPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_M1_485
            // 
            this.tp_M1_485.Controls.Add(this.fp_M1_BACNet);
            this.tp_M1_485.Location = new System.Drawing.Point(4, 24);
            this.tp_M1_485.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_485.Name = "tp_M1_485";
            this.tp_M1_485.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tp_M1_485.Size = new System.Drawing.Size(413, 184);
            this.tp_M1_485.TabIndex = 9;
            this.tp_M1_485.Text = "RS485";
            this.tp_M1_485.UseVisualStyleBackColor = true;
            // 
            // fp_M1_BACNet
            // 
            this.fp_M1_BACNet.AccessibleDescription = "";
            this.fp_M1_BACNet.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_M1_BACNet.Location = new System.Drawing.Point(20, 50);
            this.fp_M1_BACNet.Name = "fp_M1_BACNet";
            this.fp_M1_BACNet.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_M1_BACNet_Sheet1});
            this.fp_M1_BACNet.Size = new System.Drawing.Size(240, 44);
            this.fp_M1_BACNet.TabIndex = 0;
            this.fp_M1_BACNet.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_M1_BACNet_Sheet1
            // 
            this.fp_M1_BACNet_Sheet1.Reset();
            this.fp_M1_BACNet_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_M1_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_M1_BACNet_Sheet1.ColumnCount = 1;
            this.fp_M1_BACNet_Sheet1.RowCount = 2;
            this.fp_M1_BACNet_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fp_M1_BACNet_Sheet1.Cells.Get(0, 0).Value = "12 (135-2010)";
            this.fp_M1_BACNet_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.Cells.Get(1, 0).Value = "No";
            this.fp_M1_BACNet_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.ColumnHeader.Visible = false;
            this.fp_M1_BACNet_Sheet1.Columns.Get(0).Width = 119F;
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Protocol Revision";
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Segmentation";
            this.fp_M1_BACNet_Sheet1.RowHeader.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_M1_BACNet_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_M1_BACNet_Sheet1.RowHeader.Columns.Get(0).Width = 117F;
            // Reset the ReferenceStyle so the user sees the column name
            this.fp_M1_BACNet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(477, 252);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage1";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 75);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage2";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(848, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 19);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "实时监控";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // FrmTorterix700Show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1006, 696);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.tc);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmTorterix700Show";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmJalvinorShow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTorterix700Show_FormClosing);
            this.Load += new System.EventHandler(this.FrmTorterix700Show_Load);
            this.Enter += new System.EventHandler(this.FrmTorterix700Show_Enter);
            this.Leave += new System.EventHandler(this.FrmTorterix700Show_Leave);
            this.tc.ResumeLayout(false);
            this.tp_Measuring.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_Measuring_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_Measuring_2_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeasuring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeasuring_Sheet1)).EndInit();
            this.tp_ExtremumLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpExtremum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpExtremum_Sheet1)).EndInit();
            this.tp_Demand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDemand_Sheet1)).EndInit();
            this.tp_EE.ResumeLayout(false);
            this.tc_EE.ResumeLayout(false);
            this.tp_PhaseEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpPhaseEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPhaseEnergy_Sheet1)).EndInit();
            this.tp_EPQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpEQP_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEQP_2_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEPQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEPQ_Sheet1)).EndInit();
            this.tp_Quadrant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpQuadrant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpQuadrant_Sheet1)).EndInit();
            this.tp_ME.ResumeLayout(false);
            this.tc_ME.ResumeLayout(false);
            this.tp_MEMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpMEMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMEMonth_Sheet1)).EndInit();
            this.tp_MEDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpMEDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMEDay_Sheet1)).EndInit();
            this.tp_PowerQuality.ResumeLayout(false);
            this.tc_PowerQuality.ResumeLayout(false);
            this.tp_HarmonicWave_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpHWD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHWD2_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHWD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHWD_Sheet1)).EndInit();
            this.tp_HarmonicWave_Assay.ResumeLayout(false);
            this.tp_HarmonicWave_Assay.PerformLayout();
            this.tp_Vectorgraph.ResumeLayout(false);
            this.panel_Vectorgraph.ResumeLayout(false);
            this.panel_Vectorgraph.PerformLayout();
            this.tp_IO.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_DO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_DO_Sheet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_DI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_DI_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDI_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpIO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpIO1_Sheet1)).EndInit();
            this.tp_RealTimeWave.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tp_WaveLog.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tp_MeterRecordLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRecordLog_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRunInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterRunInfo_Sheet1)).EndInit();
            this.tp_module.ResumeLayout(false);
            this.pal_Module4.ResumeLayout(false);
            this.pal_Module4.PerformLayout();
            this.tc_Module4.ResumeLayout(false);
            this.tp_M4_DI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4DI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4DI_Sheet1)).EndInit();
            this.tp_M4_DO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4DO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4DO_Sheet1)).EndInit();
            this.tp_M4_AO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4AO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4AO_Sheet1)).EndInit();
            this.tp_M4_AI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4AI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4AI_Sheet1)).EndInit();
            this.tp_M4_PT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4PT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4PT_Sheet1)).EndInit();
            this.tp_M4_ETH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4ETH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4ETH_Sheet1)).EndInit();
            this.tp_M4_DP.ResumeLayout(false);
            this.tp_M4_DP.PerformLayout();
            this.tp_M4_WIFI.ResumeLayout(false);
            this.tp_M4_WIFI.PerformLayout();
            this.tp_M4_GPRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM4GPRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM4GPRS_Sheet1)).EndInit();
            this.tp_M4_485.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_M4_BACNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_M4_BACNet_Sheet1)).EndInit();
            this.pal_Module3.ResumeLayout(false);
            this.pal_Module3.PerformLayout();
            this.tc_Module3.ResumeLayout(false);
            this.tp_M3_DI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3DI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3DI_Sheet1)).EndInit();
            this.tp_M3_DO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3DO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3DO_Sheet1)).EndInit();
            this.tp_M3_AO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3AO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3AO_Sheet1)).EndInit();
            this.tp_M3_AI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3AI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3AI_Sheet1)).EndInit();
            this.tp_M3_PT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3PT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3PT_Sheet1)).EndInit();
            this.tp_M3_ETH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3ETH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3ETH_Sheet1)).EndInit();
            this.tp_M3_DP.ResumeLayout(false);
            this.tp_M3_DP.PerformLayout();
            this.tp_M3_WIFI.ResumeLayout(false);
            this.tp_M3_WIFI.PerformLayout();
            this.tp_M3_GPRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM3GPRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM3GPRS_Sheet1)).EndInit();
            this.tp_M3_485.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_M3_BACNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_M3_BACNet_Sheet1)).EndInit();
            this.pal_Module2.ResumeLayout(false);
            this.pal_Module2.PerformLayout();
            this.tc_Module2.ResumeLayout(false);
            this.tp_M2_DI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2DI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2DI_Sheet1)).EndInit();
            this.tp_M2_DO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2DO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2DO_Sheet1)).EndInit();
            this.tp_M2_AO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2AO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2AO_Sheet1)).EndInit();
            this.tp_M2_AI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2AI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2AI_Sheet1)).EndInit();
            this.tp_M2_PT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2PT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2PT_Sheet1)).EndInit();
            this.tp_M2_ETH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2ETH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2ETH_Sheet1)).EndInit();
            this.tp_M2_DP.ResumeLayout(false);
            this.tp_M2_DP.PerformLayout();
            this.tp_M2_WIFI.ResumeLayout(false);
            this.tp_M2_WIFI.PerformLayout();
            this.tp_M2_GPRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM2GPRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM2GPRS_Sheet1)).EndInit();
            this.tp_M2_485.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_M2_BACNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_M2_BACNet_Sheet1)).EndInit();
            this.pal_Module1.ResumeLayout(false);
            this.pal_Module1.PerformLayout();
            this.tc_Module1.ResumeLayout(false);
            this.tp_M1_DI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1DI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1DI_Sheet1)).EndInit();
            this.tp_M1_DO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1DO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1DO_Sheet1)).EndInit();
            this.tp_M1_AO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1AO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1AO_Sheet1)).EndInit();
            this.tp_M1_AI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1AI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1AI_Sheet1)).EndInit();
            this.tp_M1_PT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1PT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1PT_Sheet1)).EndInit();
            this.tp_M1_ETH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1ETH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1ETH_Sheet1)).EndInit();
            this.tp_M1_DP.ResumeLayout(false);
            this.tp_M1_DP.PerformLayout();
            this.tp_M1_WIFI.ResumeLayout(false);
            this.tp_M1_WIFI.PerformLayout();
            this.tp_M1_GPRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpM1GPRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpM1GPRS_Sheet1)).EndInit();
            this.tp_M1_485.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_M1_BACNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_M1_BACNet_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
