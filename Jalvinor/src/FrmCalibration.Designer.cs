namespace Jalvinor
{
    partial class FrmCalibration
    {




        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_RVC = new System.Windows.Forms.CheckBox();
            this.chk_All = new System.Windows.Forms.CheckBox();
            this.chk_LoadCruve = new System.Windows.Forms.CheckBox();
            this.chk_Record = new System.Windows.Forms.CheckBox();
            this.chk_Timing = new System.Windows.Forms.CheckBox();
            this.chk_Count = new System.Windows.Forms.CheckBox();
            this.chk_Event = new System.Windows.Forms.CheckBox();
            this.chk_Max = new System.Windows.Forms.CheckBox();
            this.chk_Demand = new System.Windows.Forms.CheckBox();
            this.chk_Epq = new System.Windows.Forms.CheckBox();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.mtxt_PassWord = new TextBoxOnlyIntOrLetter.MaskedTextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.btn_EnterOrExit = new System.Windows.Forms.Button();
            this.gb_AOCalibration = new System.Windows.Forms.GroupBox();
            this.btn_AOSave = new System.Windows.Forms.Button();
            this.lbl_CalibrationNo = new System.Windows.Forms.Label();
            this.lbl_FullScale = new System.Windows.Forms.Label();
            this.cbo_AO_Adjust = new System.Windows.Forms.ComboBox();
            this.cbo_FullDegree = new System.Windows.Forms.ComboBox();
            this.btn_Abatement1 = new System.Windows.Forms.Button();
            this.btn_Abatement2 = new System.Windows.Forms.Button();
            this.btn_Plus1 = new System.Windows.Forms.Button();
            this.btn_Abatement3 = new System.Windows.Forms.Button();
            this.btn_Plus2 = new System.Windows.Forms.Button();
            this.btn_Abatement5 = new System.Windows.Forms.Button();
            this.btn_Abatement4 = new System.Windows.Forms.Button();
            this.btn_Plus3 = new System.Windows.Forms.Button();
            this.btn_Plus5 = new System.Windows.Forms.Button();
            this.btn_Plus4 = new System.Windows.Forms.Button();
            this.mtxt_AOCalibrationValue = new TextBoxOnlyIntOrLetter.MaskedTextBox();
            this.gb_AICalibration = new System.Windows.Forms.GroupBox();
            this.btn_CalibrationFull = new System.Windows.Forms.Button();
            this.btn_CalbrationZero = new System.Windows.Forms.Button();
            this.lbl_AIMode = new System.Windows.Forms.Label();
            this.lbl_AICalibrationNo = new System.Windows.Forms.Label();
            this.cbo_AIadjust = new System.Windows.Forms.ComboBox();
            this.gb_InputSingleCalibration = new System.Windows.Forms.GroupBox();
            this.btn_ACSave = new System.Windows.Forms.Button();
            this.btn_PS = new System.Windows.Forms.Button();
            this.btn_Phasic = new System.Windows.Forms.Button();
            this.btn_Q = new System.Windows.Forms.Button();
            this.btn_UIFull = new System.Windows.Forms.Button();
            this.btn_UIZero = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.gb_AOCalibration.SuspendLayout();
            this.gb_AICalibration.SuspendLayout();
            this.gb_InputSingleCalibration.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_RVC);
            this.groupBox1.Controls.Add(this.chk_All);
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
            this.groupBox1.Location = new System.Drawing.Point(25, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 384);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "复位";
            // 
            // chk_RVC
            // 
            this.chk_RVC.AutoSize = true;
            this.chk_RVC.Location = new System.Drawing.Point(36, 284);
            this.chk_RVC.Name = "chk_RVC";
            this.chk_RVC.Size = new System.Drawing.Size(66, 16);
            this.chk_RVC.TabIndex = 0x54;
            this.chk_RVC.Text = "RVC记录";
            this.chk_RVC.UseVisualStyleBackColor = true;
            // 
            // chk_All
            // 
            this.chk_All.AutoSize = true;
            this.chk_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_All.Location = new System.Drawing.Point(36, 312);
            this.chk_All.Name = "chk_All";
            this.chk_All.Size = new System.Drawing.Size(72, 16);
            this.chk_All.TabIndex = 0x53;
            this.chk_All.Text = "清除所有";
            this.chk_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_All.UseVisualStyleBackColor = true;
            this.chk_All.CheckedChanged += new System.EventHandler(this.chk_All_CheckedChanged);
            // 
            // chk_LoadCruve
            // 
            this.chk_LoadCruve.AutoSize = true;
            this.chk_LoadCruve.Location = new System.Drawing.Point(36, 256);
            this.chk_LoadCruve.Name = "chk_LoadCruve";
            this.chk_LoadCruve.Size = new System.Drawing.Size(72, 16);
            this.chk_LoadCruve.TabIndex = 0x52;
            this.chk_LoadCruve.Text = "负荷曲线";
            this.chk_LoadCruve.UseVisualStyleBackColor = true;
            // 
            // chk_Record
            // 
            this.chk_Record.AutoSize = true;
            this.chk_Record.Location = new System.Drawing.Point(36, 225);
            this.chk_Record.Name = "chk_Record";
            this.chk_Record.Size = new System.Drawing.Size(72, 16);
            this.chk_Record.TabIndex = 0x51;
            this.chk_Record.Text = "脉冲计数";
            this.chk_Record.UseVisualStyleBackColor = true;
            // 
            // chk_Timing
            // 
            this.chk_Timing.AutoSize = true;
            this.chk_Timing.Location = new System.Drawing.Point(36, 194);
            this.chk_Timing.Name = "chk_Timing";
            this.chk_Timing.Size = new System.Drawing.Size(72, 16);
            this.chk_Timing.TabIndex = 80;
            this.chk_Timing.Text = "报警记录";
            this.chk_Timing.UseVisualStyleBackColor = true;
            // 
            // chk_Count
            // 
            this.chk_Count.AutoSize = true;
            this.chk_Count.Location = new System.Drawing.Point(36, 163);
            this.chk_Count.Name = "chk_Count";
            this.chk_Count.Size = new System.Drawing.Size(66, 16);
            this.chk_Count.TabIndex = 0x4f;
            this.chk_Count.Text = "SOE事件";
            this.chk_Count.UseVisualStyleBackColor = true;
            // 
            // chk_Event
            // 
            this.chk_Event.AutoSize = true;
            this.chk_Event.Location = new System.Drawing.Point(36, 132);
            this.chk_Event.Name = "chk_Event";
            this.chk_Event.Size = new System.Drawing.Size(72, 16);
            this.chk_Event.TabIndex = 0x4e;
            this.chk_Event.Text = "系统记录";
            this.chk_Event.UseVisualStyleBackColor = true;
            // 
            // chk_Max
            // 
            this.chk_Max.AutoSize = true;
            this.chk_Max.Location = new System.Drawing.Point(36, 101);
            this.chk_Max.Name = "chk_Max";
            this.chk_Max.Size = new System.Drawing.Size(48, 16);
            this.chk_Max.TabIndex = 0x4d;
            this.chk_Max.Text = "极值";
            this.chk_Max.UseVisualStyleBackColor = true;
            // 
            // chk_Demand
            // 
            this.chk_Demand.AutoSize = true;
            this.chk_Demand.Location = new System.Drawing.Point(36, 70);
            this.chk_Demand.Name = "chk_Demand";
            this.chk_Demand.Size = new System.Drawing.Size(48, 16);
            this.chk_Demand.TabIndex = 0x4c;
            this.chk_Demand.Text = "需量";
            this.chk_Demand.UseVisualStyleBackColor = true;
            // 
            // chk_Epq
            // 
            this.chk_Epq.AutoSize = true;
            this.chk_Epq.Location = new System.Drawing.Point(36, 39);
            this.chk_Epq.Name = "chk_Epq";
            this.chk_Epq.Size = new System.Drawing.Size(48, 16);
            this.chk_Epq.TabIndex = 0x4b;
            this.chk_Epq.Text = "电能";
            this.chk_Epq.UseVisualStyleBackColor = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(101, 343);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(90, 30);
            this.btn_Clear.TabIndex = 0x4a;
            this.btn_Clear.Text = "复位";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // mtxt_PassWord
            // 
            this.mtxt_PassWord.Font = new System.Drawing.Font("Arial", 9F);
            this.mtxt_PassWord.Location = new System.Drawing.Point(138, 230);
            this.mtxt_PassWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mtxt_PassWord.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.Letter_Num;
            this.mtxt_PassWord.MaxLength = 4;
            this.mtxt_PassWord.Name = "mtxt_PassWord";
            this.mtxt_PassWord.Size = new System.Drawing.Size(58, 21);
            this.mtxt_PassWord.TabIndex = 0x49;
            this.mtxt_PassWord.Visible = false;
            this.mtxt_PassWord.WordWrap = false;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(152, 210);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(29, 12);
            this.lbl_Password.TabIndex = 0x48;
            this.lbl_Password.Text = "密码";
            this.lbl_Password.Visible = false;
            // 
            // btn_EnterOrExit
            // 
            this.btn_EnterOrExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_EnterOrExit.BackColor = System.Drawing.Color.Transparent;
            this.btn_EnterOrExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_EnterOrExit.Location = new System.Drawing.Point(98, 343);
            this.btn_EnterOrExit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_EnterOrExit.Name = "btn_EnterOrExit";
            this.btn_EnterOrExit.Size = new System.Drawing.Size(90, 30);
            this.btn_EnterOrExit.TabIndex = 0x36;
            this.btn_EnterOrExit.Text = "进入校准";
            this.btn_EnterOrExit.UseVisualStyleBackColor = false;
            this.btn_EnterOrExit.Click += new System.EventHandler(this.btn_EnterOrExit_Click);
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
            this.gb_AOCalibration.Location = new System.Drawing.Point(677, 49);
            this.gb_AOCalibration.Name = "gb_AOCalibration";
            this.gb_AOCalibration.Size = new System.Drawing.Size(262, 157);
            this.gb_AOCalibration.TabIndex = 8;
            this.gb_AOCalibration.TabStop = false;
            this.gb_AOCalibration.Text = "模拟量输出校准";
            this.gb_AOCalibration.Visible = false;
            // 
            // btn_AOSave
            // 
            this.btn_AOSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_AOSave.Location = new System.Drawing.Point(164, 117);
            this.btn_AOSave.Name = "btn_AOSave";
            this.btn_AOSave.Size = new System.Drawing.Size(72, 24);
            this.btn_AOSave.TabIndex = 4;
            this.btn_AOSave.Text = "保存";
            this.btn_AOSave.UseVisualStyleBackColor = true;
            this.btn_AOSave.Click += new System.EventHandler(this.btn_AOSave_Click);
            // 
            // lbl_CalibrationNo
            // 
            this.lbl_CalibrationNo.AutoSize = true;
            this.lbl_CalibrationNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_CalibrationNo.Location = new System.Drawing.Point(161, 20);
            this.lbl_CalibrationNo.Name = "lbl_CalibrationNo";
            this.lbl_CalibrationNo.Size = new System.Drawing.Size(29, 12);
            this.lbl_CalibrationNo.TabIndex = 3;
            this.lbl_CalibrationNo.Text = "通道";
            // 
            // lbl_FullScale
            // 
            this.lbl_FullScale.AutoSize = true;
            this.lbl_FullScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_FullScale.Location = new System.Drawing.Point(161, 63);
            this.lbl_FullScale.Name = "lbl_FullScale";
            this.lbl_FullScale.Size = new System.Drawing.Size(29, 12);
            this.lbl_FullScale.TabIndex = 3;
            this.lbl_FullScale.Text = "满度";
            // 
            // cbo_AO_Adjust
            // 
            this.cbo_AO_Adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AO_Adjust.FormattingEnabled = true;
            this.cbo_AO_Adjust.Location = new System.Drawing.Point(163, 35);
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
            this.cbo_FullDegree.Location = new System.Drawing.Point(163, 78);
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
            this.mtxt_AOCalibrationValue.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.Letter_Num;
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
            this.gb_AICalibration.Location = new System.Drawing.Point(677, 212);
            this.gb_AICalibration.Name = "gb_AICalibration";
            this.gb_AICalibration.Size = new System.Drawing.Size(262, 221);
            this.gb_AICalibration.TabIndex = 9;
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
            this.btn_CalibrationFull.Size = new System.Drawing.Size(144, 35);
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
            this.btn_CalbrationZero.Size = new System.Drawing.Size(145, 35);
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
            this.cbo_AIadjust.Size = new System.Drawing.Size(75, 20);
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
            this.gb_InputSingleCalibration.Location = new System.Drawing.Point(439, 49);
            this.gb_InputSingleCalibration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.gb_InputSingleCalibration.Name = "gb_InputSingleCalibration";
            this.gb_InputSingleCalibration.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.gb_InputSingleCalibration.Size = new System.Drawing.Size(231, 384);
            this.gb_InputSingleCalibration.TabIndex = 7;
            this.gb_InputSingleCalibration.TabStop = false;
            this.gb_InputSingleCalibration.Text = "输入信号校准";
            this.gb_InputSingleCalibration.Visible = false;
            // 
            // btn_ACSave
            // 
            this.btn_ACSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ACSave.Location = new System.Drawing.Point(29, 322);
            this.btn_ACSave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_ACSave.Name = "btn_ACSave";
            this.btn_ACSave.Size = new System.Drawing.Size(180, 40);
            this.btn_ACSave.TabIndex = 0;
            this.btn_ACSave.Text = "保存";
            this.btn_ACSave.UseVisualStyleBackColor = true;
            this.btn_ACSave.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_PS
            // 
            this.btn_PS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_PS.Location = new System.Drawing.Point(29, 136);
            this.btn_PS.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_PS.Name = "btn_PS";
            this.btn_PS.Size = new System.Drawing.Size(180, 40);
            this.btn_PS.TabIndex = 0;
            this.btn_PS.Text = "3. PS系数(380V/5A 0°)";
            this.btn_PS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PS.UseVisualStyleBackColor = true;
            this.btn_PS.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Phasic
            // 
            this.btn_Phasic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Phasic.Location = new System.Drawing.Point(29, 230);
            this.btn_Phasic.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Phasic.Name = "btn_Phasic";
            this.btn_Phasic.Size = new System.Drawing.Size(180, 40);
            this.btn_Phasic.TabIndex = 0;
            this.btn_Phasic.Text = "5. 相位校准(380V/5A 60°)";
            this.btn_Phasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Phasic.UseVisualStyleBackColor = true;
            this.btn_Phasic.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Q
            // 
            this.btn_Q.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Q.Location = new System.Drawing.Point(29, 183);
            this.btn_Q.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Q.Name = "btn_Q";
            this.btn_Q.Size = new System.Drawing.Size(180, 40);
            this.btn_Q.TabIndex = 0;
            this.btn_Q.Text = "4. Q系数(380V/5A 90°)";
            this.btn_Q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Q.UseVisualStyleBackColor = true;
            this.btn_Q.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIFull
            // 
            this.btn_UIFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIFull.Location = new System.Drawing.Point(29, 89);
            this.btn_UIFull.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIFull.Name = "btn_UIFull";
            this.btn_UIFull.Size = new System.Drawing.Size(180, 40);
            this.btn_UIFull.TabIndex = 0;
            this.btn_UIFull.Text = "2. 电压电流校准(380V/5A 0°)";
            this.btn_UIFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIFull.UseVisualStyleBackColor = true;
            this.btn_UIFull.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIZero
            // 
            this.btn_UIZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIZero.Location = new System.Drawing.Point(29, 42);
            this.btn_UIZero.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIZero.Name = "btn_UIZero";
            this.btn_UIZero.Size = new System.Drawing.Size(180, 40);
            this.btn_UIZero.TabIndex = 0;
            this.btn_UIZero.Text = "1. 清校准系数(380V/5A 0°)";
            this.btn_UIZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIZero.UseVisualStyleBackColor = true;
            this.btn_UIZero.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_EnterOrExit);
            this.groupBox2.Location = new System.Drawing.Point(235, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 384);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "校准";
            this.groupBox2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(13, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(27, 22);
            this.panel1.TabIndex = 55;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // FrmCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1006, 696);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gb_InputSingleCalibration);
            this.Controls.Add(this.gb_AOCalibration);
            this.Controls.Add(this.gb_AICalibration);
            this.Name = "FrmCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "校准";
            this.Load += new System.EventHandler(this.FrmCalibration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_AOCalibration.ResumeLayout(false);
            this.gb_AOCalibration.PerformLayout();
            this.gb_AICalibration.ResumeLayout(false);
            this.gb_AICalibration.PerformLayout();
            this.gb_InputSingleCalibration.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_LoadCruve;
        private System.Windows.Forms.CheckBox chk_Record;
        private System.Windows.Forms.CheckBox chk_Timing;
        private System.Windows.Forms.CheckBox chk_Count;
        private System.Windows.Forms.CheckBox chk_Event;
        private System.Windows.Forms.CheckBox chk_Max;
        private System.Windows.Forms.CheckBox chk_Demand;
        private System.Windows.Forms.CheckBox chk_Epq;
        private System.Windows.Forms.Button btn_Clear;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_PassWord;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.GroupBox gb_AOCalibration;
        private System.Windows.Forms.Button btn_AOSave;
        private System.Windows.Forms.Label lbl_CalibrationNo;
        private System.Windows.Forms.Label lbl_FullScale;
        private System.Windows.Forms.ComboBox cbo_AO_Adjust;
        private System.Windows.Forms.ComboBox cbo_FullDegree;
        private System.Windows.Forms.Button btn_Abatement1;
        private System.Windows.Forms.Button btn_Abatement2;
        private System.Windows.Forms.Button btn_Plus1;
        private System.Windows.Forms.Button btn_Abatement3;
        private System.Windows.Forms.Button btn_Plus2;
        private System.Windows.Forms.Button btn_Abatement5;
        private System.Windows.Forms.Button btn_Abatement4;
        private System.Windows.Forms.Button btn_Plus3;
        private System.Windows.Forms.Button btn_Plus5;
        private System.Windows.Forms.Button btn_Plus4;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_AOCalibrationValue;
        private System.Windows.Forms.GroupBox gb_AICalibration;
        private System.Windows.Forms.Button btn_CalibrationFull;
        private System.Windows.Forms.Button btn_CalbrationZero;
        private System.Windows.Forms.Label lbl_AIMode;
        private System.Windows.Forms.Label lbl_AICalibrationNo;
        private System.Windows.Forms.ComboBox cbo_AIadjust;
        private System.Windows.Forms.GroupBox gb_InputSingleCalibration;
        private System.Windows.Forms.Button btn_ACSave;
        private System.Windows.Forms.Button btn_PS;
        private System.Windows.Forms.Button btn_Phasic;
        private System.Windows.Forms.Button btn_Q;
        private System.Windows.Forms.Button btn_UIFull;
        private System.Windows.Forms.Button btn_UIZero;
        private System.Windows.Forms.Button btn_EnterOrExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_All;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_RVC;


    }
}
