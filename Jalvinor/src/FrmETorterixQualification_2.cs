using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Language;

namespace Jalvinor
{
    public partial class FrmETorterixQualification_2 : System.Windows.Forms.Form
    {
        private FrmRuning frmRuning;
        /// <summary>
        /// These initialisers copy GlobalClass values when the form is constructed. Later changes
        /// to GlobalClass do not reach these fields.
        /// </summary>
        public string strIP = GlobalClass.strIP;
        public int iPort = GlobalClass.iPort;
        public string strPortName = GlobalClass.strPortName;
        public int iBaudRate;
        public int iDatabits;
        public string strParity;
        public string strStopBits;
        public int iWriteTimeOut;
        public int iReadTimeOut;
        public string strDeviceAddress;
        Language.Ini ini;
        /// <summary>
        /// blReadFailed is set true when a record fails all its retries. It is read after the switch in
        /// ReadMeterHistoryData.
        /// </summary>
        public bool blReadFailed = false;
        /// <summary>
        /// The run flag. Accept and Read set it; the Cancel buttons and the worker's finally block
        /// clear it. Every read loop tests it before each step.
        /// </summary>
        bool blMeterReadHistoryData = false;
        /// <summary>
        /// Holds the startup refresh thread, and is later replaced by the ReadRecord thread.
        /// </summary>
        private System.Threading.Thread th_record;
        /// <summary>
        /// One flag per category, indexed by the category list's SelectedIndex (15 items, 0 to 14).
        /// Look refuses to open a category whose flag is false.
        /// </summary>
        private bool[] blHasReaded = new bool[15];
        /// <summary>
        /// iBegin and iEnd hold the range passed to FrmEDataShow2_2. They are set by cases 4 and 7
        /// to 14, and case 4 shortens iEnd on Cancel.
        /// </summary>
        private int iBegin, iEnd;
        /// <summary>
        /// Receives the arrays filled by the worker and passed to the viewers. The counts sheet
        /// reads GlobalClass.clsJalvinor instead.
        /// </summary>
        ClsJalvinor clsTorterixSeries;
        public FrmETorterixQualification_2()
        {
            InitializeComponent();
        }

        public FrmETorterixQualification_2(string strPortName, string strDeviceAddress)
        {
            InitializeComponent();
            this.strPortName = GlobalClass.strPortName;
            this.strDeviceAddress = GlobalClass.strAddress;
        }

        public FrmETorterixQualification_2(string IP, int Port, string strPortName, string strDeviceAddress)
        {
            InitializeComponent();
            this.strPortName = GlobalClass.strPortName;
            this.strDeviceAddress = GlobalClass.strAddress;
            this.strIP = GlobalClass.strIP;
            this.iPort = GlobalClass.iPort;

        }

        private void FrmETorterixQualification_Load(object sender, EventArgs e)
        {
            try
            {
                // The worker threads (GetMeterRecord, ReadMeterHistoryData, ReadRecord, run) hand
                // their label, progress bar, sheet and input reads and writes to the UI thread
                // through RunOnUi and ReadOnUi.
                ControlBox = false;
                Point p = new Point(492, 220);
                this.btn_MeterData1_Look.Visible = false;
                this.btn_guzhangluboTu.Visible = false;
                // This must run first: it creates ini, which every message and label uses, and
                // fills the category list whose order defines each index.
                setmultilanguage();
                // The refresh thread started below writes only GlobalClass.clsJalvinor and the
                // sheet. Setting the caps on clsTorterixSeries after th_record.Start() therefore
                // does not race with it.
                clsTorterixSeries = new ClsJalvinor();
                // Formatting to minutes and parsing back drops the seconds. Example: at 14:37:52,
                // End becomes 14:37:00 and Begin becomes 13:37:01.
                dtp_MeterData1_DataDateTime_End.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                // Begin is one hour minus one second before End, so the Accept check below passes
                // unless the hidden pickers are changed.
                dtp_MeterData1_DataDateTime_Begin.Value = dtp_MeterData1_DataDateTime_End.Value.AddHours(-1).AddSeconds(1);
                // A background thread, so it does not keep the process alive after the form
                // closes.
                th_record = new System.Threading.Thread(new System.Threading.ThreadStart(GetMeterRecord));
                th_record.IsBackground = true;
                th_record.Start();
                // These are the per-category read caps: total = min(RecordNum[k],
                // RecordMaxNum[k]). Slots 0 to 6 hold 192 and slots 7 to 10 hold 16. The same
                // numbers appear in the Max suffixes of sheet rows 5 to 15.
                clsTorterixSeries.RecordMaxNum[0] = 192;
                clsTorterixSeries.RecordMaxNum[1] = 192;
                clsTorterixSeries.RecordMaxNum[2] = 192;
                clsTorterixSeries.RecordMaxNum[3] = 192;
                clsTorterixSeries.RecordMaxNum[4] = 192;
                clsTorterixSeries.RecordMaxNum[5] = 192;
                clsTorterixSeries.RecordMaxNum[6] = 192;
                // Slots 7 to 10 feed the sag, swell, interruption and RVC reads. The URecord
                // clearing loops in cases 1 to 3 also use 16.
                clsTorterixSeries.RecordMaxNum[7] = 16;
                clsTorterixSeries.RecordMaxNum[8] = 16;
                clsTorterixSeries.RecordMaxNum[9] = 16;
                clsTorterixSeries.RecordMaxNum[10] = 16;
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:FrmETorterixQualification_Load(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it; nothing once the form is disposed.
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
        /// Reads a control's value on the UI thread.
        /// </summary>
        private T ReadOnUi<T>(Func<T> read)
        {
            return InvokeRequired ? (T)Invoke(read) : read();
        }


        private void btn_MeterData1_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the flag and re-enables the inputs at once, while the worker may still be
                // inside a device call. The worker's finally block repeats the re-enable when it
                // exits.
                blMeterReadHistoryData = false;
                dtp_MeterData1_DataDateTime_End.Enabled = btn_MeterData1_Accept.Enabled = true;
                dtp_MeterData1_DataDateTime_Begin.Enabled = cbo_MeterData1_HistoricalDatas.Enabled = true;
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:btn_MeterData1_Accept_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on an STA worker while the "Opening" dialog is shown modally on the UI thread. The
        /// finally block closes that dialog whether or not the viewer opened.
        /// </summary>
        void run()
        {

            try
            {

                // A category that has never been read shows a message. The finally block still
                // closes the dialog.
                if (!blHasReaded[ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex)])
                {
                    MessageBox.Show(ini.ReadValue("Message", "LSSJBNWK"));
                    return;
                }
                // iBegin and iEnd are whatever the last ranged read left in them.
                FrmEDataShow2_2 frm_EDataShow2 = new FrmEDataShow2_2(null, ReadOnUi(() => this.Text), ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex), ReadOnUi(() => cbo_MeterData1_HistoricalDatas.Text.Trim()), clsTorterixSeries, iBegin, iEnd);
                frm_EDataShow2.ShowDialog();

            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmSetup: write:" + ex.ToString());
            }
            finally
            {
                // This thread starts once frmRuning is shown, so it is set here.
                if (frmRuning != null)
                {
                    frmRuning.Close();
                }
            }

        }

        private void btn_MeterData1_Look_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 4 opens its viewer through a worker and a progress dialog. Index 5 uses
                // FrmData10. Every other index opens FrmEDataShow2_2 directly.
                switch (cbo_MeterData1_HistoricalDatas.SelectedIndex)
                {

                    case 4:
                        frmRuning = new FrmRuning("Opening");
                        frmRuning.StartPosition = FormStartPosition.CenterParent;
                        System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(run));
                        th.IsBackground = true;
                        th.SetApartmentState(System.Threading.ApartmentState.STA);
                        frmRuning.Shown += delegate { th.Start(); };
                        // This blocks the UI thread until run() closes the dialog.
                        frmRuning.xShowDialog(this);
                        break;
                    case 5:
                        // Set before the read check, so FrmData10 and FrmGraphs see this object
                        // even when the check fails.
                        GlobalClass.clsSeries = clsTorterixSeries;
                        if (!blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex])
                        {
                            MessageBox.Show(ini.ReadValue("Message", "LSSJBNWK"));
                            return;
                        }
                        FrmData10 frm_data = new FrmData10();
                        frm_data.ShowDialog();

                        break;

                    default:

                        // SelectedIndex -1 would throw here. The exception is caught and logged.
                        if (!blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex])
                        {
                            MessageBox.Show(ini.ReadValue("Message", "LSSJBNWK"));
                            return;
                        }
                        // When the worker runs this through RunOnUi, it waits there until the
                        // viewer closes.
                        FrmEDataShow2_2 frm_EDataShow2 = new FrmEDataShow2_2(null, this.Text, cbo_MeterData1_HistoricalDatas.SelectedIndex, cbo_MeterData1_HistoricalDatas.Text.Trim(), clsTorterixSeries, iBegin, iEnd);
                        frm_EDataShow2.ShowDialog();

                        break;
                }



            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:btn_MeterData1_Look_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        private void btn_MeterData1_Accept_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_MeterData1_HistoricalDatas.SelectedIndex < 0)
                {
                    MessageBox.Show(ini.ReadValue("Message", "SJXBNWK"));
                }
                // Begin must be no later than now and no later than End. Both pickers are hidden
                // in every layout, so only the values set in Load reach this test.
                if (dtp_MeterData1_DataDateTime_Begin.Value > DateTime.Now || dtp_MeterData1_DataDateTime_Begin.Value > dtp_MeterData1_DataDateTime_End.Value)
                {
                    MessageBox.Show(ini.ReadValue("Message", "JSSJBZQQJC"));
                    dtp_MeterData1_DataDateTime_Begin.Focus();
                    return;
                }
                this.btn_MeterData1_Cancel.Focus();
                // The flag must be set before the worker starts, because ReadMeterHistoryData does
                // nothing when it is false.
                blMeterReadHistoryData = true;
                // These inputs stay disabled until the worker's finally block or the Cancel button
                // re-enables them.
                dtp_MeterData1_DataDateTime_End.Enabled =
                    btn_MeterData1_Accept.Enabled = false;
                dtp_MeterData1_DataDateTime_Begin.Enabled =
                    cbo_MeterData1_HistoricalDatas.Enabled = false;
                this.progressBar1.Visible = true;
                this.progressBar1.Value = 0;
                // Look becomes visible when the read starts, which the automatic PerformClick at
                // the end needs.
                this.btn_MeterData1_Look.Visible = true;
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(ReadMeterHistoryData));
                th.IsBackground = true;
                // STA is needed because this thread shows message boxes.
                th.SetApartmentState(System.Threading.ApartmentState.STA);
                th.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:btn_MeterData1_Accept_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Worker for Accept. Each case clears its target arrays, refreshes the counts, reads the
        /// records one by one with retries, then marks the category read. After the switch, the
        /// Look viewer is opened unless blReadFailed is set.
        /// </summary>
        private void ReadMeterHistoryData()
        {
            string strErrorMsg = "";
            StringBuilder sbDatas = new StringBuilder();
            try
            {

                // The flag can be cleared by Cancel between Accept and this line. In that case
                // nothing is read.
                if (blMeterReadHistoryData)
                {
                    // Any item whose text contains "null", in any letter case, is skipped without
                    // a device read. The finally block still resets the form.
                    if (ReadOnUi(() => cbo_MeterData1_HistoricalDatas.Text).ToLower().Contains("null"))
                        return;
                    // blReadFailed becomes true only when a record fails all eight retries, and it
                    // suppresses the automatic Look at the end. Every case except 6 clears it
                    // again before each record, and only case 4 leaves its loop after such a
                    // failure. In the other cases the next record resets it, so the viewer is held
                    // back only when the last record read fails.
                    blReadFailed = false;

                    bool IsWriteMeter = false;
                    // The selected index follows the item order built in setmultilanguage; the
                    // sheet shows each count slot k in row 5 + k. Case 0 uses slot 0, case 1 slot
                    // 8, case 2 slot 7, case 3 slot 9 and case 4 slot 11. Cases 7 to 12 use slots
                    // 1 to 6, case 13 uses slot 10 and case 14 uses slot 12.
                    switch (ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex))
                    {
                        //SOE事件
                        case 0:
                            if (blMeterReadHistoryData)
                            {
                                // 192 rows of five strings, the same bound as RecordMaxNum[0].
                                for (int v = 0; v < 192; v++)
                                {
                                    for (int u = 0; u < 5; u++)
                                    {
                                        clsTorterixSeries.SOEEvent[v, u] = "";
                                    }
                                }
                                // The refreshed counts are needed before the loop, because total
                                // comes from RecordNum[0].
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    // The read count is capped. Example: RecordNum[0] = 250 with
                                    // cap 192 reads 192 records; RecordNum[0] = 40 reads 40.
                                    int total = clsTorterixSeries.RecordNum[0] >= clsTorterixSeries.RecordMaxNum[0] ? clsTorterixSeries.RecordMaxNum[0] : clsTorterixSeries.RecordNum[0];
                                    RunOnUi(() => progressBar1.Maximum = total);
                                    // The flag is tested before each record, so Cancel takes
                                    // effect between records and never in the middle of a device
                                    // call.
                                    for (int i = 0; blMeterReadHistoryData && i < total; i++)
                                    {
                                        // Category code 0, record index i, and a fixed third value
                                        // of 12 for this category.
                                        int[,] iInformation = new int[,] { { 0, i, 12 } };
                                        RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                        blReadFailed = false;
                                        if (!Jalvinor.GetSOEEvent(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                        {
                                            // Up to eight more attempts, 50 ms apart, make nine
                                            // calls at most. The j == 7 test is in the failure
                                            // branch, so the message appears only after the eighth
                                            // retry fails. strErrorMsg then holds the text of the
                                            // last failure.
                                            for (int j = 0; j < 8; j++)
                                            {
                                                RunOnUi(() => label6.Text = "retry " + (j + 1).ToString());
                                                if (Jalvinor.GetSOEEvent(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    System.Threading.Thread.Sleep(50);
                                                    if (j == 7)
                                                    {
                                                        blReadFailed = true;
                                                        RunOnUi(() => progressBar1.Visible = false);
                                                        MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                        break;
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Value is assigned from the index, not incremented. A
                                            // record that succeeds only on a retry does not move
                                            // the bar, and the next first-try success catches it
                                            // up. Example: records 0 to 3 succeed (Value 4),
                                            // record 4 needs a retry (still 4), and record 5
                                            // succeeds (Value 6).
                                            RunOnUi(() => progressBar1.Value = i + 1);
                                            System.Threading.Thread.Sleep(50);
                                        }
                                    }
                                    // Set once the count query succeeded, even if Cancel stopped
                                    // the loop or some records failed. Look then opens with
                                    // whatever the arrays hold, including entries cleared above
                                    // and never refilled.
                                    RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        //UZS
                        case 1:
                            if (blMeterReadHistoryData)
                            {
                                // Case 1 clears row 0 of URecord; cases 2 and 3 clear rows 1 and
                                // 2. There are 16 entries per row.
                                for (int i = 0; i < 16; i++)
                                {
                                    clsTorterixSeries.URecord[0, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.URecord[0, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.URecord[0, i].fValue1 = 0;
                                }
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);



                                        int iChannel = 0;
                                        switch (ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex))
                                        {
                                            case 1: iChannel = 2; break;
                                            case 2: iChannel = 1; break;
                                            default: iChannel = ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex); break;
                                        }
                                        // Case 1 takes its count from slot 8 (sheet row 13). Case
                                        // 2 uses slot 7 (row 12) and case 3 uses slot 9 (row 14).
                                        int total = clsTorterixSeries.RecordNum[8] >= clsTorterixSeries.RecordMaxNum[8] ? clsTorterixSeries.RecordMaxNum[8] : clsTorterixSeries.RecordNum[8];

                                        RunOnUi(() => progressBar1.Maximum = total);
                                        for (int j = 0; blMeterReadHistoryData && j < total; j++)
                                        {
                                            // The first value is the selected index (1, 2 or 3),
                                            // then the record index, then 9, the third value
                                            // shared by cases 1 to 3.
                                            int[,] iInformation = new int[,] { { ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex), j, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + j);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetUZSRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetUZSRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DDYJBJLSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = j + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 1, using URecord row 1, count slot 7 and
                        // GetUZJRecord.
                        case 2:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < 16; i++)
                                {
                                    clsTorterixSeries.URecord[1, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.URecord[1, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.URecord[1, i].fValue1 = 0;
                                }
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);


                                        int iChannel = 0;
                                        switch (ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex))
                                        {
                                            case 1: iChannel = 2; break;
                                            case 2: iChannel = 1; break;
                                            default: iChannel = ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex); break;
                                        }
                                        int total = clsTorterixSeries.RecordNum[7] >= clsTorterixSeries.RecordMaxNum[7] ? clsTorterixSeries.RecordMaxNum[7] : clsTorterixSeries.RecordNum[7];

                                        RunOnUi(() => progressBar1.Maximum = total);
                                        // Unlike case 1, this resets the bar to 0 before the loop.
                                        RunOnUi(() => progressBar1.Value = 0);
                                        for (int j = 0; blMeterReadHistoryData && j < total; j++)
                                        {
                                            int[,] iInformation = new int[,] { { ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex), j, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + j);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetUZJRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetUZJRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DDYJBJLSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = j + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 1, using URecord row 2, count slot 9 and
                        // GetUZDRecord.
                        case 3:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < 16; i++)
                                {
                                    clsTorterixSeries.URecord[2, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.URecord[2, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.URecord[2, i].fValue1 = 0;
                                }
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);


                                        int iChannel = 0;
                                        switch (ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex))
                                        {
                                            case 1: iChannel = 2; break;
                                            case 2: iChannel = 1; break;
                                            default: iChannel = ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex); break;
                                        }
                                        int total = clsTorterixSeries.RecordNum[9] >= clsTorterixSeries.RecordMaxNum[9] ? clsTorterixSeries.RecordMaxNum[9] : clsTorterixSeries.RecordNum[9];

                                        RunOnUi(() => progressBar1.Maximum = total);
                                        RunOnUi(() => progressBar1.Value = 0);
                                        for (int j = 0; blMeterReadHistoryData && j < total; j++)
                                        {
                                            int[,] iInformation = new int[,] { { ReadOnUi(() => cbo_MeterData1_HistoricalDatas.SelectedIndex), j, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + j);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetUZDRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetUZDRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DDYJBJLSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = j + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        //数据记录//
                        case 4:
                            if (blMeterReadHistoryData)
                            {
                                // Case 4 needs GetHistorySaveType, GetSignalInput and
                                // GetMeterRecord to succeed in that order, with 50 ms between
                                // calls. The first failure shows a message and ends the read.
                                if (Jalvinor.GetHistorySaveType(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(50);

                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(50);

                                        if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                        {
                                            System.Threading.Thread.Sleep(50);

                                            // With read-last checked, records 0 to X - 1 are read.
                                            // Otherwise every record counted in slot 11 is read,
                                            // with no cap from RecordMaxNum.
                                            if (ReadOnUi(() => chk_ReadLast.Checked))
                                            {
                                                iBegin = 0;
                                                iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                                // nud_RcdNum's Maximum is already 32000, so this
                                                // clamp matches the control's own limit.
                                                if (ReadOnUi(() => (int)nud_RcdNum.Value) > 32000)
                                                    iEnd = 32000;
                                            }
                                            else
                                            {
                                                iBegin = 0;
                                                iEnd = clsTorterixSeries.RecordNum[11];
                                            }

                                            // iEnd can be 0. That gives an empty loop, a bar with
                                            // Maximum 0, and the category still marked as read.
                                            RunOnUi(() => progressBar1.Maximum = iEnd);
                                            RunOnUi(() => progressBar1.Value = 0);
                                            for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                            {
                                                // Category code 4 with third value 38.
                                                int[,] iInformation = new int[,] { { 4, i, 38 } };
                                                RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                                int times = 0;
                                                blReadFailed = false;
                                                if (!Jalvinor.GetDataRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                {

                                                    for (int k = 0; k < 8; k++)
                                                    {
                                                        RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                        if (Jalvinor.GetDataRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                        {
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            System.Threading.Thread.Sleep(50);
                                                            if (k == 7)
                                                            {
                                                                blReadFailed = true;
                                                                RunOnUi(() => progressBar1.Visible = false);
                                                                MessageBox.Show(ini.ReadValue("Message", "DLSSJSB") + "\r\n" + strErrorMsg);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    RunOnUi(() => progressBar1.Value = i + 1);
                                                    System.Threading.Thread.Sleep(50);
                                                }
                                                // On Cancel, iEnd is cut to the current index, so
                                                // the viewer gets the range actually reached.
                                                // Example: cancelling while on record 57 leaves
                                                // iBegin 0 and iEnd 57.
                                                if (!blMeterReadHistoryData)
                                                {
                                                    iEnd = i;
                                                }
                                                // Unlike the other categories, case 4 stops at the
                                                // first record that fails all its retries.
                                                if (blReadFailed) { break; }
                                            }
                                            RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }

                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Case 5 reads ten recordings, each 61 blocks long.
                        case 5:
                            if (blMeterReadHistoryData)
                            {


                                // All ten recordings are cleared before reading. The flag checks
                                // mean a Cancel during clearing leaves the rest of the arrays
                                // unchanged. Each recording has 10 × 2 × 3 × 80 wave values.
                                for (int i = 0; blMeterReadHistoryData && i < 10; i++)
                                {
                                    clsTorterixSeries.GZLB_DateTime[i, 0] = "";
                                    clsTorterixSeries.GZLB_DateTime[i, 1] = "";
                                    for (int j = 0; j < 3; j++)
                                    {
                                        for (int k = 0; k < 3; k++)
                                        {
                                            clsTorterixSeries.GZLB_Extremum[i, j, k] = 0;
                                        }
                                    }
                                    for (int i1 = 0; blMeterReadHistoryData && i1 < 10; i1++)
                                    {
                                        for (int i2 = 0; blMeterReadHistoryData && i2 < 2; i2++)
                                        {
                                            for (int i3 = 0; blMeterReadHistoryData && i3 < 3; i3++)
                                            {
                                                for (int i4 = 0; blMeterReadHistoryData && i4 < 80; i4++)
                                                {
                                                    clsTorterixSeries.GZLB_Wave[i, i1, i2, i3, i4] = 0;
                                                }
                                            }
                                        }
                                    }
                                    // Each recording's GZLX text is reset to sixteen '0'
                                    // characters.
                                    clsTorterixSeries.GZLB_GZLX[i] = "0000000000000000";
                                }
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);

                                        // Ten recordings of 61 blocks each make 610 steps.
                                        RunOnUi(() => progressBar1.Maximum = 610);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = 0; blMeterReadHistoryData && i < 10; i++)
                                        {
                                            for (int j = 0; blMeterReadHistoryData && j < 61; j++)
                                            {
                                                // Code 6, with recording i and block j combined by
                                                // TwoIntToShort.
                                                int[,] iInformation = new int[,] { { 6, BaseData.BaseData.TwoIntToShort(i, j), 0 } };
                                                // Block 0 uses 18 as its third value; blocks 1 to 60
                                                // use 80, the same as the last dimension of
                                                // GZLB_Wave.
                                                iInformation[0, 2] = j == 0 ? 18 : 80;
                                                RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i + ":" + j);


                                                blReadFailed = false;
                                                if (!Jalvinor.GetGZLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                {
                                                    // If the error text contains "94", the whole read
                                                    // ends here, with no retries. The message shows how
                                                    // many recordings came before this one (i), or the
                                                    // "No" text when i is 0. The return skips the code
                                                    // after the switch, including the automatic Look, so
                                                    // the progress bar is hidden explicitly first. The
                                                    // finally block still resets the flag and the
                                                    // inputs.
                                                    if (strErrorMsg.Contains("94"))
                                                    {
                                                        if (i == 0)
                                                        {
                                                            MessageBox.Show(ini.ReadValue("Expand", "No") + " " + ini.ReadValue("Expand", "FaultFiltering"));
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show(i.ToString() + " " + ini.ReadValue("Expand", "FaultFiltering"));
                                                        }
                                                        RunOnUi(() => progressBar1.Visible = false);
                                                        return;
                                                    }
                                                    for (int k = 0; k < 8; k++)
                                                    {
                                                        RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                        if (Jalvinor.GetGZLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                        {
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            System.Threading.Thread.Sleep(50);
                                                            if (k == 7)
                                                            {
                                                                blReadFailed = true;
                                                                RunOnUi(() => progressBar1.Visible = false);
                                                                MessageBox.Show(ini.ReadValue("Message", "DGZLBSB") + "\r\n" + strErrorMsg);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The bar position is counted across recordings.
                                                    // Example: recording 2, block 5 gives 2 × 61 + 5 + 1
                                                    // = 128 of 610.
                                                    RunOnUi(() => progressBar1.Value = i * 61 + j + 1);
                                                    System.Threading.Thread.Sleep(100);
                                                }
                                            }
                                            // This is inside the recording loop, so the category
                                            // counts as read once the first recording finishes. A
                                            // later stop on "94" does not clear it.
                                            RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        //wave
                        case 6:
                            if (blMeterReadHistoryData)
                            {
                                // Case 6 clears and reads a single recording at index 0. blReadFailed is
                                // not reset inside this loop.
                                for (int i = 0; blMeterReadHistoryData && i < 1; i++)
                                {
                                    clsTorterixSeries.SDLB_DateTime[i, 0] = "";
                                    clsTorterixSeries.SDLB_DateTime[i, 1] = "";
                                    for (int j = 0; j < 3; j++)
                                    {
                                        for (int k = 0; k < 3; k++)
                                        {
                                            clsTorterixSeries.SDLB_Extremum[i, j, k] = 0;
                                        }
                                    }
                                    for (int i1 = 0; blMeterReadHistoryData && i1 < 10; i1++)
                                    {
                                        for (int i2 = 0; blMeterReadHistoryData && i2 < 2; i2++)
                                        {
                                            for (int i3 = 0; blMeterReadHistoryData && i3 < 3; i3++)
                                            {
                                                for (int i4 = 0; blMeterReadHistoryData && i4 < 80; i4++)
                                                {
                                                    clsTorterixSeries.SDLB_Wave[i, i1, i2, i3, i4] = 0;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);

                                        // One recording of 61 blocks.
                                        RunOnUi(() => progressBar1.Maximum = 61);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = 0; blMeterReadHistoryData && i < 1; i++)
                                        {
                                            for (int j = 0; blMeterReadHistoryData && j < 61; j++)
                                            {
                                                int[,] iInformation = new int[,] { { 7, BaseData.BaseData.TwoIntToShort(i, j), 0 } };
                                                // Block 0 uses 17 as its third value; blocks 1 to 60
                                                // use 80. The code is 7.
                                                iInformation[0, 2] = j == 0 ? 17 : 80;
                                                RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i + ":" + j);

                                                // A failure whose text lacks "94" is retried up to
                                                // eight times and reported if all fail. The bar does
                                                // not advance for it.
                                                if (!Jalvinor.GetSDLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                {
                                                    if (strErrorMsg.Contains("94"))
                                                    {
                                                        // ini is rebuilt on this worker thread, and the form
                                                        // font on the UI thread, before the write is sent.
                                                        ini = new Language.Ini(GlobalClass.strLanguage);
                                                        RunOnUi(() => SharingFunction.ChangeFont(GlobalClass.strLanguage, this));
                                                        short[] ss = new short[1] { 1 };
                                                        // If the text contains "94", a GETorSET write with
                                                        // the shown arguments is sent. If it succeeds, j =
                                                        // -1, so the loop's j++ restarts this recording at
                                                        // block 0 and the bar starts over. If the write
                                                        // fails, the same block is retried up to eight
                                                        // times.
                                                        if (SharingFunction.GETorSET(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, "16", "88E", null, ref ss, ref strErrorMsg))
                                                        {
                                                            j = -1;
                                                        }
                                                        else
                                                        {
                                                            for (int k = 0; k < 8; k++)
                                                            {
                                                                RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                                if (Jalvinor.GetSDLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                                {
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    System.Threading.Thread.Sleep(50);
                                                                    if (k == 7)
                                                                    {
                                                                        blReadFailed = true;
                                                                        RunOnUi(() => progressBar1.Visible = false);
                                                                        MessageBox.Show(ini.ReadValue("Expand", "No") + " " + ini.ReadValue("Expand", "ManualFiltering"));
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (int k = 0; k < 8; k++)
                                                        {
                                                            RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                            if (Jalvinor.GetSDLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                System.Threading.Thread.Sleep(50);
                                                                if (k == 7)
                                                                {
                                                                    blReadFailed = true;
                                                                    RunOnUi(() => progressBar1.Visible = false);
                                                                    MessageBox.Show(ini.ReadValue("Message", "DGZLBSB") + "\r\n" + strErrorMsg);
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    RunOnUi(() => progressBar1.Value = i * 61 + j + 1);
                                                    System.Threading.Thread.Sleep(100);
                                                }
                                            }
                                            // The category is marked read once the block loop
                                            // ends, whether blocks were skipped or the loop was
                                            // restarted.
                                            RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "MDDYBXHSRXX") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        //Uupload

                        case 7:
                            if (blMeterReadHistoryData)
                            {
                                // Case 7 clears row 0 of UIPRecord; cases 8 to 13 clear rows 1 to
                                // 6 the same way. Here GetSignalInput runs before GetMeterRecord,
                                // the reverse of cases 0 to 6.
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[0, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[0, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[0, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[0, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[0, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);

                                        // Case 7 reads slot 1, capped at 192. Cases 8 to 12 read
                                        // slots 2 to 6, and case 13 reads slot 10.
                                        int total = clsTorterixSeries.RecordNum[1] >= clsTorterixSeries.RecordMaxNum[1] ? clsTorterixSeries.RecordMaxNum[1] : clsTorterixSeries.RecordNum[1];

                                        // Read-last reads records 0 to X - 1, clamped to total.
                                        // Example: with total 30, X = 50 reads 30 records and X =
                                        // 10 reads records 0 to 9.
                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }
                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            // From case 5 on, the code sent is the selected index
                                            // plus one: 8 here, then 9 to 15 for cases 8 to 14.
                                            // Cases 7 to 12 use 9 as the third value.
                                            int[,] iInformation = new int[,] { { 8, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetUUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetUUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("读仪表信息记录失败" + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 7, using UIPRecord row 1, count slot 2, code 9 and
                        // GetUDownRecord.
                        case 8:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[1, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[1, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[1, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[1, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[1, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[2] >= clsTorterixSeries.RecordMaxNum[2] ? clsTorterixSeries.RecordMaxNum[2] : clsTorterixSeries.RecordNum[2];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            int[,] iInformation = new int[,] { { 9, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                            blReadFailed = false;
                                            if (!Jalvinor.GetUDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetUDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;

                        // Same steps as case 7, using UIPRecord row 2, count slot 3, code 10 and
                        // GetIUpRecord.
                        case 9:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[2, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[2, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[2, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[2, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[2, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[3] >= clsTorterixSeries.RecordMaxNum[3] ? clsTorterixSeries.RecordMaxNum[3] : clsTorterixSeries.RecordNum[3];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            int[,] iInformation = new int[,] { { 10, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                            blReadFailed = false;
                                            if (!Jalvinor.GetIUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetIUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 7, using UIPRecord row 3, count slot 4, code 11 and
                        // GetIDownRecord.
                        case 10:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[3, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[3, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[3, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[3, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[3, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[4] >= clsTorterixSeries.RecordMaxNum[4] ? clsTorterixSeries.RecordMaxNum[4] : clsTorterixSeries.RecordNum[4];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            int[,] iInformation = new int[,] { { 11, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetIDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetIDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 7, using UIPRecord row 4, count slot 5, code 12 and
                        // GetPQSUpRecord.
                        case 11:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[4, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[4, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[4, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[4, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[4, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[5] >= clsTorterixSeries.RecordMaxNum[5] ? clsTorterixSeries.RecordMaxNum[5] : clsTorterixSeries.RecordNum[5];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            int[,] iInformation = new int[,] { { 12, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                            blReadFailed = false;
                                            if (!Jalvinor.GetPQSUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetPQSUpRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 7, using UIPRecord row 5, count slot 6, code 13 and
                        // GetPQSDownRecord.
                        case 12:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[5, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[5, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[5, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[5, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[5, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[6] >= clsTorterixSeries.RecordMaxNum[6] ? clsTorterixSeries.RecordMaxNum[6] : clsTorterixSeries.RecordNum[6];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            int[,] iInformation = new int[,] { { 13, i, 9 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetPQSDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetPQSDownRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        // Same steps as case 7, using UIPRecord row 6, count slot 10 (cap 16),
                        // code 14 and GetRVC.
                        case 13:
                            if (blMeterReadHistoryData)
                            {
                                for (int i = 0; i < clsTorterixSeries.UIPRecord.GetLength(1); i++)
                                {
                                    clsTorterixSeries.UIPRecord[6, i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[6, i].dtEnd = DateTime.MinValue;
                                    clsTorterixSeries.UIPRecord[6, i].fValue1 = 0;
                                    clsTorterixSeries.UIPRecord[6, i].fValue2 = 0;
                                    clsTorterixSeries.UIPRecord[6, i].fValue3 = 0;
                                }
                                if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                {
                                    System.Threading.Thread.Sleep(100);
                                    if (Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        System.Threading.Thread.Sleep(100);
                                        int total = clsTorterixSeries.RecordNum[10] >= clsTorterixSeries.RecordMaxNum[10] ? clsTorterixSeries.RecordMaxNum[10] : clsTorterixSeries.RecordNum[10];

                                        if (ReadOnUi(() => chk_ReadLast.Checked))
                                        {
                                            iBegin = 0;
                                            iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                            if (iEnd > total)
                                                iEnd = total;
                                        }
                                        else
                                        {
                                            iBegin = 0;
                                            iEnd = total;
                                        }

                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            // Code 14 with third value 11.
                                            int[,] iInformation = new int[,] { { 14, i, 11 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);


                                            blReadFailed = false;
                                            if (!Jalvinor.GetRVC(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetRVC(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("读仪表信息记录失败" + "\r\n" + strErrorMsg);
                                }
                            }
                            break;
                        case 14:
                            if (blMeterReadHistoryData)
                            {
                                // Clears every SOE entry, as many as the array holds.
                                for (int i = 0; i < clsTorterixSeries.SOE.GetLength(0); i++)
                                {
                                    clsTorterixSeries.SOE[i].dtBegin = DateTime.MinValue;
                                    clsTorterixSeries.SOE[i].iv = 0;
                                    clsTorterixSeries.SOE[i].itype = 0;
                                }
                                byte[] ret = new byte[2];
                                // Case 14 takes its count from this GETorSET read, not from
                                // GetMeterRecord. Only ret[0] is used, so the count is a single
                                // byte (0 to 255) before the cap in RecordMaxNum[11] is applied.
                                if (SharingFunction.GETorSET(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, "03", "6FD", null, ref ret, ref strErrorMsg))
                                {
                                    // Slot 12 is the value the counts sheet shows in row 17 (5 +
                                    // 12).
                                    clsTorterixSeries.RecordNum[12] = ret[0];
                                    System.Threading.Thread.Sleep(100);
                                    // The cap comes from slot 11 of RecordMaxNum, while the count
                                    // is in slot 12. Load does not set slot 11.
                                    int total = clsTorterixSeries.RecordNum[12] >= clsTorterixSeries.RecordMaxNum[11] ? clsTorterixSeries.RecordMaxNum[11] : clsTorterixSeries.RecordNum[12];

                                    if (ReadOnUi(() => chk_ReadLast.Checked))
                                    {
                                        iBegin = 0;
                                        iEnd = ReadOnUi(() => (int)nud_RcdNum.Value);
                                        if (iEnd > total)
                                            iEnd = total;
                                    }
                                    else
                                    {
                                        iBegin = 0;
                                        iEnd = total;
                                    }
                                    System.Threading.Thread.Sleep(100);

                                    // Case 14 does not call GetMeterRecord. Only GetSignalInput
                                    // runs before the loop.
                                    if (Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, clsTorterixSeries, ref strErrorMsg))
                                    {
                                        RunOnUi(() => progressBar1.Maximum = iEnd);
                                        RunOnUi(() => progressBar1.Value = 0);

                                        for (int i = iBegin; blMeterReadHistoryData && i < iEnd; i++)
                                        {
                                            // Code 15 with third value 7.
                                            int[,] iInformation = new int[,] { { 15, i, 7 } };
                                            RunOnUi(() => label2.Text = toolStripStatusLabel1.Text = "R" + i);

                                            blReadFailed = false;

                                            if (!Jalvinor.GetSOERecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                            {
                                                for (int k = 0; k < 8; k++)
                                                {
                                                    RunOnUi(() => this.label6.Text = "retry " + (k + 1).ToString());
                                                    if (Jalvinor.GetSOERecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        System.Threading.Thread.Sleep(50);
                                                        if (k == 7)
                                                        {
                                                            blReadFailed = true;
                                                            RunOnUi(() => progressBar1.Visible = false);
                                                            MessageBox.Show(ini.ReadValue("Message", "DSOESJSB") + "\r\n" + strErrorMsg);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                RunOnUi(() => progressBar1.Value = i + 1);
                                                System.Threading.Thread.Sleep(50);
                                            }
                                        }
                                        RunOnUi(() => blHasReaded[cbo_MeterData1_HistoricalDatas.SelectedIndex] = true);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                                }
                            }
                            else
                            {
                                // Reached only if the flag was cleared before case 14 started.
                                MessageBox.Show(ini.ReadValue("Message", "DYBXXJLSB") + "\r\n" + strErrorMsg);
                            }
                            break;
                    }
                    // Not reached when case 5 returns on "94".
                    RunOnUi(() => this.progressBar1.Visible = false);
                    // After the first completed read, label6 stays hidden.
                    RunOnUi(() => label6.Visible = false);
                    // PerformClick runs the Look handler on the UI thread, and this worker waits
                    // until the viewer it opens with ShowDialog closes. PerformClick does nothing
                    // unless Look can be selected, so this relies on Accept having made Look
                    // visible. When blReadFailed is true, the viewer is not opened automatically.
                    if (!blReadFailed) RunOnUi(() => this.btn_MeterData1_Look.PerformClick());
                }

            }
            catch (Exception ex)
            {
                // statusStrip1 is hidden in the layout, so this text is not seen; the log line
                // below holds the details.
                RunOnUi(() => this.toolStripStatusLabel1.Text = "Error:" + ex.Message);
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:ReadMeterHistoryData():" + ex.ToString());
            }
            finally
            {
                // This runs on every exit, including the early return for a "null" item and the
                // "94" return in case 5. It clears the flag and re-enables the pickers, Accept and
                // the category list.
                blMeterReadHistoryData = false;
                RunOnUi(() => dtp_MeterData1_DataDateTime_End.Enabled = btn_MeterData1_Accept.Enabled = true);
                RunOnUi(() => dtp_MeterData1_DataDateTime_Begin.Enabled = cbo_MeterData1_HistoricalDatas.Enabled = true);
            }
        }

        #region 从主机中读取历史数据方法
        private void ReadHistoryData(DateTime dtReadMeterBegin, DateTime dtReadMeterEnd)
        {
        }
        #endregion

        #region Completed

        /// <summary>
        /// Sets which controls are visible for the selected category. The index values match the
        /// switch in ReadMeterHistoryData.
        /// </summary>
        private void cbo_MeterData1_HistoricalDatas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                switch (cbo_MeterData1_HistoricalDatas.SelectedIndex)
                {
                    //历史数据记录
                    case 4:
                        label9.Visible = false;
                        btn_Cancel.Visible = false;
                        btn_View.Visible = false;
                        label4.Visible = false;
                        btn_Read.Visible = false;
                        // Categories that accept a range show the read-last box and X. Each time
                        // the selection changes, they reset to unchecked and 1.
                        chk_ReadLast.Visible = true;
                        nud_RcdNum.Visible = true;
                        label1.Visible = true;
                        chk_ReadLast.Checked = false;
                        nud_RcdNum.Value = 1;
                        lbl_MeterData1_DataDateTime.Visible = false;
                        dtp_MeterData1_DataDateTime_Begin.Visible = false;
                        dtp_MeterData1_DataDateTime_End.Visible = false;
                        btn_guzhangluboTu.Visible = false;
                        btn_MeterData1_Cancel.Visible = true;
                        break;
                    // The same read-last layout as case 4, for cases 7 to 12.
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        label7.Visible = false;
                        nud_MAX.Visible = false;
                        label9.Visible = false;
                        btn_Cancel.Visible = false;
                        btn_View.Visible = false;
                        label4.Visible = false;
                        btn_Read.Visible = false;
                        chk_ReadLast.Visible = true;
                        nud_RcdNum.Visible = true;
                        label1.Visible = true;
                        chk_ReadLast.Checked = false;
                        nud_RcdNum.Value = 1;
                        lbl_MeterData1_DataDateTime.Visible = false;
                        dtp_MeterData1_DataDateTime_Begin.Visible = false;
                        dtp_MeterData1_DataDateTime_End.Visible = false;
                        btn_guzhangluboTu.Visible = false;
                        btn_MeterData1_Cancel.Visible = true;
                        break;
                    //故障录波
                    case 5:
                        // Look is shown as soon as the category is selected, before any read. Its
                        // handler refuses until blHasReaded is set.
                        label7.Visible = false;
                        nud_MAX.Visible = false;
                        btn_MeterData1_Look.Visible = true;
                        btn_MeterData1_Cancel.Visible = true;
                        chk_ReadLast.Visible = false;
                        nud_RcdNum.Visible = false;
                        label1.Visible = false;
                        chk_ReadLast.Checked = false;
                        nud_RcdNum.Value = 1;
                        lbl_MeterData1_DataDateTime.Visible = false;
                        dtp_MeterData1_DataDateTime_Begin.Visible = false;
                        dtp_MeterData1_DataDateTime_End.Visible = false;
                        break;
                    // The case 6 layout also shows Look at once and hides the read-last controls,
                    // since case 6 reads a fixed single recording.
                    case 6:
                        label7.Visible = false;
                        nud_MAX.Visible = false;
                        label9.Visible = false;
                        btn_Cancel.Visible = false;
                        btn_View.Visible = false;
                        label4.Visible = false;
                        btn_Read.Visible = false;
                        btn_MeterData1_Look.Visible = true;
                        btn_MeterData1_Cancel.Visible = true;
                        chk_ReadLast.Visible = false;
                        nud_RcdNum.Visible = false;
                        label1.Visible = false;
                        chk_ReadLast.Checked = false;
                        nud_RcdNum.Value = 1;
                        lbl_MeterData1_DataDateTime.Visible = false;
                        dtp_MeterData1_DataDateTime_Begin.Visible = false;
                        dtp_MeterData1_DataDateTime_End.Visible = false;
                        break;
                    // Cases 0 to 3, 13 and 14 come here. Read-last is hidden and unchecked, so
                    // cases 13 and 14 in ReadMeterHistoryData always read their full capped count.
                    default:
                        label7.Visible = false;
                        nud_MAX.Visible = false;
                        label9.Visible = false;
                        btn_Cancel.Visible = false;
                        btn_View.Visible = false;
                        label4.Visible = false;
                        btn_Read.Visible = false;
                        btn_MeterData1_Accept.Visible = true;
                        chk_ReadLast.Visible = false;
                        nud_RcdNum.Visible = false;
                        label1.Visible = false;
                        chk_ReadLast.Checked = false;
                        nud_RcdNum.Value = 1;
                        lbl_MeterData1_DataDateTime.Visible = false;
                        dtp_MeterData1_DataDateTime_Begin.Visible = false;
                        dtp_MeterData1_DataDateTime_End.Visible = false;
                        btn_guzhangluboTu.Visible = false;
                        btn_MeterData1_Cancel.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:cbo_MeterData1_HistoricalDatas_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Fills the counts sheet. Rows 0 to 4 get time and count from MeterRecordLog; rows 5 to 17
        /// get count slots 0 to 12.
        /// </summary>
        private void GetMeterRecord()
        {
            string strErrorMsg = "";
            // Load and the first Activated both start this method, so two refreshes can run at
            // once when the form opens. Each waits 1.5 s before its first request.
            System.Threading.Thread.Sleep(1500);
            // The counts go into GlobalClass.clsJalvinor, not clsTorterixSeries. This call takes
            // the port name and address from GlobalClass, while the GETorSET below uses the form's
            // strPortName and strDeviceAddress.
            if (Jalvinor.GetMeterRecord(strIP, iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref strErrorMsg))
            {
                byte[] ret = new byte[2];
                // If this second read fails, the sheet keeps its previous values. Only a failed
                // GetMeterRecord writes zeros.
                if (SharingFunction.GETorSET(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, "03", "6FD", null, ref ret, ref strErrorMsg))
                {
                    // Only ret[0] is used, so the count shown in row 17 is one byte.
                    GlobalClass.clsJalvinor.RecordNum[12] = ret[0];
                    RunOnUi(() =>
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            for (int j = 0; j < 2; j++)
                            {
                                fpMeterRecordLog_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.MeterRecordLog[i, j];
                            }
                        }
                        // 18 sheet rows minus the 5 log rows leaves 13 count rows. Only column 0 is
                        // written, and rows 5 to 17 span both columns.
                        int iLength = 13;
                        for (int i = 0; i < iLength; i++)
                        {
                            fpMeterRecordLog_Sheet1.Cells[5 + i, 0].Value = GlobalClass.clsJalvinor.RecordNum[i];
                        }
                    });
                }
            }
            else
            {
                // A failed count read zeros every cell written above.
                RunOnUi(() =>
                {
                    for (int i = 0; i < 5; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            fpMeterRecordLog_Sheet1.Cells[i, j].Value = 0;
                        }
                    }
                    int iLength = 13;
                    for (int i = 0; i < iLength; i++)
                    {
                        fpMeterRecordLog_Sheet1.Cells[5 + i, 0].Value = 0;
                    }
                });
            }
        }
        #endregion

        /// <summary>
        /// Every activation starts another refresh thread, including a return from a modal viewer
        /// or message box. An exception while starting the thread is dropped.
        /// </summary>
        private void FrmETorterixQualification_2_Activated(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(GetMeterRecord));
                th.IsBackground = true;
                th.Start();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Mode 1 for fault recordings (index 5) and mode 2 for index 6. Any other selection does
        /// nothing. The window is not modal.
        /// </summary>
        private void btn_guzhangluboTu_Click(object sender, EventArgs e)
        {
            switch (cbo_MeterData1_HistoricalDatas.SelectedIndex)
            {

                case 5:
                    FrmGraphs frm = new FrmGraphs(1);
                    frm.Show();
                    break;
                //录波数据
                case 6:
                    FrmGraphs frm2 = new FrmGraphs(2);
                    frm2.Show();
                    break;
            }
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            // All fifteen buttons are re-enabled before the pressed one is disabled, so exactly
            // one stays greyed as the current choice.
            btn1.Enabled = btn2.Enabled = btn3.Enabled = btn4.Enabled = btn5.Enabled = btn6.Enabled = btn7.Enabled = btn8.Enabled = btn9.Enabled = btn10.Enabled = btn11.Enabled = btn12.Enabled = btn13.Enabled = btn14.Enabled = btn15.Enabled = true;
            Button btnsender = (Button)sender;
            // All fifteen event buttons share this handler. The category index is the digits after
            // the single 'n' in the control name, minus one. Example: "btn12".Split('n') gives
            // "bt" and "12", so index 11. A name with a second 'n', or with non-digits after it,
            // makes int.Parse throw.
            cbo_MeterData1_HistoricalDatas.SelectedIndex = int.Parse(btnsender.Name.Split(new char[] { 'n' })[1]) - 1;
            // Setting SelectedIndex above has already applied that category's layout through
            // SelectedIndexChanged.
            btnsender.Enabled = false;
            this.btn_MeterData1_Accept.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag must be true before the thread starts, because ReadRecord's block loop
                // tests it on entry.
                blMeterReadHistoryData = true;
                label9.Visible = true;
                // This replaces the reference to the refresh thread started in Load.
                th_record = new System.Threading.Thread(new System.Threading.ThreadStart(ReadRecord));
                th_record.IsBackground = true;
                th_record.Start();
                GlobalClass.clsSeries = clsTorterixSeries;
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:button1_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Only clears the flag. A running loop stops at its next flag check.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            blMeterReadHistoryData = false;
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            // FrmData10 gets its data through GlobalClass.clsSeries, so that must be set before
            // the window is created.
            GlobalClass.clsSeries = clsTorterixSeries;
            FrmData10 f = new FrmData10();
            f.Show();
        }
        /// <summary>
        /// Reads ten fault recordings of 61 blocks each with no retries. The first failed block
        /// shows a message and ends the whole read. numericUpDown1 holds the recording number, 1 to
        /// 10.
        /// </summary>
        private void ReadRecord()
        {
            string strErrorMsg = "";
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    RunOnUi(() => numericUpDown1.Value = i + 1);

                    if (ReadOnUi(() => numericUpDown1.Value) != 11)
                    {
                        int[,] iInformation;
                        for (int j = 0; blMeterReadHistoryData && j < 61; j++)
                        {
                            // Same request shape as case 5: code 6, 18 as the third value for
                            // block 0 and 80 for the rest.
                            iInformation = new int[,] { { 6, BaseData.BaseData.TwoIntToShort((int)ReadOnUi(() => numericUpDown1.Value) - 1, j), 0 } };
                            iInformation[0, 2] = j == 0 ? 18 : 80;

                            RunOnUi(() => label9.Text = "R" + numericUpDown1.Value + ":" + j);
                            if (!Jalvinor.GetGZLB(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iInformation, clsTorterixSeries, ref strErrorMsg))
                            {
                                MessageBox.Show(ini.ReadValue("Message", "DGZLBSB") + "\r\n" + strErrorMsg);
                                return;
                            }
                            // 15 ms between blocks, shorter than the 100 ms used in case 5.
                            System.Threading.Thread.Sleep(15);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmETorterixQualification_2:ReadRecord():" + ex.ToString());
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void bttn1_Click(object sender, EventArgs e)
        {

        }

        private void setmultilanguage()
        {
            try
            {
                // ini is created here. Every ini.ReadValue in this form depends on it.
                ini = new Language.Ini(GlobalClass.strLanguage);//指定语言的命名文件
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                label4.Text = ini.ReadValue("HistoryRecord", "WaveformData") + ":";
                btn_Read.Text = ini.ReadValue("HistoryRecord", "Read");
                btn_Cancel.Text = ini.ReadValue("Main", "Cancel");
                btn_View.Text = ini.ReadValue("Expand", "LookOver");
                this.Text = ini.ReadValue("HistoryRecord", "HistoryRecordPara");

                chk_ReadLast.Text = ini.ReadValue("torterix700", "readlast");
                btn_MeterData1_Accept.Text = ini.ReadValue("Expand", "Accept");
                btn_MeterData1_Cancel.Text = ini.ReadValue("Main", "Cancel");
                btn_MeterData1_Look.Text = ini.ReadValue("Expand", "LookOver");

                groupBox1.Text = ini.ReadValue("Measuring", "EventLog");
                fpMeterRecordLog_Sheet1.Rows[0].Label = ini.ReadValue("torterix700", "PwrOnLog");
                fpMeterRecordLog_Sheet1.Rows[1].Label = ini.ReadValue("torterix700", "PwrOffLog");
                fpMeterRecordLog_Sheet1.Rows[2].Label = ini.ReadValue("torterix700", "ModifyParaLog");
                fpMeterRecordLog_Sheet1.Rows[3].Label = ini.ReadValue("torterix700", "RstDemandLog");
                fpMeterRecordLog_Sheet1.Rows[4].Label = ini.ReadValue("torterix700", "RstEELog");

                fpMeterRecordLog_Sheet1.Columns[0].Label = ini.ReadValue("torterix700", "NewTime");
                fpMeterRecordLog_Sheet1.Columns[1].Label = ini.ReadValue("torterix700", "Number");
                // The Max suffixes repeat the caps set in Load: 192 for rows 5 to 11 (slots 0 to
                // 6) and 16 for rows 12 to 15 (slots 7 to 10).
                fpMeterRecordLog_Sheet1.Rows[5].Label = ini.ReadValue("torterix700", "SOENum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[6].Label = ini.ReadValue("torterix700", "OverUNum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[7].Label = ini.ReadValue("torterix700", "UnderUNum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[8].Label = ini.ReadValue("torterix700", "OverINum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[9].Label = ini.ReadValue("torterix700", "UnderINum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[10].Label = ini.ReadValue("torterix700", "OverPNum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[11].Label = ini.ReadValue("torterix700", "UnderPNum") + "(Max : 192)";
                fpMeterRecordLog_Sheet1.Rows[12].Label = ini.ReadValue("torterix700", "UPlungedNum") + "(Max : 16)";
                fpMeterRecordLog_Sheet1.Rows[13].Label = ini.ReadValue("torterix700", "UJumpedNum") + "(Max : 16)";
                fpMeterRecordLog_Sheet1.Rows[14].Label = ini.ReadValue("torterix700", "UInterNum") + "(Max : 16)";
                fpMeterRecordLog_Sheet1.Rows[15].Label = ini.ReadValue("torterix700", "RVCNum") + "(Max : 16)";
                // 32000 matches nud_RcdNum's Maximum. Case 4 reads slot 11 without a cap.
                fpMeterRecordLog_Sheet1.Rows[16].Label = ini.ReadValue("torterix700", "MeterNum") + "(Max : 32000)";
                fpMeterRecordLog_Sheet1.Rows[17].Label = ini.ReadValue("torterix700", "SOEPelterNum") + "(Max : 16)";

                cbo_MeterData1_HistoricalDatas.Items.Clear();
                cbo_MeterData1_HistoricalDatas.DataSource = null;
                // The order of these 15 items defines the category index used by every switch, by
                // blHasReaded and by the button mapping. Button N selects item N - 1, so btn1 to
                // btn15 must keep this order.
                string[] s = new string[] {
                    ini.ReadValue("Expand", "SOEEvent"),
                    ini.ReadValue("PowerGridQuality", "Voltage")+ini.ReadValue("PowerGridQuality", "Swell"),
                    ini.ReadValue("PowerGridQuality", "Voltage")+ini.ReadValue("PowerGridQuality", "Pelter"),
                    ini.ReadValue("PowerGridQuality", "Voltage")+ini.ReadValue("PowerGridQuality", "Interrupt"),
                    ini.ReadValue("Expand", "MeterHistoryData"),
                    ini.ReadValue("Expand", "FaultFiltering"),
                    ini.ReadValue("Expand", "ManualFiltering"),
                    ini.ReadValue("PowerGridQuality", "OverVoltage"),
                    ini.ReadValue("PowerGridQuality", "UnderVoltage"),
                    ini.ReadValue("PowerGridQuality", "OverCurrent"),
                    ini.ReadValue("PowerGridQuality", "UnderCurrent"),
                    ini.ReadValue("PowerGridQuality", "OverLoad"),
                    ini.ReadValue("PowerGridQuality", "UnderLoad"),
                    ini.ReadValue("PowerGridQuality", "RVC"),
                    ini.ReadValue("PowerGridQuality", "SOEPelter")};
                // Binding the array replaces the designer's item list.
                cbo_MeterData1_HistoricalDatas.DataSource = s;

                this.lbl_MeterData1_HistoricalDataItems.Text = ini.ReadValue("Expand", "DataItems");

                btn1.Text = ini.ReadValue("Expand", "SOEEvent");

                btn2.Text = ini.ReadValue("PowerGridQuality", "Voltage") + " " + ini.ReadValue("PowerGridQuality", "Swell");
                btn3.Text = ini.ReadValue("PowerGridQuality", "Voltage") + " " + ini.ReadValue("PowerGridQuality", "Pelter");
                btn4.Text = ini.ReadValue("PowerGridQuality", "Voltage") + " " + ini.ReadValue("PowerGridQuality", "Interrupt");
                btn5.Text = ini.ReadValue("Expand", "MeterHistoryData");
                btn6.Text = ini.ReadValue("Expand", "FaultFiltering");
                btn7.Text = ini.ReadValue("Expand", "ManualFiltering");
                btn8.Text = ini.ReadValue("PowerGridQuality", "OverVoltage");
                btn9.Text = ini.ReadValue("PowerGridQuality", "UnderVoltage");
                btn10.Text = ini.ReadValue("PowerGridQuality", "OverCurrent");
                btn11.Text = ini.ReadValue("PowerGridQuality", "UnderCurrent");
                btn12.Text = ini.ReadValue("PowerGridQuality", "OverLoad");
                btn13.Text = ini.ReadValue("PowerGridQuality", "UnderLoad");
                btn14.Text = ini.ReadValue("PowerGridQuality", "RVC");
                btn15.Text = ini.ReadValue("PowerGridQuality", "SOEPelter");
                this.btn_guzhangluboTu.Text = ini.ReadValue("Expand", "ViewWaveform");
            }
            catch (Exception ex)
            {
                // Load's catch logs this exception. Because setmultilanguage runs before
                // clsTorterixSeries is created, a failure here also skips the rest of Load: no data
                // object, no refresh thread and no caps.
                throw ex;
            }

        }
    }
}
