/*
 * Reads a fault record or a manual recording from a meter, using the connection settings held in
 * GlobalClass, and plots it as two sets of three curves: voltages in the upper graph and currents
 * in the lower one. Pressing the read button clears both graphs and starts ReadRecord on a
 * background thread. ReadRecord fills the shared clsTorterixSeries block by block and passes
 * progress to the UI through RunOnUi. When a read ends without being cancelled, ReadRecord clicks
 * the button again, and that second click turns the stored samples into point lists and curves. A
 * record selector value of 11 marks manual-recording mode and switches both the read path and the
 * plotting path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Language;
using ZedGraph;

namespace Jalvinor
{
    public partial class FrmGraphs : Form
    {
        /// <summary>
        /// Leaves the ini reader and the mode-dependent visibility untouched; FrmGraphs_Load still
        /// loads the captions, and the record selector keeps its designer range of 1 to 11 with
        /// value 1.
        /// </summary>
        public FrmGraphs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Mode 2 sets up manual recording: it hides the record selector and type box, shows the
        /// enable check box and pins the selector at 11, the value button1_Click and ReadRecord
        /// treat as manual mode. Any other value sets fault mode and lowers the maximum to 10, so
        /// the selector can only pick fault records 1 to 10 and never reach the manual value.
        /// </summary>
        public FrmGraphs(int i)
        {
            InitializeComponent();
            ini = new Ini(GlobalClass.strLanguage);
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            if (i == 2)
            {
                label8.Visible = false;
                txt_Type.Visible = false;
                checkBox4.Visible = true;
                label5.Visible = false;
                numericUpDown1.Visible = false;
                // Must stay within the designer maximum of 11; this hidden value is what routes
                // reads to GetSDLB and plots to the SD methods.
                numericUpDown1.Value = 11;
                this.Text = ini.ReadValue("Expand", "ManualFiltering") + " " + ini.ReadValue("Expand", "ViewWaveform");
            }
            else
            {
                // Lowered to 10 because the series arrays hold ten fault records, indexed by Value
                // - 1 from 0 to 9.
                numericUpDown1.Maximum = 10;
                label8.Visible = true;
                txt_Type.Visible = true;
                checkBox4.Visible = false;
                label5.Visible = true;
                numericUpDown1.Visible = true;
                this.Text = ini.ReadValue("Expand", "FaultFiltering") + " " + ini.ReadValue("Expand", "ViewWaveform");
            }
        }
        /// <summary>
        /// Worker thread for ReadRecord; it is made a background thread so it does not keep the
        /// process alive after the form closes.
        /// </summary>
        Thread th_record;
        /// <summary>
        /// Shared sample store: ReadRecord resets and fills it, the SetWaveLog methods read from
        /// it, and button3_Click hands it to FrmData through GlobalClass.
        /// </summary>
        ClsJalvinor clsTorterixSeries = new ClsJalvinor();
        private Language.Ini ini;
        /// <summary>
        /// Set true when a read starts and false on cancel; the block loops in ReadRecord test it
        /// before each request, so a cancel stops the read at the next block.
        /// </summary>
        private bool blMeterReadHistoryData = false;
        /// <summary>
        /// Localized captions of button1. button1_Click compares the current text with read to
        /// choose between starting and cancelling, so both must be loaded by setmultilanguage
        /// before the first click.
        /// </summary>
        private string read = "";
        private string Cancel = "";
        void button3_Click(object sender, EventArgs e)
        {
            // Publishes the series before FrmData is created so the new form can pick up the data
            // of the last read; the selector value passes the record number.
            GlobalClass.clsSeries = clsTorterixSeries;
            FrmData g = new FrmData((int)numericUpDown1.Value);
            g.Show();
        }

        /// <summary>
        /// One list per phase, filled with 800 points by the SetWaveLog methods, where x is the
        /// sample index and y the scaled value.
        /// </summary>
        private PointPairList list_WaveLog_Ua = new PointPairList();
        private PointPairList list_WaveLog_Ub = new PointPairList();
        private PointPairList list_WaveLog_Uc = new PointPairList();
        private PointPairList list_WaveLog_Ia = new PointPairList();
        private PointPairList list_WaveLog_Ib = new PointPairList();
        private PointPairList list_WaveLog_Ic = new PointPairList();
        private double Xishu = 0;

        /// <summary>
        /// Curves built on those lists. DrawWaveDate and DrawWaveDate_2 toggle their visibility and
        /// button2_Click empties them; they stay null until the first plot.
        /// </summary>
        private LineItem myCurve_WaveLog_Ua;
        private LineItem myCurve_WaveLog_Ub;
        private LineItem myCurve_WaveLog_Uc;
        private LineItem myCurve_WaveLog_Ia;
        private LineItem myCurve_WaveLog_Ib;
        private LineItem myCurve_WaveLog_Ic;

        /// <summary>
        /// Connection settings copied from GlobalClass when the form loads, so ReadRecord and
        /// checkBox4_CheckedChanged use the values that were current at load time.
        /// </summary>
        private string strPortName;
        private string strDeviceAddress;
        private string strIP;
        int iPort;
        private void FrmGraphs_Load(object sender, EventArgs e)
        {
            // Runs first so that the read and Cancel captions exist before any click handler
            // compares against them.
            setmultilanguage();
            strPortName = GlobalClass.strPortName;
            strDeviceAddress = GlobalClass.strAddress;
            strIP = GlobalClass.strIP;
            iPort = GlobalClass.iPort;
            Xishu = 3.988;
            // ReadRecord hands its label, text box, progress bar and button1 updates to the UI
            // thread through RunOnUi.

            // 示波窗
            zedGraphControl1.GraphPane.Title.IsVisible = false;
            // Both graphs get the same look: no title, legend on the left at size 14, visible
            // scales and major grids, and no axis titles.
            zedGraphControl1.GraphPane.Legend.FontSpec.Size = 14;
            zedGraphControl1.GraphPane.Legend.Position = LegendPos.Left;
            zedGraphControl1.GraphPane.XAxis.Title.Text = "点";
            zedGraphControl1.GraphPane.XAxis.Title.IsVisible = false;
            zedGraphControl1.GraphPane.XAxis.Scale.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.IsVisible = true;
            zedGraphControl1.GraphPane.YAxis.Title.IsVisible = false;
            zedGraphControl1.GraphPane.YAxis.Scale.IsVisible = true;
            zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zedGraphControl2.GraphPane.Title.IsVisible = false;
            zedGraphControl2.GraphPane.Legend.FontSpec.Size = 14;
            zedGraphControl2.GraphPane.Legend.Position = LegendPos.Left;
            zedGraphControl2.GraphPane.XAxis.Title.Text = "点";
            zedGraphControl2.GraphPane.XAxis.Title.IsVisible = false;
            zedGraphControl2.GraphPane.XAxis.Scale.IsVisible = true;
            zedGraphControl2.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zedGraphControl2.GraphPane.XAxis.IsVisible = true;
            zedGraphControl2.GraphPane.YAxis.Title.IsVisible = false;
            zedGraphControl2.GraphPane.YAxis.Scale.IsVisible = true;
            zedGraphControl2.GraphPane.YAxis.MajorGrid.IsVisible = true;
        }

        /// <summary>
        /// This is a toggle. With the read caption it starts ReadRecord on a background thread.
        /// With the Cancel caption it stops the read and plots whatever is in clsTorterixSeries.
        /// ReadRecord also clicks it when a read completes, which is how results get plotted.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clears both graphs before either branch. Starting a read therefore wipes the
            // previous plot, and finishing one replots onto empty graphs rather than stacking
            // curves.
            button2.PerformClick();
            if (button1.Text == read)
            {
                blMeterReadHistoryData = true;
                button1.Text = Cancel;
                progressBar1.Visible = true;
                // Reset here; ReadRecord sets the maximum to 61 and advances the bar by one per
                // successful block.
                progressBar1.Value = 0;
                th_record = new Thread(new ThreadStart(ReadRecord));
                th_record.IsBackground = true;
                th_record.Start();
            }
            else
            {
                button1.Text = read;
                blMeterReadHistoryData = false;

                // 11 is the manual-mode value set by the mode-2 constructor and selects the SDLB
                // arrays; every other value selects fault record Value - 1 in the GZLB arrays.
                if (numericUpDown1.Value == 11)
                {
                    SetWaveLog_SD();
                    DrawWaveDate();
                    SetWaveLog_Zed2_SD();
                    DrawWaveDate_2(); 
                }
                else
                {
                    SetWaveLog();
                    DrawWaveDate();
                    SetWaveLog_Zed2();
                    DrawWaveDate_2(); 
                }
            }
        }
        private void ReadRecord()
        {
            string strError = "";
            #region Initial Data

            // Clears all ten fault records before reading, so blocks that fail are plotted as
            // zeros instead of leftovers from an earlier read. Each record holds two time strings,
            // a 3 by 3 extremum table, 10 blocks of two groups of three phases with 80 samples
            // each, and a sixteen-character flag string reset to all '0'. The manual SDLB arrays
            // are not reset here.
            for (int i = 0; i < 10; i++)
            {
                clsTorterixSeries.GZLB_DateTime[i, 0] = "";
                clsTorterixSeries.GZLB_DateTime[i, 1] = "";

                for (int j = 0; j < 3; j++)
                    for (int k = 0; k < 3; k++)
                        clsTorterixSeries.GZLB_Extremum[i, j, k] = 0;

                for (int j = 0; j < 10; j++)
                    for (int k = 0; k < 2; k++)
                        for (int l = 0; l < 3; l++)
                            for (int m = 0; m < 80; m++)
                                clsTorterixSeries.GZLB_Wave[i, j, k, l, m] = 0;

                clsTorterixSeries.GZLB_GZLX[i] = "0000000000000000";
            }

            #endregion

            strError = "";
            try
            {
                // The meter record is read first and the signal input second. Each must succeed
                // before the next step, and a failure shows the localized message with the
                // returned error text.
                if (Jalvinor.GetMeterRecord(strIP,iPort,strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strError))
                {
                    #region 取信号输入
                    if (Jalvinor.GetSignalInput(strIP,iPort,strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strError))
                    {
                        if (numericUpDown1.Value != 11)
                        {
                            #region 取故障录波
                            RunOnUi(() => { progressBar1.Maximum = 61; progressBar1.Value = 0; });
                            // Makes 61 requests per record; request 0 asks with a third field of
                            // 18 and every later one with 80. BaseData.TwoIntToShort packs the
                            // zero-based record number and the block index into the second field,
                            // so record 3, block 5 is packed from 2 and 5.
                            for (int j = 0; blMeterReadHistoryData && j < 61; j++)
                            {
                                int[,] s = {{6,BaseData.BaseData.TwoIntToShort((int)numericUpDown1.Value - 1, j),(j == 0 ? 18 : 80)}};
                                // Shows R followed by the record and block, for example R3:5
                                // during block 5 of record 3.
                                RunOnUi(() => label9.Text = "R" + numericUpDown1.Value + ":" + j.ToString());
                                if (!Jalvinor.GetGZLB(strIP,iPort,strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, s, clsTorterixSeries, ref strError))
                                {
                                    // A failure whose error text contains "94" shows a message
                                    // naming the record number, resets the button to the read
                                    // caption and returns without plotting. Other failures are
                                    // passed over: that block keeps its reset value, the bar is
                                    // not advanced, and the loop goes on with the next block.
                                    if (strError.Contains("94"))
                                    {
                                        MessageBox.Show(ini.ReadValue("Expand", "No")+" " + numericUpDown1.Value + " "+ini.ReadValue("Expand","FaultFiltering"));
                                        RunOnUi(() => { button1.Text = read; progressBar1.Visible = false; });
                                        return;
                                    }
                                }
                                else
                                {
                                    // The bar counts successful blocks only, so after a read with
                                    // skipped blocks it stops short of 61.
                                    RunOnUi(() => progressBar1.Value = j + 1);
                                    Thread.Sleep(15);
                                }
                            }
                            RunOnUi(() => { txt_Starttime.Text = clsTorterixSeries.GZLB_DateTime[(int)numericUpDown1.Value - 1, 0];
                            txt_Endtime.Text = clsTorterixSeries.GZLB_DateTime[(int)numericUpDown1.Value - 1, 1]; });
                            if (!String.IsNullOrEmpty(clsTorterixSeries.GZLB_GZLX[(int)numericUpDown1.Value - 1]))
                            {
                                // Positions 0, 1 and 2 of the flag string, when '1', add the
                                // labels U↑, U↓ and I↑. For example, "1010000000000000" builds
                                // "U↑, I↑, ", and the Substring drops the trailing comma and space
                                // to give "U↑, I↑". With no flag set, the type box keeps its
                                // previous text.
                                string strType = "";
                                if(clsTorterixSeries.GZLB_GZLX[(int)numericUpDown1.Value-1][0] =='1')
                                    strType += "U↑, ";
                                if(clsTorterixSeries.GZLB_GZLX[(int)numericUpDown1.Value-1][1] =='1')
                                    strType += "U↓, ";
                                if (clsTorterixSeries.GZLB_GZLX[(int)numericUpDown1.Value-1][2] =='1')
                                    strType += "I↑, ";
                                if(!string.IsNullOrEmpty(strType))
                                    RunOnUi(() => txt_Type.Text = strType.Substring(0, strType.Length-2));
                            }
                            #endregion
                        }
                        else
                        {
                            #region 手动录波
                            RunOnUi(() => { progressBar1.Maximum = 61; progressBar1.Value = 0; });
                            for (int j = 0; blMeterReadHistoryData && j < 61; j++)
                            {
                                // Manual mode always reads the single manual recording: the packed
                                // field uses record 0, the first field is 7, and request 0 asks
                                // with 17 rather than 18.
                                int[,] s = {{7,BaseData.BaseData.TwoIntToShort(0,j),(j == 0 ? 17 : 80)}};
                                RunOnUi(() => label9.Text = "R" + 1 + ":" + j.ToString());
                                // Any failed block ends the manual read, restores the button and
                                // hides the bar.
                                if (!Jalvinor.GetSDLB(strIP,iPort,strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, s, clsTorterixSeries, ref strError))
                                {
                                    if (strError.Contains("94"))
                                    {
                                        MessageBox.Show(ini.ReadValue("Expand", "No") + " " + ini.ReadValue("Expand", "ManualFiltering"));
                                        RunOnUi(() => { button1.Text = read; progressBar1.Visible = false; });
                                        return;
                                    }
                                    else
                                    {
                                        MessageBox.Show(strError);
                                        RunOnUi(() => { button1.Text = read; progressBar1.Visible = false; });
                                        return;
                                    }
                                }
                                else
                                {
                                    RunOnUi(() => progressBar1.Value = j + 1);
                                    Thread.Sleep(15);
                                }
                            }
                            // Times come from the first row of SDLB_DateTime; the type box is not
                            // updated in manual mode.
                            RunOnUi(() => { txt_Starttime.Text = clsTorterixSeries.SDLB_DateTime[0, 0];
                            txt_Endtime.Text = clsTorterixSeries.SDLB_DateTime[0, 1]; });
                            #endregion
                        }
                    }
                    else
                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strError);
                    #endregion
                }
                else
                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB")+"\r\n" + strError);

                // Reached after a completed read and also after a failed meter or signal read, in
                // which case the reset arrays are what gets plotted. If the button still shows the
                // Cancel caption, no cancel happened, so clicking it runs the plotting branch of
                // button1_Click on the UI thread. After a user cancel the caption is already read,
                // and nothing is replotted.
                RunOnUi(() => progressBar1.Visible = false);
                RunOnUi(() => { if (button1.Text == Cancel)
                    button1.PerformClick(); });
                
            }
            catch (Exception ex)
            {
                // Any exception from the device calls or UI updates ends the read with its full
                // text shown; the button caption and progress bar are left as they are.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs an action on the UI thread. Invoke blocks the worker until the action finishes, so
        /// later steps see the updated controls. Returning early once the form is disposed keeps a
        /// read that outlives the form from touching destroyed controls.
        /// </summary>
        private void RunOnUi(Action action)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Builds the voltage curves of the manual recording from SDLB_Wave[0, block, 0, phase,
        /// sample]. The ten blocks of 80 samples are laid end to end, so x = block * 80 + sample
        /// runs from 0 to 799; block 2, sample 5 gives x = 165. Each raw value is scaled by 0.1, so
        /// 2205 plots as 220.5, and the three new curves are added to the upper graph.
        /// </summary>
        private void SetWaveLog_SD()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 80; j++)
                    {
                        if (clsTorterixSeries.SDLB_Wave[0, i, 0, 0, j] < 0)
                            list_WaveLog_Ua.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 0, j] * 0.1);
                        else
                            list_WaveLog_Ua.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 0, j] * 0.1);

                        if (clsTorterixSeries.SDLB_Wave[0, i, 0, 1, j] < 0)
                            list_WaveLog_Ub.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 1, j] * 0.1);
                        else
                            list_WaveLog_Ub.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 1, j] * 0.1);

                        if (clsTorterixSeries.SDLB_Wave[0, i, 0, 2, j] < 0)
                            list_WaveLog_Uc.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 2, j] * 0.1);
                        else
                            list_WaveLog_Uc.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 0, 2, j] * 0.1);
                    }
                }

                myCurve_WaveLog_Ua = zedGraphControl1.GraphPane.AddCurve("Ua", list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.Default);
                myCurve_WaveLog_Ub = zedGraphControl1.GraphPane.AddCurve("Ub", list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.Default);
                myCurve_WaveLog_Uc = zedGraphControl1.GraphPane.AddCurve("Uc", list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.Default);

                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:SetWaveLog():" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows or hides each voltage curve to match its check box, then rescales. Calls made
        /// before the first plot, while the curve fields are null, end in the catch and are only
        /// logged.
        /// </summary>
        private void DrawWaveDate()
        {
            try
            {
                myCurve_WaveLog_Ua.IsVisible = chk_WaveLog_Ua.Checked;
                myCurve_WaveLog_Ub.IsVisible = chk_WaveLog_Ub.Checked;
                myCurve_WaveLog_Uc.IsVisible = chk_WaveLog_Uc.Checked;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:DrawWaveDate():" + ex.ToString());
            }
        }


        /// <summary>
        /// Same layout as SetWaveLog_SD but for current group 1 on the lower graph, with a scale of
        /// 0.001, so a raw 1500 plots as 1.5.
        /// </summary>
        private void SetWaveLog_Zed2_SD()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 80; j++)
                    {
                        if (clsTorterixSeries.SDLB_Wave[0, i, 1, 0, j] < 0)
                            list_WaveLog_Ia.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 0, j] * 0.001);
                        else
                            list_WaveLog_Ia.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 0, j] * 0.001);

                        if (clsTorterixSeries.SDLB_Wave[0, i, 1, 1, j] < 0)
                            list_WaveLog_Ib.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 1, j] * 0.001);
                        else
                            list_WaveLog_Ib.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 1, j] * 0.001);

                        if (clsTorterixSeries.SDLB_Wave[0, i, 1, 2, j] < 0)
                            list_WaveLog_Ic.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 2, j] * 0.001);
                        else
                            list_WaveLog_Ic.Add(i * 80 + j, clsTorterixSeries.SDLB_Wave[0, i, 1, 2, j] * 0.001);
                    }
                }

                myCurve_WaveLog_Ia = zedGraphControl2.GraphPane.AddCurve("Ia", list_WaveLog_Ia, GlobalClass.color_Ia, SymbolType.Default);
                myCurve_WaveLog_Ib = zedGraphControl2.GraphPane.AddCurve("Ib", list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.Default);
                myCurve_WaveLog_Ic = zedGraphControl2.GraphPane.AddCurve("Ic", list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.Default);

                zedGraphControl2.AxisChange();
                zedGraphControl2.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:SetWaveLog():" + ex.ToString());
            }
        }


        /// <summary>
        /// Lower-graph counterpart of DrawWaveDate, driven by the Ia, Ib and Ic check boxes.
        /// </summary>
        private void DrawWaveDate_2()
        {
            try
            {
                myCurve_WaveLog_Ia.IsVisible = chk_WaveLog_Ia.Checked;
                myCurve_WaveLog_Ib.IsVisible = chk_WaveLog_Ib.Checked;
                myCurve_WaveLog_Ic.IsVisible = chk_WaveLog_Ic.Checked;
                zedGraphControl2.AxisChange();
                zedGraphControl2.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:DrawWaveDate():" + ex.ToString());
            }
        }

        /// <summary>
        /// Empties the six curves, then removes all curves and graph objects from both panes and
        /// rescales. Any exception is swallowed; if the curve fields are still null, the throw
        /// happens at the first Clear and the pane clearing below is skipped.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                myCurve_WaveLog_Ua.Clear();
                myCurve_WaveLog_Ub.Clear();
                myCurve_WaveLog_Uc.Clear();
                myCurve_WaveLog_Ia.Clear();
                myCurve_WaveLog_Ib.Clear();
                myCurve_WaveLog_Ic.Clear();


                zedGraphControl1.GraphPane.GraphObjList.Clear();
                zedGraphControl1.GraphPane.CurveList.Clear();
                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
                zedGraphControl2.GraphPane.GraphObjList.Clear();
                zedGraphControl2.GraphPane.CurveList.Clear();
                zedGraphControl2.AxisChange();
                zedGraphControl2.Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by the Ua, Ub and Uc check boxes; a visibility change redraws without rereading
        /// the meter.
        /// </summary>
        private void chk_WaveLog_CheckedChanged(object sender, EventArgs e)
        {
            DrawWaveDate();
        }
        private void chk_WaveLog_2CheckedChanged(object sender, EventArgs e)
        {
            DrawWaveDate_2();
        }

        /// <summary>
        /// Both save handlers export only the upper graph, through ZedGraph's own save methods.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            zedGraphControl1.SaveAsBitmap();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            zedGraphControl1.SaveAsEmf();
        }

        /// <summary>
        /// Only the checking direction talks to the meter: it writes the single value 1 through
        /// GETorSET with the function and address strings given here and reports the result, while
        /// unchecking sends nothing. The language reload at the start refreshes ini and the fonts
        /// before the messages are read.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            ini = new Ini(GlobalClass.strLanguage);
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            string str = "";
            short[] sent_data = new short[1];
            if (checkBox4.Checked)
            {
                sent_data[0] = 1;
                if (SharingFunction.GETorSET(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, "16", "88E", null, ref sent_data, ref str))
                {
                    MessageBox.Show(ini.ReadValue("Expand", "EnabledSuccessfully"));
                }
                else
                    MessageBox.Show(ini.ReadValue("Expand", "FailedToEnable"));
            }
        }

        /// <summary>
        /// Fault-record version of the voltage plot. It reads GZLB_Wave for record Value - 1, so
        /// selector 3 reads index 2, and uses the same x layout and 0.1 scale as SetWaveLog_SD.
        /// Unlike the SD methods, a failure is both shown and logged.
        /// </summary>
        private void SetWaveLog()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 80; j++)
                    {
                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 0, j] < 0)
                            list_WaveLog_Ua.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 0, j] * 0.1);
                        else
                            list_WaveLog_Ua.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 0, j] * 0.1);

                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 1, j] < 0)
                            list_WaveLog_Ub.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 1, j] * 0.1);
                        else
                            list_WaveLog_Ub.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 1, j] * 0.1);

                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 2, j] < 0)
                            list_WaveLog_Uc.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 2, j] * 0.1);
                        else
                            list_WaveLog_Uc.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 0, 2, j] * 0.1);
                    }
                }

                myCurve_WaveLog_Ua = zedGraphControl1.GraphPane.AddCurve("Ua", list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.Default);
                myCurve_WaveLog_Ub = zedGraphControl1.GraphPane.AddCurve("Ub", list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.Default);
                myCurve_WaveLog_Uc = zedGraphControl1.GraphPane.AddCurve("Uc", list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.Default);

                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:SetWaveLog():" + ex.ToString());
            }
        }
        /// <summary>
        /// Current counterpart of SetWaveLog for the lower graph, scaled by 0.001 and reading group
        /// 1 of the selected fault record.
        /// </summary>
        private void SetWaveLog_Zed2()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 80; j++)
                    {
                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 0, j] < 0)
                            list_WaveLog_Ia.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 0, j] * 0.001);
                        else
                            list_WaveLog_Ia.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 0, j] * 0.001);

                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 1, j] < 0)
                            list_WaveLog_Ib.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 1, j] * 0.001);
                        else
                            list_WaveLog_Ib.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 1, j] * 0.001);

                        if (clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 2, j] < 0)
                            list_WaveLog_Ic.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 2, j] * 0.001);
                        else
                            list_WaveLog_Ic.Add(i * 80 + j, clsTorterixSeries.GZLB_Wave[(int)numericUpDown1.Value - 1, i, 1, 2, j] * 0.001);
                    }
                }

                myCurve_WaveLog_Ia = zedGraphControl2.GraphPane.AddCurve("Ia", list_WaveLog_Ia, GlobalClass.color_Ia, SymbolType.Default);
                myCurve_WaveLog_Ib = zedGraphControl2.GraphPane.AddCurve("Ib", list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.Default);
                myCurve_WaveLog_Ic = zedGraphControl2.GraphPane.AddCurve("Ic", list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.Default);

                zedGraphControl2.AxisChange();
                zedGraphControl2.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmWave:SetWaveLog():" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads every caption from the language file. read and Cancel are kept in fields because
        /// button1_Click tells its two states apart by comparing the button text with them.
        /// Exceptions are rethrown to FrmGraphs_Load.
        /// </summary>
        private void setmultilanguage()
        {
            try
            {
                ini = new Ini(GlobalClass.strLanguage);
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                read = ini.ReadValue("Graphs", "Read");
                Cancel = ini.ReadValue("Graphs", "Cancel");
                button1.Text = ini.ReadValue("Graphs", "Read");
                button2.Text = ini.ReadValue("Graphs", "Clear");
                label5.Text = ini.ReadValue("Graphs", "NumberOfRecords");
                label6.Text = ini.ReadValue("Graphs", "StartTime");
                label7.Text = ini.ReadValue("Graphs", "EndTime");
                label8.Text = ini.ReadValue("Graphs","Type");
                button3.Text = ini.ReadValue("Graphs","RecordingData");
                checkBox4.Text = ini.ReadValue("Expand", "EnableManualRecording");
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
