/*
 * Shows one of ten fault recordings in two FarPoint grids: fp1 lists the sampled voltage and
 * current waveforms of the selected record, and fpSpread1 summarizes all ten records with fault
 * type, start and end time and scaled extremes. On load both grids are locked, localized labels
 * are set, Showdata is queued for record 1 and the summary is filled. The field iNum carries the
 * selected 1-based record number from the spinner or the export loop into Showdata, which reads
 * GlobalClass.clsSeries. Both export handlers write fp1 to .xls files through SaveExcel.
 */
using System;
using System.Windows.Forms;

using System.Threading;
using BaseData;
using Language;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace Jalvinor
{
    public partial class FrmData10 : Form
    {
        public FrmData10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selected record number, 1-based; Showdata reads GZLB_Wave at index iNum - 1.
        /// </summary>
        private int iNum;
        private Thread th;
        /// <summary>
        /// PT and CT are the ratios U_One / U_Two and I_One / I_Two, computed in ShowSummary and
        /// used to scale the stored extremes.
        /// </summary>
        private float PT;
        private float CT;
        Ini ini;
        private FpSpread fp1;
        private SheetView fp1_Sheet1;
        private NumericUpDown numericUpDown1;
        private Label label5;
        private Label label4;
        private Button btn_Exprot;
        private Button btn_All;
        private FpSpread fpSpread1;
        private SheetView fpSpread1_Sheet1;
        private System.ComponentModel.IContainer components = null;

        private void FrmData10_Load(object sender, EventArgs e)
        {
            ini = new Ini(GlobalClass.strLanguage);
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            Text = ini.ReadValue("PowerGridQuality", "GZLB") + "  " + iNum.ToString();
            LockSheet(fp1);
            LockSheet(fpSpread1);
            // setmultilanguage writes the cycle-label cells and row headers, and rethrows any
            // exception, which then leaves Load.
            setmultilanguage();
            // The worker thread hands Showdata to the UI thread, and this turns off the
            // cross-thread access check for every control.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            iNum = 1;
            // The thread only posts Showdata, so the fill happens when the UI thread processes its
            // message queue, using the iNum = 1 set just above.
            th = new Thread(() => BeginInvoke((MethodInvoker)Showdata));
            th.IsBackground = true;
            th.Start();
            // Runs on the UI thread, which also runs the queued Showdata fill of fp1.
            ShowSummary();
        }
        /// <summary>
        /// Works on the first sheet only and sets each row and column that exists at call time to
        /// non-resizable and locked.
        /// </summary>
        private void LockSheet(FpSpread fp)
        {

            //禁止调整大小

            for (int i = 0; i < fp.Sheets[0].RowCount; i++)
            {

                fp.Sheets[0].Rows[i].Resizable = false;

                //禁止编辑
                fp.Sheets[0].Rows[i].Locked = true;
            }
            for (int i = 0; i < fp.Sheets[0].ColumnCount; i++)
            {

                fp.Sheets[0].Columns[i].Resizable = false;

                //禁止编辑
                fp.Sheets[0].Columns[i].Locked = true;
            }


        }
        /// <summary>
        /// Fills fp1 for record iNum from GZLB_Wave[iNum - 1, cycle, quantity, phase, sample]: 10
        /// cycles of 80 samples become rows cycle * 80 + sample, and quantity a with phase b goes
        /// to column a * 3 + b + 2, so voltage phases use columns 2-4 and current phases 5-7.
        /// Example: cycle 3, sample 5, current phase 2 lands in row 245, column 7. Voltage is
        /// multiplied by 0.1, current by 0.001. An exception is logged and cells already written
        /// stay.
        /// </summary>
        private void Showdata()
        {
            try
            {
                for (int i = 0; i < 10; i++)//循环次数
                {
                    for (int a = 0; a < 2; a++)//0为电压 1为电流
                    {
                        for (int b = 0; b < 3; b++)//三项
                        {
                            for (int j = 0; j < 80; j++)
                            {
                                if (a == 0)
                                {
                                    fp1_Sheet1.Cells[i * 80 + j, (a * 3) + b + 2].Value = GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, a, b, j] * 0.1;
                                }
                                else
                                {
                                    fp1_Sheet1.Cells[i * 80 + j, (a * 3) + b + 2].Value = GlobalClass.clsSeries.GZLB_Wave[iNum - 1, i, a, b, j] * 0.001;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmData10:Showdata():" + err.ToString());
            }
        }
        /// <summary>
        /// Reads localized texts from the ini file for the buttons, the record-count label, the
        /// cycle labels and the summary row headers; any exception is rethrown to the caller.
        /// </summary>
        private void setmultilanguage()
        {
            try
            {
                ini = new Ini(GlobalClass.strLanguage);
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                btn_All.Text = ini.ReadValue("Expand", "ExportAll");
                btn_Exprot.Text = ini.ReadValue("Expand", "ExportA");
                label5.Text = ini.ReadValue("Graphs", "NumberOfRecords");

                //fp1周波 显示
                string s1 = ini.ReadValue("FrmData", "Cycl");
                string s2 = ini.ReadValue("FrmData", "Cycle");
                // Each cycle label sits in column 0 of the first row of its 80-row block, so label
                // N goes to row (N - 1) * 80, e.g. cycle 4 at row 240.
                fp1_Sheet1.Cells.Get(0, 0).Value = s1 + " 1" + s2;
                fp1_Sheet1.Cells.Get(80, 0).Value = s1 + " 2" + s2;
                fp1_Sheet1.Cells.Get(160, 0).Value = s1 + " 3" + s2;
                fp1_Sheet1.Cells.Get(240, 0).Value = s1 + " 4" + s2;
                fp1_Sheet1.Cells.Get(320, 0).Value = s1 + " 5" + s2;
                fp1_Sheet1.Cells.Get(400, 0).Value = s1 + " 6" + s2;
                fp1_Sheet1.Cells.Get(480, 0).Value = s1 + " 7" + s2;
                fp1_Sheet1.Cells.Get(560, 0).Value = s1 + " 8" + s2;
                fp1_Sheet1.Cells.Get(640, 0).Value = s1 + " 9" + s2;
                fp1_Sheet1.Cells.Get(720, 0).Value = s1 + " 10" + s2;

                //fpSpread1 显示
                fpSpread1_Sheet1.RowHeader.Cells.Get(0, 0).Value = ini.ReadValue("Expand", "FaultType");
                fpSpread1_Sheet1.RowHeader.Cells.Get(1, 0).Value = ini.ReadValue("Expand", "BeginTime");
                fpSpread1_Sheet1.RowHeader.Cells.Get(2, 0).Value = ini.ReadValue("Expand", "EndTime");


            }
            catch (Exception error)
            {

                throw error;
            }
        }

        /// <summary>
        /// The spinner value becomes iNum and Showdata is queued again on the UI thread, so fp1
        /// shows the chosen record; the summary grid is not refilled.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            iNum = int.Parse(this.numericUpDown1.Value.ToString());
            Text = "FrmData  " + iNum.ToString();
            th = new Thread(() => BeginInvoke((MethodInvoker)Showdata));
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Saves fp1, i.e. the record currently shown, to a user-chosen .xls file whose default
        /// name is the localized FaultFiltering text followed by a yyyyMMddHHmmss timestamp. Errors
        /// are logged and shown.
        /// </summary>
        private void btn_Exprot_Click(object sender, EventArgs e)
        {
            try
            {
                string name = ini.ReadValue("Expand", "FaultFiltering");
                SaveFileDialog sfdSaveAs = new SaveFileDialog();
                sfdSaveAs.Filter = "CSV files (*.xls)|*.xls";
                sfdSaveAs.FilterIndex = 0;
                sfdSaveAs.RestoreDirectory = true;
                sfdSaveAs.CreatePrompt = true;
                sfdSaveAs.FileName = name + DateTime.Now.ToString("yyyyMMddHHmmss");
                if (sfdSaveAs.ShowDialog() == DialogResult.OK)
                {


                    fp1.SaveExcel(sfdSaveAs.FileName, IncludeHeaders.ColumnHeadersCustomOnly);
                }
            }
            catch (Exception err)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmData10:btn_Exprot_Click(object sender, EventArgs e):" + err.ToString());
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Exports all ten records: for each, iNum is set, Showdata fills fp1 directly on this
        /// thread, and fp1 is saved under excel in the current working directory. Afterwards iNum
        /// stays at 10 and fp1 keeps showing record 10. An exception stops the loop, and files
        /// already written remain.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    iNum = i + 1;
                    Showdata();
                    string exePath = System.Environment.CurrentDirectory;
                    // CreateDirectory does nothing if the folder already exists, so repeating it
                    // on each pass is harmless.
                    System.IO.Directory.CreateDirectory(exePath + @"\excel");
                    // Timestamps have one-second resolution; the record number in the name keeps
                    // the ten files of one run apart.
                    string name = exePath + @"\excel\" + ini.ReadValue("Expand", "FaultFiltering") + " " + iNum + " " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                    if (name != null)
                        fp1.SaveExcel(name, IncludeHeaders.ColumnHeadersCustomOnly);
                }
                ini = new Ini(GlobalClass.strLanguage);
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                // The confirmation message reuses the ExportAll caption text.
                MessageBox.Show(ini.ReadValue("Expand", "ExportAll"));
            }
            catch (Exception err)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmData10:button1_Click(object sender, EventArgs e):" + err.ToString());
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 显示一览表的数据
        /// </summary>
        private void ShowSummary()
        {
            // Column i of fpSpread1 holds record i: row 0 its fault type, rows 1 and 2 its start
            // and end times, rows 3-11 its scaled extremes.
            try
            {



                //-------------------
                PT = GlobalClass.clsSeries.U_One / GlobalClass.clsSeries.U_Two;
                // CT does for current what PT does for voltage: rows 3-8 below are multiplied by
                // PT, rows 9-11 by CT.
                CT = GlobalClass.clsSeries.I_One / GlobalClass.clsSeries.I_Two;

                for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                {
                    fpSpread1_Sheet1.Rows[i].Resizable = false;
                }
                for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                {
                    fpSpread1_Sheet1.Columns[i].Resizable = false;
                    fpSpread1_Sheet1.Columns[i].Locked = true;//禁止编辑
                }
                for (int i = 0; i < 10; i++)
                {

                    fpSpread1_Sheet1.Cells[1, i].Text = GlobalClass.clsSeries.GZLB_DateTime[i, 0];
                    fpSpread1_Sheet1.Cells[2, i].Text = GlobalClass.clsSeries.GZLB_DateTime[i, 1];
                    // Extremes are written only when both times are present, so a record without
                    // times leaves rows 3-11 unchanged.
                    if (!string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[1, i].Text) && !string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[2, i].Text))
                    {

                        // GZLB_Extremum is indexed [record, channel, kind]: channels 0 and 1 are
                        // the two voltages, channel 2 the current; kinds 0, 1 and 2 are maximum,
                        // minimum and RMS.
                        fpSpread1_Sheet1.Cells[3, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 0, 0] * PT).ToString();//电压pt1最大值
                        fpSpread1_Sheet1.Cells[4, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 0, 1] * PT).ToString();//电压pt1最小值
                        fpSpread1_Sheet1.Cells[5, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 0, 2] * PT).ToString();//电压pt1有效值
                        fpSpread1_Sheet1.Cells[6, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 1, 0] * PT).ToString();//电压pt2最大值
                        fpSpread1_Sheet1.Cells[7, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 1, 1] * PT).ToString();//电压pt2最小值
                        fpSpread1_Sheet1.Cells[8, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 1, 2] * PT).ToString();//电压pt2有效值
                        fpSpread1_Sheet1.Cells[9, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 2, 0] * CT).ToString();//电流CT最大值
                        fpSpread1_Sheet1.Cells[10, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 2, 1] * CT).ToString();//电流CT最小值
                        fpSpread1_Sheet1.Cells[11, i].Text = (GlobalClass.clsSeries.GZLB_Extremum[i, 2, 2] * CT).ToString();//电流CT有效值
                    }
                    // GZLB_GZLX[i] is read character by character as flags: a '1' at position 0, 1
                    // or 2 adds U↑, U↓ or I↑. The trailing ", " is cut off, so "101" gives "U↑,
                    // I↑", and "000" leaves row 0 unchanged. A non-empty string shorter than three
                    // characters throws, and the catch below reports it.
                    if (!string.IsNullOrEmpty(GlobalClass.clsSeries.GZLB_GZLX[i]))
                    {
                        string strinfo = "";
                        if (GlobalClass.clsSeries.GZLB_GZLX[i][0] == '1') strinfo += "U↑, ";
                        if (GlobalClass.clsSeries.GZLB_GZLX[i][1] == '1') strinfo += "U↓, ";
                        if (GlobalClass.clsSeries.GZLB_GZLX[i][2] == '1') strinfo += "I↑, ";
                        if (!string.IsNullOrEmpty(strinfo)) fpSpread1_Sheet1.Cells[0, i].Text = strinfo.Substring(0, strinfo.Length - 2);
                    }
                }
            }
            catch (Exception error)
            {
                // Errors here are only shown, not logged, and the records after the failing one
                // stay unfilled.
                MessageBox.Show(error.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container's components only when called with disposing true, then
        /// lets the Form base release its own resources.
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
