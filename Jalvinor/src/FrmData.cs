/*
 * A window that shows recorded waveform samples and their extreme values in two spreadsheet grids,
 * and can export the waveform grid to an Excel file. On load it reads localized labels through an
 * Ini reader, then starts a background thread that copies samples from GlobalClass.clsSeries into
 * the grids. The value passed to the constructor selects the data: 11 reads the manual-filtering
 * arrays, any other value picks one slice of the fault arrays. Ticking the add-coefficient box and
 * changing the voltage coefficient rewrites the waveform cells using the two numeric coefficients,
 * and unticking it restores the fixed scaling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Language;
using BaseData;

namespace Jalvinor
{
    /// <summary>
    /// 5.4点波形
    /// </summary>
    public partial class FrmData : Form
    {
        /// <summary>
        /// Selects the data source: 11 means manual filtering (SDLB arrays), any other value n
        /// reads slice n - 1 of GZLB_Wave. The parameterless constructor leaves it at 0.
        /// </summary>
        int iNum;

        /// <summary>
        /// Background thread that runs Showdata once after load; IsBackground lets the process exit
        /// without waiting for it.
        /// </summary>
        Thread th;
        /// <summary>
        /// Localized text reader, created in setmultilanguage; it stays null until that method
        /// runs, so it must run before any ReadValue call.
        /// </summary>
        Ini ini;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_xishu2;
        private FarPoint.Win.Spread.FpSpread fp_extreme;
        private FarPoint.Win.Spread.SheetView fp_extreme_Sheet1;
        private System.Windows.Forms.NumericUpDown num_xishu;
        private System.Windows.Forms.CheckBox chk_add;
        private System.Windows.Forms.Button btn_Exprot;
        private FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmData()
        {
            this.InitializeComponent();
        }

        public FrmData(int num)
        {
            this.InitializeComponent();
            // Only the waveform source depends on this value; the extreme grid fills rows 0 to 9
            // from GZLB_Extremum whatever it is.
            this.iNum = num;
        }

        private void FrmData_Load(object sender, EventArgs e)
        {
            // Runs first because it creates this.ini, which the title lines below read.
            this.setmultilanguage(); 
            
            // Turns off the cross-thread check process-wide, so the Showdata thread can write grid
            // cells without an InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.num_xishu.DecimalPlaces = 3;
            this.num_xishu2.DecimalPlaces = 3;

            // The title is the localized fault-filtering label plus the index, for example the
            // label followed by "  3" when iNum is 3.
            if (iNum != 11)
                this.Text = this.ini.ReadValue("PowerGridQuality", "GZLB") + "  " + iNum.ToString();
            else
                Text = ini.ReadValue("Expand","ManualFiltering");

            th = new Thread(new ThreadStart(Showdata));
            th.IsBackground = true;
            th.Start();

        }

        /// <summary>
        /// Fills both grids. It runs once on the load thread and again on the UI thread each time
        /// the add-coefficient box is unticked, and any exception is logged rather than thrown.
        /// </summary>
        private void Showdata()
        {
            try
            {
                if (iNum == 11)//手动滤波方式
                {

                    // Layout: i is the cycle (10), j is 0 for voltage or 1 for current, f is the
                    // phase (3), g is the sample within the cycle (80). The row is i*80+g and the
                    // column is j*3+f+2. For example, cycle 2, sample 5, current phase 0 lands at
                    // row 165, column 5.
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                for (int g = 0; g < 80; g++)
                                {
                                    //U
                                    if (j == 0)
                                    {
                                        // Voltage raw values are scaled by 0.1 and current by
                                        // 0.001, and stored as numbers. The coefficient mode
                                        // stores formatted strings instead.
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = GlobalClass.clsSeries.SDLB_Wave[0, i, j, f, g] * 0.1;
                                    }
                                    else
                                    {
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = GlobalClass.clsSeries.SDLB_Wave[0, i, j, f, g] * 0.001;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                for (int g = 0; g < 80; g++)
                                {
                                    //U
                                    if (j == 0)
                                    {
                                        // iNum - 1 turns the 1-based index into the array slice,
                                        // so iNum 4 reads GZLB_Wave[3, ...].
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, j, f, g] * 0.1;
                                    }
                                    else
                                    {
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, j, f, g] * 0.001;
                                    }
                                }
                            }
                        }
                    }
                }
                //极值

                if (iNum == 11)
                {

                    // Extreme grid: rows 0 to 9 take GZLB_Extremum[i, ...], and row 11 takes
                    // SDLB_Extremum[0, ...], rewritten on every pass of i. Columns j*3+f give 0 to
                    // 2 for phase Uln, 3 to 5 for Ull and 6 to 8 for Iln, matching the headers set
                    // in row 10.
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                //U
                                if (j == 0 || j == 1)
                                {
                                    // Both voltage groups (j 0 and 1) use one decimal place, and
                                    // currents (j 2) use three.
                                    this.fp_extreme_Sheet1.Cells[i, j * 3 + f].Value = GlobalClass.clsSeries.GZLB_Extremum[i, j, f].ToString("f1");
                                    this.fp_extreme_Sheet1.Cells[11, j * 3 + f].Value = GlobalClass.clsSeries.SDLB_Extremum[0, j, f].ToString("f1");
                                }
                                else
                                {
                                    this.fp_extreme_Sheet1.Cells[i, j * 3 + f].Value = GlobalClass.clsSeries.GZLB_Extremum[i, j, f].ToString("f3");
                                    this.fp_extreme_Sheet1.Cells[11, j * 3 + f].Value = GlobalClass.clsSeries.SDLB_Extremum[0, j, f].ToString("f3");
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                //U
                                if (j == 0 || j == 1)
                                {
                                    this.fp_extreme_Sheet1.Cells[i, j * 3 + f].Value = GlobalClass.clsSeries.GZLB_Extremum[i, j, f].ToString("f1");
                                    this.fp_extreme_Sheet1.Cells[11, j * 3 + f].Value = GlobalClass.clsSeries.SDLB_Extremum[0, j, f].ToString("f1");
                                }
                                else
                                {
                                    this.fp_extreme_Sheet1.Cells[i, j * 3 + f].Value = GlobalClass.clsSeries.GZLB_Extremum[i, j, f].ToString("f3");
                                    this.fp_extreme_Sheet1.Cells[11, j * 3 + f].Value = GlobalClass.clsSeries.SDLB_Extremum[0, j, f].ToString("f3");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog,"FrmData:Showdata():"+ex.ToString());
            }
        }

        /// <summary>
        /// Unticking restores the default 0.1 / 0.001 scaling by re-running Showdata on the UI
        /// thread. Ticking alone changes nothing until a voltage coefficient change fires
        /// num_xishu_ValueChanged.
        /// </summary>
        private void chk_add_Click(object sender, EventArgs e)
        {
            if (!this.chk_add.Checked)
            {
                this.Showdata();
            }
        }

        /// <summary>
        /// When the box is ticked, this divides each raw sample by the user coefficients instead of
        /// the fixed factors: voltage by num_xishu and current by num_xishu2. For example, raw 2200
        /// with a coefficient of 10.000 gives "220.0". It is wired only to this control, so
        /// changing num_xishu2 alone does not redraw.
        /// </summary>
        private void num_xishu_ValueChanged(object sender, EventArgs e)
        {
            if (this.chk_add.Checked)
            {
                if (iNum == 11)//手动滤波方式
                {

                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                for (int g = 0; g < 80; g++)
                                {
                                    if (j == 0)
                                    {
                                        // The raw value is cast to decimal so it can be divided by
                                        // NumericUpDown.Value, which is decimal. The result is
                                        // written as a string with one decimal place for voltage
                                        // and three for current.
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = ((decimal)GlobalClass.clsSeries.SDLB_Wave[0, i, j, f, g] / num_xishu.Value).ToString("f1");
                                    }
                                    else
                                    {
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = ((decimal)GlobalClass.clsSeries.SDLB_Wave[0, i, j, f, g] / num_xishu2.Value).ToString("f3");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                for (int g = 0; g < 80; g++)
                                {
                                    //U
                                    if (j == 0)
                                    {
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = ((decimal)GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, j, f, g] / num_xishu.Value).ToString("f1");
                                    }
                                    else
                                    {
                                        this.fpSpread1_Sheet1.Cells[i * 80 + g, j * 3 + f + 2].Value = ((decimal)GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, j, f, g] / num_xishu2.Value).ToString("f3");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region 多语言
        /// <summary>
        /// Loads the language file named by GlobalClass.strLanguage, applies its font, and writes
        /// the localized captions, cycle labels and extreme-grid headers. Unlike the other
        /// handlers, it rethrows errors, so a failure surfaces in FrmData_Load.
        /// </summary>
        private void setmultilanguage()
        {
            try
            {
                this.ini = new Language.Ini(GlobalClass.strLanguage);
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                this.chk_add.Text = ini.ReadValue("FrmData", "AddCoefficient");
                this.label1.Text = ini.ReadValue("FrmData", "VoltageCoefficient");	//电压系数
                this.label2.Text = ini.ReadValue("FrmData", "CurrentCoefficient");//电流系数
                btn_Exprot.Text = this.ini.ReadValue("Expand", "Export");			//导出

                // Cycle labels are built as A + " n" + B, with the localized text placed around
                // the cycle number.
                string A = ini.ReadValue("FrmData", "Cycl");
                string B = ini.ReadValue("FrmData", "Cycle");

                // One label goes on the first row of each 80-sample block, matching the i*80 row
                // offset used in Showdata.
                this.fpSpread1_Sheet1.Cells.Get(0, 0).Value = A + " 1" + B;//第一周期
                this.fpSpread1_Sheet1.Cells.Get(80, 0).Value = A + " 2" + B;//第二周期
                this.fpSpread1_Sheet1.Cells.Get(160, 0).Value = A + " 3" + B;//第三周期
                this.fpSpread1_Sheet1.Cells.Get(240, 0).Value = A + " 4" + B;//第四周期
                this.fpSpread1_Sheet1.Cells.Get(320, 0).Value = A + " 5" + B;//第五周期
                this.fpSpread1_Sheet1.Cells.Get(400, 0).Value = A + " 6" + B;//第六周期
                this.fpSpread1_Sheet1.Cells.Get(480, 0).Value = A + " 7" + B;//第七周期
                this.fpSpread1_Sheet1.Cells.Get(560, 0).Value = A + " 8" + B;//第八周期
                this.fpSpread1_Sheet1.Cells.Get(640, 0).Value = A + " 9" + B;//第九周期
                this.fpSpread1_Sheet1.Cells.Get(720, 0).Value = A + " 10" + B;//第十周期
                #region 极值
                // Row 10 separates the fault rows (0 to 9) from the manual row 11 and carries the
                // per-column phase headers.
                this.fp_extreme_Sheet1.Cells.Get(10, 0).Value = "A " + ini.ReadValue("FrmData", "Uln");
                this.fp_extreme_Sheet1.Cells.Get(10, 1).Value = "B " + ini.ReadValue("FrmData", "Uln");
                this.fp_extreme_Sheet1.Cells.Get(10, 2).Value = "C " + ini.ReadValue("FrmData", "Uln");
                this.fp_extreme_Sheet1.Cells.Get(10, 3).Value = "A " + ini.ReadValue("FrmData", "Ull");
                this.fp_extreme_Sheet1.Cells.Get(10, 4).Value = "B " + ini.ReadValue("FrmData", "Ull");
                this.fp_extreme_Sheet1.Cells.Get(10, 5).Value = "C " + ini.ReadValue("FrmData", "Ull");
                this.fp_extreme_Sheet1.Cells.Get(10, 6).Value = "A " + ini.ReadValue("FrmData", "Iln");
                this.fp_extreme_Sheet1.Cells.Get(10, 7).Value = "B " + ini.ReadValue("FrmData", "Iln");
                this.fp_extreme_Sheet1.Cells.Get(10, 8).Value = "C " + ini.ReadValue("FrmData", "Iln");
                this.fp_extreme_Sheet1.RowHeader.Cells.Get(10, 0).Value = ini.ReadValue("FrmData", "Manual");
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Exports fpSpread1, the waveform grid only, and never the extreme grid. The default file
        /// name is the localized fault-filtering label followed by a yyyyMMddHHmmss timestamp of
        /// the current local time. Errors are logged and shown in a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string FaultFiltering = ini.ReadValue("Expand", "FaultFiltering");
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "CSV files (*.xls)|*.xls";
                saveFileDialog1.FilterIndex = 0;			//0：对话框中的"保存类型"的第1个条目为当前条目
                saveFileDialog1.RestoreDirectory = true;	//对话框关闭前还原当前目录
                saveFileDialog1.CreatePrompt = true;		//提示由用户创建不存在的文件
                saveFileDialog1.FileName = FaultFiltering + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Nothing is written if the dialog is cancelled. ColumnHeadersCustomOnly
                    // controls which header content goes into the Excel file.
                    this.fpSpread1.SaveExcel(saveFileDialog1.FileName, FarPoint.Win.Spread.Model.IncludeHeaders.ColumnHeadersCustomOnly);
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog,"FrmData:button1_Click(object sender, EventArgs e):"+ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases designer components, then lets Form dispose the rest. The background thread is
        /// not joined here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
