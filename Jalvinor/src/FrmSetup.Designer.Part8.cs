using System;
using System.Windows;
using System.Drawing;   //Font
using System.Text;   				//Encoding
using System.Windows.Forms;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using MaskedTextBox = TextBoxOnlyIntOrLetter.MaskedTextBox;

namespace Jalvinor
{
    public partial class FrmSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ends with ResumeLayout and EndInit for every page and sheet, so it must run last.
        /// </summary>
        void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));
            // mtxt_LocalIP_GPRS
            // 
            this.mtxt_LocalIP_GPRS.Location = new System.Drawing.Point(259, 206);
            this.mtxt_LocalIP_GPRS.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mtxt_LocalIP_GPRS.MinimumSize = new System.Drawing.Size(121, 15);
            this.mtxt_LocalIP_GPRS.Name = "mtxt_LocalIP_GPRS";
            this.mtxt_LocalIP_GPRS.ReadOnly = false;
            this.mtxt_LocalIP_GPRS.Size = new System.Drawing.Size(121, 15);
            this.mtxt_LocalIP_GPRS.TabIndex = 23;
            this.fpGPRS.AccessibleDescription = "fpGPRS, Sheet1, Row 0, Column 0, ";
            this.fpGPRS.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpGPRS.Location = new System.Drawing.Point(20, 8);
            this.fpGPRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpGPRS.Name = "fpGPRS";
            this.fpGPRS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpGPRS_Sheet1});
            this.fpGPRS.Size = new System.Drawing.Size(535, 509);
            this.fpGPRS.TabIndex = 21;
            this.fpGPRS.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpGPRS_Sheet1
            // 
            this.fpGPRS_Sheet1.Reset();
            this.fpGPRS_Sheet1.SheetName = "Sheet1";
            // Formulas and custum names must be loaded with R1C1 reference style
            this.fpGPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpGPRS_Sheet1.ColumnCount = 1;
            this.fpGPRS_Sheet1.RowCount = 22;
            this.fpGPRS_Sheet1.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("fpGPRS_Sheet1.Models")));
            this.fpGPRS_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_DP
            // 
            this.tp_DP.Controls.Add(this.fpDP);
            this.tp_DP.Location = new System.Drawing.Point(4, 22);
            this.tp_DP.Name = "tp_DP";
            this.tp_DP.Padding = new System.Windows.Forms.Padding(3);
            this.tp_DP.Size = new System.Drawing.Size(917, 529);
            this.tp_DP.TabIndex = 4;
            this.tp_DP.Text = "Profibus-DP";
            this.tp_DP.UseVisualStyleBackColor = true;
            this.fpDP.AccessibleDescription = "fpDP, Sheet1, Row 0, Column 0, ";
            this.fpDP.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDP.Location = new System.Drawing.Point(20, 8);
            this.fpDP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpDP.Name = "fpDP";
            this.fpDP.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDP_Sheet1});
            this.fpDP.Size = new System.Drawing.Size(173, 79);
            this.fpDP.TabIndex = 1;
            this.fpDP.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpDP_Sheet1
            // 
            this.fpDP_Sheet1.Reset();
            this.fpDP_Sheet1.SheetName = "Sheet1";
            // Formulas and custum names must be loaded with R1C1 reference style
            this.fpDP_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDP_Sheet1.ColumnCount = 3;
            this.fpDP_Sheet1.RowCount = 2;
            this.fpDP_Sheet1.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("fpDP_Sheet1.Models")));
            this.fpDP_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_MBUS
            // 
            this.tp_MBUS.Controls.Add(this.maskedTextBox3);
            this.tp_MBUS.Controls.Add(this.maskedTextBox1);
            this.tp_MBUS.Controls.Add(this.fpSpread2);
            this.tp_MBUS.Location = new System.Drawing.Point(4, 22);
            this.tp_MBUS.Name = "tp_MBUS";
            this.tp_MBUS.Padding = new System.Windows.Forms.Padding(3);
            this.tp_MBUS.Size = new System.Drawing.Size(917, 529);
            this.tp_MBUS.TabIndex = 5;
            this.tp_MBUS.Text = "M-BUS";
            this.tp_MBUS.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maskedTextBox3.Font = new System.Drawing.Font("Arial", 9F);
            this.maskedTextBox3.Location = new System.Drawing.Point(131, 62);
            this.maskedTextBox3.Masktype = MaskedTextBox.MaskType.OnlyNumber;
            this.maskedTextBox3.MaxLength = 4;
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new System.Drawing.Size(165, 14);
            this.maskedTextBox3.TabIndex = 67;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maskedTextBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.maskedTextBox1.Location = new System.Drawing.Point(132, 34);
            this.maskedTextBox1.Masktype = MaskedTextBox.MaskType.OnlyNumber;
            this.maskedTextBox1.MaxLength = 8;
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(165, 14);
            this.maskedTextBox1.TabIndex = 65;
            // 
            // fpSpread2
            // 
            this.fpSpread2.AccessibleDescription = "fpSpread2, Sheet1, Row 0, Column 0, ";
            this.fpSpread2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread2.Location = new System.Drawing.Point(20, 8);
            this.fpSpread2.Name = "fpSpread2";
            this.fpSpread2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread2_Sheet1});
            this.fpSpread2.Size = new System.Drawing.Size(283, 174);
            this.fpSpread2.TabIndex = 0;
            this.fpSpread2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpSpread2_Sheet1
            // 
            this.fpSpread2_Sheet1.Reset();
            this.fpSpread2_Sheet1.SheetName = "Sheet1";
            // Formulas and custum names must be loaded with R1C1 reference style
            this.fpSpread2_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread2_Sheet1.ColumnCount = 1;
            this.fpSpread2_Sheet1.RowCount = 6;
            this.fpSpread2_Sheet1.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("fpSpread2_Sheet1.Models")));
            this.fpSpread2_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_BACMSTP
            // 
            this.tp_BACMSTP.Controls.Add(this.fpSpread3);
            this.tp_BACMSTP.Location = new System.Drawing.Point(4, 22);
            this.tp_BACMSTP.Name = "tp_BACMSTP";
            this.tp_BACMSTP.Padding = new System.Windows.Forms.Padding(3);
            this.tp_BACMSTP.Size = new System.Drawing.Size(917, 529);
            this.tp_BACMSTP.TabIndex = 6;
            this.tp_BACMSTP.Text = "BACNet-MSTP";
            this.tp_BACMSTP.UseVisualStyleBackColor = true;
            // 
            // fpSpread3
            // 
            this.fpSpread3.AccessibleDescription = "fpSpread3, Sheet1, Row 0, Column 0, ";
            this.fpSpread3.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread3.Location = new System.Drawing.Point(20, 8);
            this.fpSpread3.Name = "fpSpread3";
            this.fpSpread3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView1});
            this.fpSpread3.Size = new System.Drawing.Size(300, 124);
            this.fpSpread3.TabIndex = 1;
            this.fpSpread3.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // sheetView1
            // 
            this.sheetView1.Reset();
            this.sheetView1.SheetName = "Sheet1";
            // Formulas and custum names must be loaded with R1C1 reference style
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView1.ColumnCount = 1;
            this.sheetView1.RowCount = 4;
            this.sheetView1.Models = ((FarPoint.Win.Spread.SheetView.DocumentModels)(resources.GetObject("sheetView1.Models")));
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tp_Calibration
            // 
            this.tp_Calibration.Controls.Add(this.groupBox1);
            this.tp_Calibration.Controls.Add(this.gb_AOCalibration);
            this.tp_Calibration.Controls.Add(this.gb_AICalibration);
            this.tp_Calibration.Controls.Add(this.gb_InputSingleCalibration);
            this.tp_Calibration.Location = new System.Drawing.Point(4, 22);
            this.tp_Calibration.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Calibration.Name = "tp_Calibration";
            this.tp_Calibration.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tp_Calibration.Size = new System.Drawing.Size(942, 573);
            this.tp_Calibration.TabIndex = 8;
            this.tp_Calibration.Text = "校准";
            this.tp_Calibration.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_LoadCruve);
            this.groupBox1.Controls.Add(this.chk_Record);
            this.groupBox1.Controls.Add(this.chk_Timing);
            this.groupBox1.Controls.Add(this.chk_Count);
            this.groupBox1.Controls.Add(this.chk_Event);
            this.groupBox1.Controls.Add(this.chk_Max);
            this.groupBox1.Controls.Add(this.chk_Demand);
            this.groupBox1.Controls.Add(this.chk_Epq);
            this.groupBox1.Controls.Add(this.btn_Clear);
            this.groupBox1.Controls.Add(this.mtxt_PassWord);
            this.groupBox1.Controls.Add(this.lbl_Password);
            this.groupBox1.Location = new System.Drawing.Point(718, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 405);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "清零";
            // 
            // chk_LoadCruve
            // 
            this.chk_LoadCruve.AutoSize = true;
            this.chk_LoadCruve.Location = new System.Drawing.Point(70, 270);
            this.chk_LoadCruve.Name = "chk_LoadCruve";
            this.chk_LoadCruve.Size = new System.Drawing.Size(72, 16);
            this.chk_LoadCruve.TabIndex = 82;
            this.chk_LoadCruve.Text = "负荷曲线";
            this.chk_LoadCruve.UseVisualStyleBackColor = true;
            // 
            // chk_Record
            // 
            this.chk_Record.AutoSize = true;
            this.chk_Record.Location = new System.Drawing.Point(70, 239);
            this.chk_Record.Name = "chk_Record";
            this.chk_Record.Size = new System.Drawing.Size(72, 16);
            this.chk_Record.TabIndex = 81;
            this.chk_Record.Text = "脉冲计数";
            this.chk_Record.UseVisualStyleBackColor = true;
            // 
            // chk_Timing
            // 
            this.chk_Timing.AutoSize = true;
            this.chk_Timing.Location = new System.Drawing.Point(70, 208);
            this.chk_Timing.Name = "chk_Timing";
            this.chk_Timing.Size = new System.Drawing.Size(72, 16);
            this.chk_Timing.TabIndex = 80;
            this.chk_Timing.Text = "报警记录";
            this.chk_Timing.UseVisualStyleBackColor = true;
            // 
            // chk_Count
            // 
            this.chk_Count.AutoSize = true;
            this.chk_Count.Location = new System.Drawing.Point(70, 177);
            this.chk_Count.Name = "chk_Count";
            this.chk_Count.Size = new System.Drawing.Size(66, 16);
            this.chk_Count.TabIndex = 79;
            this.chk_Count.Text = "SOE事件";
            this.chk_Count.UseVisualStyleBackColor = true;
            // 
            // chk_Event
            // 
            this.chk_Event.AutoSize = true;
            this.chk_Event.Location = new System.Drawing.Point(70, 146);
            this.chk_Event.Name = "chk_Event";
            this.chk_Event.Size = new System.Drawing.Size(72, 16);
            this.chk_Event.TabIndex = 78;
            this.chk_Event.Text = "系统记录";
            this.chk_Event.UseVisualStyleBackColor = true;
            // 
            // chk_Max
            // 
            this.chk_Max.AutoSize = true;
            this.chk_Max.Location = new System.Drawing.Point(70, 115);
            this.chk_Max.Name = "chk_Max";
            this.chk_Max.Size = new System.Drawing.Size(48, 16);
            this.chk_Max.TabIndex = 77;
            this.chk_Max.Text = "极值";
            this.chk_Max.UseVisualStyleBackColor = true;
            // 
            // chk_Demand
            // 
            this.chk_Demand.AutoSize = true;
            this.chk_Demand.Location = new System.Drawing.Point(70, 84);
            this.chk_Demand.Name = "chk_Demand";
            this.chk_Demand.Size = new System.Drawing.Size(48, 16);
            this.chk_Demand.TabIndex = 76;
            this.chk_Demand.Text = "需量";
            this.chk_Demand.UseVisualStyleBackColor = true;
            // 
            // chk_Epq
            // 
            this.chk_Epq.AutoSize = true;
            this.chk_Epq.Location = new System.Drawing.Point(70, 53);
            this.chk_Epq.Name = "chk_Epq";
            this.chk_Epq.Size = new System.Drawing.Size(48, 16);
            this.chk_Epq.TabIndex = 75;
            this.chk_Epq.Text = "电能";
            this.chk_Epq.UseVisualStyleBackColor = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(67, 328);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 36);
            this.btn_Clear.TabIndex = 74;
            this.btn_Clear.Text = "清零";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // mtxt_PassWord
            // 
            this.mtxt_PassWord.Font = new System.Drawing.Font("Arial", 9F);
            this.mtxt_PassWord.Location = new System.Drawing.Point(67, 299);
            this.mtxt_PassWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mtxt_PassWord.Masktype = MaskedTextBox.MaskType.Letter;
            this.mtxt_PassWord.MaxLength = 4;
            this.mtxt_PassWord.Name = "mtxt_PassWord";
            this.mtxt_PassWord.Size = new System.Drawing.Size(58, 21);
            this.mtxt_PassWord.TabIndex = 73;
            this.mtxt_PassWord.Visible = false;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(67, 279);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(29, 12);
            this.lbl_Password.TabIndex = 72;
            this.lbl_Password.Text = "密码";
            this.lbl_Password.Visible = false;
            // 
            // gb_AOCalibration
            // 
            this.gb_AOCalibration.Controls.Add(this.btn_AOSave);
            this.gb_AOCalibration.Controls.Add(this.lbl_CalibrationNo);
            this.gb_AOCalibration.Controls.Add(this.lbl_FullScale);
            this.gb_AOCalibration.Controls.Add(this.cbo_AO_Adjust);
            this.gb_AOCalibration.Controls.Add(this.cbo_FullDegree);
            this.gb_AOCalibration.Controls.Add(this.btn_Abatement1);
            this.gb_AOCalibration.Controls.Add(this.btn_Abatement2);
            this.gb_AOCalibration.Controls.Add(this.btn_Plus1);
            this.gb_AOCalibration.Controls.Add(this.btn_Abatement3);
            this.gb_AOCalibration.Controls.Add(this.btn_Plus2);
            this.gb_AOCalibration.Controls.Add(this.btn_Abatement5);
            this.gb_AOCalibration.Controls.Add(this.btn_Abatement4);
            this.gb_AOCalibration.Controls.Add(this.btn_Plus3);
            this.gb_AOCalibration.Controls.Add(this.btn_Plus5);
            this.gb_AOCalibration.Controls.Add(this.btn_Plus4);
            this.gb_AOCalibration.Controls.Add(this.mtxt_AOCalibrationValue);
            this.gb_AOCalibration.Location = new System.Drawing.Point(379, 56);
            this.gb_AOCalibration.Name = "gb_AOCalibration";
            this.gb_AOCalibration.Size = new System.Drawing.Size(317, 157);
            this.gb_AOCalibration.TabIndex = 4;
            this.gb_AOCalibration.TabStop = false;
            this.gb_AOCalibration.Text = "模拟量输出校准";
            this.gb_AOCalibration.Visible = false;
            // 
            // btn_AOSave
            // 
            this.btn_AOSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_AOSave.Location = new System.Drawing.Point(195, 117);
            this.btn_AOSave.Name = "btn_AOSave";
            this.btn_AOSave.Size = new System.Drawing.Size(81, 23);
            this.btn_AOSave.TabIndex = 4;
            this.btn_AOSave.Text = "保存";
            this.btn_AOSave.UseVisualStyleBackColor = true;
            this.btn_AOSave.Click += new System.EventHandler(this.btn_AOSave_Click);
            // 
            // lbl_CalibrationNo
            // 
            this.lbl_CalibrationNo.AutoSize = true;
            this.lbl_CalibrationNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_CalibrationNo.Location = new System.Drawing.Point(192, 20);
            this.lbl_CalibrationNo.Name = "lbl_CalibrationNo";
            this.lbl_CalibrationNo.Size = new System.Drawing.Size(29, 12);
            this.lbl_CalibrationNo.TabIndex = 3;
            this.lbl_CalibrationNo.Text = "通道";
            // 
            // lbl_FullScale
            // 
            this.lbl_FullScale.AutoSize = true;
            this.lbl_FullScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_FullScale.Location = new System.Drawing.Point(192, 63);
            this.lbl_FullScale.Name = "lbl_FullScale";
            this.lbl_FullScale.Size = new System.Drawing.Size(29, 12);
            this.lbl_FullScale.TabIndex = 3;
            this.lbl_FullScale.Text = "满度";
            // 
            // cbo_AO_Adjust
            // 
            this.cbo_AO_Adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AO_Adjust.FormattingEnabled = true;
            this.cbo_AO_Adjust.Location = new System.Drawing.Point(194, 35);
            this.cbo_AO_Adjust.Name = "cbo_AO_Adjust";
            this.cbo_AO_Adjust.Size = new System.Drawing.Size(81, 20);
            this.cbo_AO_Adjust.TabIndex = 2;
            this.cbo_AO_Adjust.SelectedIndexChanged += new System.EventHandler(this.cbo_AO_Adjust_SelectedIndexChanged);
            // 
            // cbo_FullDegree
            // 
            this.cbo_FullDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FullDegree.FormattingEnabled = true;
            this.cbo_FullDegree.Items.AddRange(new object[] {
            "1mA",
            "4mA",
            "12mA",
            "20mA"});
            this.cbo_FullDegree.Location = new System.Drawing.Point(194, 78);
            this.cbo_FullDegree.Name = "cbo_FullDegree";
            this.cbo_FullDegree.Size = new System.Drawing.Size(81, 20);
            this.cbo_FullDegree.TabIndex = 2;
            this.cbo_FullDegree.SelectedIndexChanged += new System.EventHandler(this.cbo_FullDegree_SelectedIndexChanged);
            // 
            // btn_Abatement1
            // 
            this.btn_Abatement1.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Abatement1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Abatement1.Location = new System.Drawing.Point(132, 106);
            this.btn_Abatement1.Name = "btn_Abatement1";
            this.btn_Abatement1.Size = new System.Drawing.Size(23, 23);
            this.btn_Abatement1.TabIndex = 1;
            this.btn_Abatement1.Text = "-";
            this.btn_Abatement1.UseVisualStyleBackColor = true;
            this.btn_Abatement1.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Abatement2
            // 
            this.btn_Abatement2.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Abatement2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Abatement2.Location = new System.Drawing.Point(104, 106);
            this.btn_Abatement2.Name = "btn_Abatement2";
            this.btn_Abatement2.Size = new System.Drawing.Size(23, 23);
            this.btn_Abatement2.TabIndex = 1;
            this.btn_Abatement2.Text = "-";
            this.btn_Abatement2.UseVisualStyleBackColor = true;
            this.btn_Abatement2.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Plus1
            // 
            this.btn_Plus1.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Plus1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Plus1.Location = new System.Drawing.Point(132, 20);
            this.btn_Plus1.Name = "btn_Plus1";
            this.btn_Plus1.Size = new System.Drawing.Size(23, 23);
            this.btn_Plus1.TabIndex = 1;
            this.btn_Plus1.Text = "+";
            this.btn_Plus1.UseVisualStyleBackColor = true;
            this.btn_Plus1.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Abatement3
            // 
            this.btn_Abatement3.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Abatement3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Abatement3.Location = new System.Drawing.Point(77, 106);
            this.btn_Abatement3.Name = "btn_Abatement3";
            this.btn_Abatement3.Size = new System.Drawing.Size(23, 23);
            this.btn_Abatement3.TabIndex = 1;
            this.btn_Abatement3.Text = "-";
            this.btn_Abatement3.UseVisualStyleBackColor = true;
            this.btn_Abatement3.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Plus2
            // 
            this.btn_Plus2.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Plus2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Plus2.Location = new System.Drawing.Point(104, 20);
            this.btn_Plus2.Name = "btn_Plus2";
            this.btn_Plus2.Size = new System.Drawing.Size(23, 23);
            this.btn_Plus2.TabIndex = 1;
            this.btn_Plus2.Text = "+";
            this.btn_Plus2.UseVisualStyleBackColor = true;
            this.btn_Plus2.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Abatement5
            // 
            this.btn_Abatement5.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Abatement5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Abatement5.Location = new System.Drawing.Point(21, 106);
            this.btn_Abatement5.Name = "btn_Abatement5";
            this.btn_Abatement5.Size = new System.Drawing.Size(23, 23);
            this.btn_Abatement5.TabIndex = 1;
            this.btn_Abatement5.Text = "-";
            this.btn_Abatement5.UseVisualStyleBackColor = true;
            this.btn_Abatement5.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Abatement4
            // 
            this.btn_Abatement4.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Abatement4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Abatement4.Location = new System.Drawing.Point(49, 106);
            this.btn_Abatement4.Name = "btn_Abatement4";
            this.btn_Abatement4.Size = new System.Drawing.Size(23, 23);
            this.btn_Abatement4.TabIndex = 1;
            this.btn_Abatement4.Text = "-";
            this.btn_Abatement4.UseVisualStyleBackColor = true;
            this.btn_Abatement4.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Plus3
            // 
            this.btn_Plus3.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Plus3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Plus3.Location = new System.Drawing.Point(77, 20);
            this.btn_Plus3.Name = "btn_Plus3";
            this.btn_Plus3.Size = new System.Drawing.Size(23, 23);
            this.btn_Plus3.TabIndex = 1;
            this.btn_Plus3.Text = "+";
            this.btn_Plus3.UseVisualStyleBackColor = true;
            this.btn_Plus3.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Plus5
            // 
            this.btn_Plus5.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Plus5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Plus5.Location = new System.Drawing.Point(22, 20);
            this.btn_Plus5.Name = "btn_Plus5";
            this.btn_Plus5.Size = new System.Drawing.Size(23, 23);
            this.btn_Plus5.TabIndex = 1;
            this.btn_Plus5.Text = "+";
            this.btn_Plus5.UseVisualStyleBackColor = true;
            this.btn_Plus5.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // btn_Plus4
            // 
            this.btn_Plus4.Font = new System.Drawing.Font("Arial", 10.5F);
            this.btn_Plus4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Plus4.Location = new System.Drawing.Point(50, 20);
            this.btn_Plus4.Name = "btn_Plus4";
            this.btn_Plus4.Size = new System.Drawing.Size(23, 23);
            this.btn_Plus4.TabIndex = 1;
            this.btn_Plus4.Text = "+";
            this.btn_Plus4.UseVisualStyleBackColor = true;
            this.btn_Plus4.Click += new System.EventHandler(this.btn_PlusOrAbatement_Click);
            // 
            // mtxt_AOCalibrationValue
            // 
            this.mtxt_AOCalibrationValue.BackColor = System.Drawing.Color.White;
            this.mtxt_AOCalibrationValue.Font = new System.Drawing.Font("Arial", 36F);
            this.mtxt_AOCalibrationValue.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mtxt_AOCalibrationValue.Location = new System.Drawing.Point(17, 43);
            this.mtxt_AOCalibrationValue.Masktype = MaskedTextBox.MaskType.Letter;
            this.mtxt_AOCalibrationValue.MaxLength = 5;
            this.mtxt_AOCalibrationValue.Name = "mtxt_AOCalibrationValue";
            this.mtxt_AOCalibrationValue.ReadOnly = true;
            this.mtxt_AOCalibrationValue.Size = new System.Drawing.Size(142, 63);
            this.mtxt_AOCalibrationValue.TabIndex = 0;
            this.mtxt_AOCalibrationValue.Text = "00000";
            // 
            // gb_AICalibration
            // 
            this.gb_AICalibration.Controls.Add(this.btn_CalibrationFull);
            this.gb_AICalibration.Controls.Add(this.btn_CalbrationZero);
            this.gb_AICalibration.Controls.Add(this.lbl_AIMode);
            this.gb_AICalibration.Controls.Add(this.lbl_AICalibrationNo);
            this.gb_AICalibration.Controls.Add(this.cbo_AIadjust);
            this.gb_AICalibration.Location = new System.Drawing.Point(379, 236);
            this.gb_AICalibration.Name = "gb_AICalibration";
            this.gb_AICalibration.Size = new System.Drawing.Size(317, 225);
            this.gb_AICalibration.TabIndex = 5;
            this.gb_AICalibration.TabStop = false;
            this.gb_AICalibration.Text = "模拟量输入校准";
            this.gb_AICalibration.Visible = false;
            // 
            // btn_CalibrationFull
            // 
            this.btn_CalibrationFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_CalibrationFull.Location = new System.Drawing.Point(17, 145);
            this.btn_CalibrationFull.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_CalibrationFull.Name = "btn_CalibrationFull";
            this.btn_CalibrationFull.Size = new System.Drawing.Size(258, 35);
            this.btn_CalibrationFull.TabIndex = 9;
            this.btn_CalibrationFull.Text = "Step2--校准满度";
            this.btn_CalibrationFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_CalibrationFull.UseVisualStyleBackColor = true;
            this.btn_CalibrationFull.Click += new System.EventHandler(this.btn_CalbrationAI_Click);
            // 
            // btn_CalbrationZero
            // 
            this.btn_CalbrationZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_CalbrationZero.Location = new System.Drawing.Point(17, 89);
            this.btn_CalbrationZero.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_CalbrationZero.Name = "btn_CalbrationZero";
            this.btn_CalbrationZero.Size = new System.Drawing.Size(259, 35);
            this.btn_CalbrationZero.TabIndex = 8;
            this.btn_CalbrationZero.Text = "Step1--校准零点";
            this.btn_CalbrationZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_CalbrationZero.UseVisualStyleBackColor = true;
            this.btn_CalbrationZero.Click += new System.EventHandler(this.btn_CalbrationAI_Click);
            // 
            // lbl_AIMode
            // 
            this.lbl_AIMode.AutoSize = true;
            this.lbl_AIMode.Location = new System.Drawing.Point(120, 51);
            this.lbl_AIMode.Name = "lbl_AIMode";
            this.lbl_AIMode.Size = new System.Drawing.Size(41, 12);
            this.lbl_AIMode.TabIndex = 7;
            this.lbl_AIMode.Text = "label2";
            // 
            // lbl_AICalibrationNo
            // 
            this.lbl_AICalibrationNo.AutoSize = true;
            this.lbl_AICalibrationNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_AICalibrationNo.Location = new System.Drawing.Point(15, 32);
            this.lbl_AICalibrationNo.Name = "lbl_AICalibrationNo";
            this.lbl_AICalibrationNo.Size = new System.Drawing.Size(29, 12);
            this.lbl_AICalibrationNo.TabIndex = 6;
            this.lbl_AICalibrationNo.Text = "通道";
            // 
            // cbo_AIadjust
            // 
            this.cbo_AIadjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AIadjust.FormattingEnabled = true;
            this.cbo_AIadjust.Location = new System.Drawing.Point(17, 47);
            this.cbo_AIadjust.Name = "cbo_AIadjust";
            this.cbo_AIadjust.Size = new System.Drawing.Size(81, 20);
            this.cbo_AIadjust.TabIndex = 5;
            this.cbo_AIadjust.SelectedIndexChanged += new System.EventHandler(this.cbo_AIadjust_SelectedIndexChanged);
            // 
            // gb_InputSingleCalibration
            // 
            this.gb_InputSingleCalibration.Controls.Add(this.btn_ACSave);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_PS);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_Phasic);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_Q);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_UIFull);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_UIZero);
            this.gb_InputSingleCalibration.Location = new System.Drawing.Point(10, 56);
            this.gb_InputSingleCalibration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.gb_InputSingleCalibration.Name = "gb_InputSingleCalibration";
            this.gb_InputSingleCalibration.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.gb_InputSingleCalibration.Size = new System.Drawing.Size(363, 405);
            this.gb_InputSingleCalibration.TabIndex = 3;
            this.gb_InputSingleCalibration.TabStop = false;
            this.gb_InputSingleCalibration.Text = "输入信号校准";
            this.gb_InputSingleCalibration.Visible = false;
            // 
            // btn_ACSave
            // 
            this.btn_ACSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ACSave.Location = new System.Drawing.Point(19, 348);
            this.btn_ACSave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_ACSave.Name = "btn_ACSave";
            this.btn_ACSave.Size = new System.Drawing.Size(324, 35);
            this.btn_ACSave.TabIndex = 0;
            this.btn_ACSave.Text = "保存";
            this.btn_ACSave.UseVisualStyleBackColor = true;
            this.btn_ACSave.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_PS
            // 
            this.btn_PS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_PS.Location = new System.Drawing.Point(19, 133);
            this.btn_PS.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_PS.Name = "btn_PS";
            this.btn_PS.Size = new System.Drawing.Size(324, 35);
            this.btn_PS.TabIndex = 0;
            this.btn_PS.Text = "3. PS系数(380V/5A 0°)";
            this.btn_PS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PS.UseVisualStyleBackColor = true;
            this.btn_PS.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Phasic
            // 
            this.btn_Phasic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Phasic.Location = new System.Drawing.Point(19, 227);
            this.btn_Phasic.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Phasic.Name = "btn_Phasic";
            this.btn_Phasic.Size = new System.Drawing.Size(324, 35);
            this.btn_Phasic.TabIndex = 0;
            this.btn_Phasic.Text = "5. 相位校准(380V/5A 60°)";
            this.btn_Phasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Phasic.UseVisualStyleBackColor = true;
            this.btn_Phasic.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Q
            // 
            this.btn_Q.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Q.Location = new System.Drawing.Point(19, 180);
            this.btn_Q.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Q.Name = "btn_Q";
            this.btn_Q.Size = new System.Drawing.Size(324, 35);
            this.btn_Q.TabIndex = 0;
            this.btn_Q.Text = "4. Q系数(380V/5A 90°)";
            this.btn_Q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Q.UseVisualStyleBackColor = true;
            this.btn_Q.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIFull
            // 
            this.btn_UIFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIFull.Location = new System.Drawing.Point(19, 86);
            this.btn_UIFull.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIFull.Name = "btn_UIFull";
            this.btn_UIFull.Size = new System.Drawing.Size(324, 35);
            this.btn_UIFull.TabIndex = 0;
            this.btn_UIFull.Text = "2. 电压电流校准(380V/5A 0°)";
            this.btn_UIFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIFull.UseVisualStyleBackColor = true;
            this.btn_UIFull.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIZero
            // 
            this.btn_UIZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIZero.Location = new System.Drawing.Point(19, 39);
            this.btn_UIZero.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIZero.Name = "btn_UIZero";
            this.btn_UIZero.Size = new System.Drawing.Size(324, 35);
            this.btn_UIZero.TabIndex = 0;
            this.btn_UIZero.Text = "1. 清校准系数(380V/5A 0°)";
            this.btn_UIZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIZero.UseVisualStyleBackColor = true;
            this.btn_UIZero.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Send.Location = new System.Drawing.Point(750, 616);
            this.btn_Send.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(90, 30);
            this.btn_Send.TabIndex = 56;
            this.btn_Send.Text = "下载";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // btn_Receive
            // 
            this.btn_Receive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Receive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Receive.Location = new System.Drawing.Point(857, 616);
            this.btn_Receive.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Receive.Name = "btn_Receive";
            this.btn_Receive.Size = new System.Drawing.Size(90, 30);
            this.btn_Receive.TabIndex = 57;
            this.btn_Receive.Text = "上传";
            this.btn_Receive.UseVisualStyleBackColor = true;
            this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);
            // 
            // btn_EnterOrExit
            // 
            this.btn_EnterOrExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_EnterOrExit.BackColor = System.Drawing.Color.Transparent;
            this.btn_EnterOrExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_EnterOrExit.Location = new System.Drawing.Point(28, 617);
            this.btn_EnterOrExit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_EnterOrExit.Name = "btn_EnterOrExit";
            this.btn_EnterOrExit.Size = new System.Drawing.Size(90, 30);
            this.btn_EnterOrExit.TabIndex = 58;
            this.btn_EnterOrExit.Text = "进入校准";
            this.btn_EnterOrExit.UseVisualStyleBackColor = false;
            this.btn_EnterOrExit.Visible = false;
            this.btn_EnterOrExit.Click += new System.EventHandler(this.btn_EnterOrExit_Click);
            // 
            // btn_ShowDeviceInfo
            // 
            this.btn_ShowDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowDeviceInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ShowDeviceInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ShowDeviceInfo.Location = new System.Drawing.Point(287, 616);
            this.btn_ShowDeviceInfo.Name = "btn_ShowDeviceInfo";
            this.btn_ShowDeviceInfo.Size = new System.Drawing.Size(90, 30);
            this.btn_ShowDeviceInfo.TabIndex = 62;
            this.btn_ShowDeviceInfo.Text = "监测信息";
            this.btn_ShowDeviceInfo.UseVisualStyleBackColor = true;
            this.btn_ShowDeviceInfo.Visible = false;
            // 
            // btn_Open
            // 
            this.btn_Open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Open.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Open.Location = new System.Drawing.Point(404, 616);
            this.btn_Open.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(90, 30);
            this.btn_Open.TabIndex = 60;
            this.btn_Open.Text = "打开";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Visible = false;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Default
            // 
            this.btn_Default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Default.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Default.Location = new System.Drawing.Point(618, 616);
            this.btn_Default.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Default.Name = "btn_Default";
            this.btn_Default.Size = new System.Drawing.Size(90, 30);
            this.btn_Default.TabIndex = 61;
            this.btn_Default.Text = "默认值";
            this.btn_Default.UseVisualStyleBackColor = true;
            this.btn_Default.Visible = false;
            // 
            // btn_SaveAs
            // 
            this.btn_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveAs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_SaveAs.Location = new System.Drawing.Point(511, 616);
            this.btn_SaveAs.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_SaveAs.Name = "btn_SaveAs";
            this.btn_SaveAs.Size = new System.Drawing.Size(90, 30);
            this.btn_SaveAs.TabIndex = 59;
            this.btn_SaveAs.Text = "另存为";
            this.btn_SaveAs.UseVisualStyleBackColor = true;
            this.btn_SaveAs.Visible = false;
            this.btn_SaveAs.Click += new System.EventHandler(this.btn_SaveAs_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 74;
            this.label4.Text = "电流屏蔽值:";
            // 
            // cbo_I
            // 
            this.cbo_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_I.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_I.FormattingEnabled = true;
            this.cbo_I.Items.AddRange(new object[] {
            "4.0mA",
            "5.0mA"});
            this.cbo_I.Location = new System.Drawing.Point(158, 42);
            this.cbo_I.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_I.Name = "cbo_I";
            this.cbo_I.Size = new System.Drawing.Size(75, 23);
            this.cbo_I.TabIndex = 75;
            // 
            // btn_I
            // 
            this.btn_I.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_I.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_I.Location = new System.Drawing.Point(243, 42);
            this.btn_I.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_I.Name = "btn_I";
            this.btn_I.Size = new System.Drawing.Size(74, 23);
            this.btn_I.TabIndex = 76;
            this.btn_I.Text = "下发";
            this.btn_I.UseVisualStyleBackColor = true;
            this.btn_I.Click += new System.EventHandler(this.btn_I_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btn_I);
            this.groupBox3.Controls.Add(this.cbo_I);
            this.groupBox3.Location = new System.Drawing.Point(23, 210);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(338, 100);
            this.groupBox3.TabIndex = 77;
            this.groupBox3.TabStop = false;
            // 
            // FrmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1002, 657);
            this.Controls.Add(this.btn_ShowDeviceInfo);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Default);
            this.Controls.Add(this.btn_SaveAs);
            this.Controls.Add(this.btn_EnterOrExit);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.btn_Receive);
            this.Controls.Add(this.tp_SetUp);
            this.Name = "FrmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSetup";
            this.Load += new System.EventHandler(this.FrmSetup_Load);
            this.tp_SetUp.ResumeLayout(false);
            this.tp_System.ResumeLayout(false);
            this.tp_System.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystem_Sheet1)).EndInit();
            this.tp_SignalInput.ResumeLayout(false);
            this.tp_SignalInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSignalInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSignalInput_Sheet1)).EndInit();
            this.tp_Demand.ResumeLayout(false);
            this.tp_Demand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView2)).EndInit();
            this.tp_Quality.ResumeLayout(false);
            this.tp_Quality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fp_RVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_RVC_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpLimit_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPGQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPGQ_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpUpDown_Sheet1)).EndInit();
            this.tp_Epq.ResumeLayout(false);
            this.tp_Epq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tp_day_tari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpExpenseRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpExpenseRate_Sheet1)).EndInit();
            this.tp_week_tari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_WeekTariffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_WeekTariffs_Sheet1)).EndInit();
            this.tp_month_tari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_MonthTariffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_MonthTariffs_Sheet1)).EndInit();
            this.tp_Holiday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fp_ExpenserateHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_ExpenserateHoliday_Sheet1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_hour)).EndInit();
            this.gb_RateHoliday.ResumeLayout(false);
            this.gb_RateHoliday.PerformLayout();
            this.tp_AO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpAO_Sheet1)).EndInit();
            this.tp_DI.ResumeLayout(false);
            this.tp_DI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDI_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DIDelay)).EndInit();
            this.tp_DO.ResumeLayout(false);
            this.tp_DO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDO_Sheet1)).EndInit();
            this.tp_HistoryRecordPara.ResumeLayout(false);
            this.tp_HistoryRecordPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHistorySaveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHistorySaveType_Sheet1)).EndInit();
            this.tp_CommSetting.ResumeLayout(false);
            this.tc_CommSetting.ResumeLayout(false);
            this.tp_SerialPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSerialPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSerialPort_Sheet1)).EndInit();
            this.tp_TCPIP.ResumeLayout(false);
            this.tp_TCPIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpTCPIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpTCPIP_Sheet1)).EndInit();
            this.tp_WiFi.ResumeLayout(false);
            this.tp_WiFi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpWiFi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpWiFi_Sheet1)).EndInit();
            this.tp_GPRS.ResumeLayout(false);
            this.tp_GPRS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpGPRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpGPRS_Sheet1)).EndInit();
            this.tp_DP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDP_Sheet1)).EndInit();
            this.tp_MBUS.ResumeLayout(false);
            this.tp_MBUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread2_Sheet1)).EndInit();
            this.tp_BACMSTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).EndInit();
            this.tp_Calibration.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_AOCalibration.ResumeLayout(false);
            this.gb_AOCalibration.PerformLayout();
            this.gb_AICalibration.ResumeLayout(false);
            this.gb_AICalibration.PerformLayout();
            this.gb_InputSingleCalibration.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
