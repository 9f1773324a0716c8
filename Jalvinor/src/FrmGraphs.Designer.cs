namespace Jalvinor
{
    partial class FrmGraphs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.chk_WaveLog_Ic = new System.Windows.Forms.CheckBox();
            this.chk_WaveLog_Uc = new System.Windows.Forms.CheckBox();
            this.chk_WaveLog_Ib = new System.Windows.Forms.CheckBox();
            this.chk_WaveLog_Ub = new System.Windows.Forms.CheckBox();
            this.chk_WaveLog_Ia = new System.Windows.Forms.CheckBox();
            this.chk_WaveLog_Ua = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.txt_Type = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Endtime = new System.Windows.Forms.TextBox();
            this.txt_Starttime = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Location = new System.Drawing.Point(47, 340);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(1157, 280);
            this.zedGraphControl2.TabIndex = 114;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(47, 56);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(1157, 280);
            this.zedGraphControl1.TabIndex = 111;
            // 
            // chk_WaveLog_Ic
            // 
            this.chk_WaveLog_Ic.AutoSize = true;
            this.chk_WaveLog_Ic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ic.Location = new System.Drawing.Point(8, 384);
            this.chk_WaveLog_Ic.Name = "chk_WaveLog_Ic";
            this.chk_WaveLog_Ic.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Ic.TabIndex = 106;
            this.chk_WaveLog_Ic.Text = "Ic";
            this.chk_WaveLog_Ic.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Ic.CheckedChanged += new System.EventHandler(this.chk_WaveLog_2CheckedChanged);
            // 
            // chk_WaveLog_Uc
            // 
            this.chk_WaveLog_Uc.AutoSize = true;
            this.chk_WaveLog_Uc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Uc.Location = new System.Drawing.Point(8, 104);
            this.chk_WaveLog_Uc.Name = "chk_WaveLog_Uc";
            this.chk_WaveLog_Uc.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Uc.TabIndex = 107;
            this.chk_WaveLog_Uc.Text = "Uc";
            this.chk_WaveLog_Uc.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Uc.CheckedChanged += new System.EventHandler(this.chk_WaveLog_CheckedChanged);
            // 
            // chk_WaveLog_Ib
            // 
            this.chk_WaveLog_Ib.AutoSize = true;
            this.chk_WaveLog_Ib.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ib.Location = new System.Drawing.Point(8, 362);
            this.chk_WaveLog_Ib.Name = "chk_WaveLog_Ib";
            this.chk_WaveLog_Ib.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Ib.TabIndex = 108;
            this.chk_WaveLog_Ib.Text = "Ib";
            this.chk_WaveLog_Ib.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Ib.CheckedChanged += new System.EventHandler(this.chk_WaveLog_2CheckedChanged);
            // 
            // chk_WaveLog_Ub
            // 
            this.chk_WaveLog_Ub.AutoSize = true;
            this.chk_WaveLog_Ub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ub.Location = new System.Drawing.Point(8, 82);
            this.chk_WaveLog_Ub.Name = "chk_WaveLog_Ub";
            this.chk_WaveLog_Ub.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Ub.TabIndex = 109;
            this.chk_WaveLog_Ub.Text = "Ub";
            this.chk_WaveLog_Ub.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Ub.CheckedChanged += new System.EventHandler(this.chk_WaveLog_CheckedChanged);
            // 
            // chk_WaveLog_Ia
            // 
            this.chk_WaveLog_Ia.AutoSize = true;
            this.chk_WaveLog_Ia.Checked = true;
            this.chk_WaveLog_Ia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_WaveLog_Ia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ia.Location = new System.Drawing.Point(8, 342);
            this.chk_WaveLog_Ia.Name = "chk_WaveLog_Ia";
            this.chk_WaveLog_Ia.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Ia.TabIndex = 104;
            this.chk_WaveLog_Ia.Text = "Ia";
            this.chk_WaveLog_Ia.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Ia.CheckedChanged += new System.EventHandler(this.chk_WaveLog_2CheckedChanged);
            // 
            // chk_WaveLog_Ua
            // 
            this.chk_WaveLog_Ua.AutoSize = true;
            this.chk_WaveLog_Ua.Checked = true;
            this.chk_WaveLog_Ua.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_WaveLog_Ua.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_WaveLog_Ua.Location = new System.Drawing.Point(8, 60);
            this.chk_WaveLog_Ua.Name = "chk_WaveLog_Ua";
            this.chk_WaveLog_Ua.Size = new System.Drawing.Size(36, 16);
            this.chk_WaveLog_Ua.TabIndex = 105;
            this.chk_WaveLog_Ua.Text = "Ua";
            this.chk_WaveLog_Ua.UseVisualStyleBackColor = true;
            this.chk_WaveLog_Ua.CheckedChanged += new System.EventHandler(this.chk_WaveLog_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(288, 29);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 16);
            this.checkBox4.TabIndex = 124;
            this.checkBox4.Text = "手动录波";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // txt_Type
            // 
            this.txt_Type.Location = new System.Drawing.Point(1018, 30);
            this.txt_Type.Name = "txt_Type";
            this.txt_Type.Size = new System.Drawing.Size(43, 21);
            this.txt_Type.TabIndex = 137;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(971, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 136;
            this.label8.Text = "类型：";
            // 
            // txt_Endtime
            // 
            this.txt_Endtime.Location = new System.Drawing.Point(803, 28);
            this.txt_Endtime.Name = "txt_Endtime";
            this.txt_Endtime.Size = new System.Drawing.Size(162, 21);
            this.txt_Endtime.TabIndex = 135;
            // 
            // txt_Starttime
            // 
            this.txt_Starttime.Location = new System.Drawing.Point(564, 28);
            this.txt_Starttime.Name = "txt_Starttime";
            this.txt_Starttime.Size = new System.Drawing.Size(162, 21);
            this.txt_Starttime.TabIndex = 134;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(732, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 133;
            this.label7.Text = "结束时间：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(493, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 132;
            this.label6.Text = "起始时间：";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold);
            this.button3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.button3.Location = new System.Drawing.Point(1067, 9);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(136, 42);
            this.button3.TabIndex = 131;
            this.button3.Text = "录波数据";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(452, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 130;
            this.label9.Text = "     ";
            this.label9.Visible = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(148, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 42);
            this.button2.TabIndex = 129;
            this.button2.Text = "清除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(397, 26);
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
            this.numericUpDown1.TabIndex = 128;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 127;
            this.label5.Text = "第几条记录";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(286, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 126;
            this.label4.Text = " ";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 42);
            this.button1.TabIndex = 125;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(397, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(99, 18);
            this.progressBar1.TabIndex = 138;
            this.progressBar1.Visible = false;
            // 
            // FrmGraphs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1211, 632);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.txt_Type);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Endtime);
            this.Controls.Add(this.txt_Starttime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.zedGraphControl2);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.chk_WaveLog_Ic);
            this.Controls.Add(this.chk_WaveLog_Uc);
            this.Controls.Add(this.chk_WaveLog_Ib);
            this.Controls.Add(this.chk_WaveLog_Ub);
            this.Controls.Add(this.chk_WaveLog_Ia);
            this.Controls.Add(this.chk_WaveLog_Ua);
            this.Name = "FrmGraphs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "故障录波曲线图";
            this.Load += new System.EventHandler(this.FrmGraphs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZedGraph.ZedGraphControl zedGraphControl2;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ic;
        private System.Windows.Forms.CheckBox chk_WaveLog_Uc;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ib;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ub;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ia;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ua;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TextBox txt_Type;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_Endtime;
        private System.Windows.Forms.TextBox txt_Starttime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
