/*
 * Runs a Windows Forms window that shows a meter's readings on tabbed spreadsheets, ZedGraph
 * charts and a vector view, fed by a background reader thread. Construction builds the designer
 * layout first. InitializeComponent2 then fixes chart geometry and row and column sizing, the
 * connection settings and language file are taken from GlobalClass, and the meter's type and
 * software version are queried, with a localized message if that query fails. The Load handler
 * finishes the screen setup, trims tabs by connection mode, and only then starts GetMeterValue on
 * a background thread. Because the worker runs an instance method, it shares the form's fields,
 * curve lists and controls with the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;

using BaseData;
using Language;
using IPAddressControlLib;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using ZedGraph;
namespace Jalvinor
{
    public partial class FrmTorterix700Show : System.Windows.Forms.Form
    {
        #region 通讯变量
        /// <summary>
        /// Connection settings for the meter link. The constructor fills strPortName,
        /// strDeviceAddress, strIP and iPort from GlobalClass; the other public fields here keep
        /// their defaults unless set from outside.
        /// </summary>
        public string strIP;
        public int iPort;
        public string strPortName;
        public int iBaudRate;
        public int iDatabits;
        public string strParity;
        public string strStopBits;
        public int iWriteTimeOut;
        public int iReadTimeOut;
        public string strDeviceAddress;
        #endregion
        /// <summary>
        /// Localized text source, opened in the constructor for GlobalClass.strLanguage and read by
        /// section and key, as in the version-check failure message.
        /// </summary>
        private Ini ini;
        private FrmRuning frmRuning;

        /// <summary>
        /// Worker that runs GetMeterValue; it is created and started only at the end of the Load
        /// handler, never in the constructor.
        /// </summary>
        Thread th_GetMeterValue;
        /// <summary>
        /// Starts true and is cleared by Load just before the worker thread is created.
        /// </summary>
        bool blth_GetMeterValueStop = true;
        bool blClose = false;
        string strText = "";
        float fPWPowerDan;
        float fPWPower;
        float fPW_U;
        float fPW_I;
        float fPWPowerDanCurve;
        float fPWPowerCurve;
        float PT;
        float CT;
        float PTCT;
        /// <summary>
        /// Created empty, with no columns, when the form is constructed.
        /// </summary>
        private DataTable dt_HarmonicWave = new DataTable();
        /// <summary>
        /// ZedGraph curve handles, one per measured quantity, each paired by suffix with the
        /// PointPairList of the same name below; the lists exist from construction, while these
        /// fields start out null.
        /// </summary>
        LineItem myCurve_Ua;
        LineItem myCurve_Ub;
        LineItem myCurve_Uc;
        LineItem myCurve_Ulnavg;
        LineItem myCurve_Uab;
        LineItem myCurve_Ubc;
        LineItem myCurve_Ullavg;
        LineItem myCurve_Ia;
        LineItem myCurve_Ib;
        LineItem myCurve_Ic;
        LineItem myCurve_In;
        LineItem myCurve_Iavg;
        LineItem myCurve_P;
        LineItem myCurve_Pa;
        LineItem myCurve_Pb;
        LineItem myCurve_Pc;
        LineItem myCurve_Q;
        LineItem myCurve_Qa;
        LineItem myCurve_Qb;
        LineItem myCurve_Qc;
        LineItem myCurve_S;
        LineItem myCurve_Sa;
        LineItem myCurve_Sb;
        LineItem myCurve_Sc;

        /// <summary>
        /// Point buffers for the composite chart curves, created with the form so they are non-null
        /// before any curve is built.
        /// </summary>
        PointPairList list_Ua = new PointPairList();
        PointPairList list_Ub = new PointPairList();
        PointPairList list_Uc = new PointPairList();
        PointPairList list_Ulnavg = new PointPairList();
        PointPairList list_Uab = new PointPairList();
        PointPairList list_Ubc = new PointPairList();
        PointPairList list_Ullavg = new PointPairList();
        PointPairList list_Ia = new PointPairList();
        PointPairList list_Ib = new PointPairList();
        PointPairList list_Ic = new PointPairList();
        PointPairList list_In = new PointPairList();
        PointPairList list_Iavg = new PointPairList();
        PointPairList list_P = new PointPairList();
        PointPairList list_Pa = new PointPairList();
        PointPairList list_Pb = new PointPairList();
        PointPairList list_Pc = new PointPairList();
        PointPairList list_Q = new PointPairList();
        PointPairList list_Qa = new PointPairList();
        PointPairList list_Qb = new PointPairList();
        PointPairList list_Qc = new PointPairList();
        PointPairList list_S = new PointPairList();
        PointPairList list_Sa = new PointPairList();
        PointPairList list_Sb = new PointPairList();
        PointPairList list_Sc = new PointPairList();

        /// <summary>
        /// Curve handles for the six wave-log traces, paired by suffix with the lists that follow;
        /// they start out null.
        /// </summary>
        LineItem myCurve_WaveLog_Ua;
        LineItem myCurve_WaveLog_Ub;
        LineItem myCurve_WaveLog_Uc;
        LineItem myCurve_WaveLog_Ia;
        LineItem myCurve_WaveLog_Ib;
        LineItem myCurve_WaveLog_Ic;

        PointPairList list_WaveLog_Ua = new PointPairList();
        PointPairList list_WaveLog_Ub = new PointPairList();
        PointPairList list_WaveLog_Uc = new PointPairList();
        PointPairList list_WaveLog_Ia = new PointPairList();
        PointPairList list_WaveLog_Ib = new PointPairList();
        PointPairList list_WaveLog_Ic = new PointPairList();

        int iCurrent = 0;
        int iNumber_1 = 0;
        private System.Windows.Forms.Timer timer_Refresh;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tp_Measuring;
        private FarPoint.Win.Spread.FpSpread fpMeasuring;
        private FarPoint.Win.Spread.SheetView fpMeasuring_Sheet1;
        private System.Windows.Forms.TabPage tp_ExtremumLog;
        private FarPoint.Win.Spread.FpSpread fpExtremum;
        private FarPoint.Win.Spread.SheetView fpExtremum_Sheet1;
        private System.Windows.Forms.TabPage tp_Demand;
        private FarPoint.Win.Spread.FpSpread fpDemand;
        private FarPoint.Win.Spread.SheetView fpDemand_Sheet1;
        private System.Windows.Forms.TabPage tp_EE;
        private System.Windows.Forms.TabControl tc_EE;
        private System.Windows.Forms.TabPage tp_EPQ;
        private FarPoint.Win.Spread.FpSpread fpEPQ;
        private FarPoint.Win.Spread.SheetView fpEPQ_Sheet1;
        private System.Windows.Forms.TabPage tp_PhaseEnergy;
        private FarPoint.Win.Spread.FpSpread fpPhaseEnergy;
        private FarPoint.Win.Spread.SheetView fpPhaseEnergy_Sheet1;
        private System.Windows.Forms.TabPage tp_Quadrant;
        private FarPoint.Win.Spread.FpSpread fpQuadrant;
        private FarPoint.Win.Spread.SheetView fpQuadrant_Sheet1;
        private System.Windows.Forms.TabPage tp_ME;
        private System.Windows.Forms.TabControl tc_ME;
        private System.Windows.Forms.TabPage tp_MEMonth;
        private FarPoint.Win.Spread.FpSpread fpMEMonth;
        private FarPoint.Win.Spread.SheetView fpMEMonth_Sheet1;
        private System.Windows.Forms.TabPage tp_MEDay;
        private FarPoint.Win.Spread.FpSpread fpMEDay;
        private FarPoint.Win.Spread.SheetView fpMEDay_Sheet1;
        private System.Windows.Forms.TabPage tp_PowerQuality;
        private System.Windows.Forms.TabControl tc_PowerQuality;
        private System.Windows.Forms.TabPage tp_HarmonicWave_Data;
        private FarPoint.Win.Spread.FpSpread fpHWD2;
        private FarPoint.Win.Spread.SheetView fpHWD2_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpHWD;
        private FarPoint.Win.Spread.SheetView fpHWD_Sheet1;
        private System.Windows.Forms.TabPage tp_HarmonicWave_Assay;
        private System.Windows.Forms.CheckedListBox clb_Number;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.Label lbl_HWNumber;
        private System.Windows.Forms.Label lbl_HWXiangXian;
        private System.Windows.Forms.Label lbl_HWBiaoShi;
        private System.Windows.Forms.CheckBox chk_HarmonicWave_c;
        private System.Windows.Forms.CheckBox chk_HarmonicWave_b;
        private System.Windows.Forms.CheckBox chk_HarmonicWave_I;
        private System.Windows.Forms.CheckBox chk_HarmonicWave_a;
        private System.Windows.Forms.CheckBox chk_HarmonicWave_U;
        private System.Windows.Forms.TabPage tp_Vectorgraph;
        private System.Windows.Forms.Panel panel_Vectorgraph;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_Vectorgraph_Ic;
        private System.Windows.Forms.Label lbl_Vectorgraph_Uc;
        private System.Windows.Forms.Label lbl_Vectorgraph_Ua;
        private System.Windows.Forms.Label lbl_Vectorgraph_Ib;
        private System.Windows.Forms.Label lbl_Vectorgraph_Ia;
        private System.Windows.Forms.Label lbl_Vectorgraph_Ub;
        private Vectors.Vectors vectors1;
        private System.Windows.Forms.TabPage tp_IO;
        private FarPoint.Win.Spread.FpSpread fpIO1;
        private FarPoint.Win.Spread.SheetView fpIO1_Sheet1;
        private System.Windows.Forms.TabPage tp_RealTimeWave;
        private ZedGraph.ZedGraphControl zedGraphControl_CompositeCurve;
        private System.Windows.Forms.CheckBox chk_Qb;
        private System.Windows.Forms.CheckBox chk_Pb;
        private System.Windows.Forms.CheckBox chk_Ic;
        private System.Windows.Forms.CheckBox chk_Qc;
        private System.Windows.Forms.CheckBox chk_Pc;
        private System.Windows.Forms.CheckBox chk_In;
        private System.Windows.Forms.CheckBox chk_Uc;
        private System.Windows.Forms.CheckBox chk_Qa;
        private System.Windows.Forms.CheckBox chk_Pa;
        private System.Windows.Forms.CheckBox chk_Ib;
        private System.Windows.Forms.CheckBox chk_Ubc;
        private System.Windows.Forms.CheckBox chk_Ub;
        private System.Windows.Forms.CheckBox chk_Q;
        private System.Windows.Forms.CheckBox chk_P;
        private System.Windows.Forms.CheckBox chk_Ia;
        private System.Windows.Forms.CheckBox chk_Uab;
        private System.Windows.Forms.CheckBox chk_Ua;
        private System.Windows.Forms.TabPage tp_WaveLog;
        private ZedGraph.ZedGraphControl zedGraphControl_WaveLog;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ic;
        private System.Windows.Forms.CheckBox chk_WaveLog_Uc;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ib;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ub;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ia;
        private System.Windows.Forms.CheckBox chk_WaveLog_Ua;
        private System.Windows.Forms.TabPage tp_MeterRecordLog;
        private FarPoint.Win.Spread.FpSpread fpMeterRunInfo;
        private FarPoint.Win.Spread.SheetView fpMeterRunInfo_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpMeterRecordLog;
        private FarPoint.Win.Spread.SheetView fpMeterRecordLog_Sheet1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btn_Reset_EventLog;
        private System.Windows.Forms.Button btn_Reset_All;
        private System.Windows.Forms.Button btn_Reset_MaxValue;
        private System.Windows.Forms.Button btn_Reset_WarningLog;
        private System.Windows.Forms.Button btn_Reset_Demand;
        private System.Windows.Forms.Button btn_Reset_SOELog;
        private System.Windows.Forms.Button btn_Reset_EE;
        private System.ComponentModel.IContainer components = null;
        private FarPoint.Win.Spread.FpSpread fpDI;
        private FarPoint.Win.Spread.SheetView fpDI_Sheet1;
        private System.Windows.Forms.TabPage tp_module;
        private System.Windows.Forms.Panel pal_Module4;
        private System.Windows.Forms.Label lbl_Module4;
        private System.Windows.Forms.Panel pal_Module3;
        private System.Windows.Forms.Label lbl_Module3;
        private System.Windows.Forms.Panel pal_Module2;
        private System.Windows.Forms.Label lbl_Module2;
        private System.Windows.Forms.Panel pal_Module1;
        private System.Windows.Forms.TabControl tc_Module1;
        private System.Windows.Forms.TabPage tp_M1_DI;
        private System.Windows.Forms.TabPage tp_M1_DO;
        private System.Windows.Forms.Label lbl_Module1;
        private System.Windows.Forms.TabControl tc_Module4;
        private System.Windows.Forms.TabPage tp_M4_DI;
        private System.Windows.Forms.TabPage tp_M4_DO;
        private System.Windows.Forms.TabControl tc_Module3;
        private System.Windows.Forms.TabPage tp_M3_DI;
        private System.Windows.Forms.TabPage tp_M3_DO;
        private System.Windows.Forms.TabControl tc_Module2;
        private System.Windows.Forms.TabPage tp_M2_DI;
        private System.Windows.Forms.TabPage tp_M2_DO;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tp_M1_AO;
        private System.Windows.Forms.TabPage tp_M1_AI;
        private System.Windows.Forms.TabPage tp_M1_PT;
        private System.Windows.Forms.TabPage tp_M2_AO;
        private System.Windows.Forms.TabPage tp_M2_AI;
        private System.Windows.Forms.TabPage tp_M2_PT;
        private System.Windows.Forms.TabPage tp_M2_ETH;
        private System.Windows.Forms.TabPage tp_M1_ETH;
        private System.Windows.Forms.TabPage tp_M1_DP;
        private System.Windows.Forms.TabPage tp_M1_WIFI;
        private System.Windows.Forms.TabPage tp_M1_GPRS;
        private System.Windows.Forms.TabPage tp_M1_485;
        private System.Windows.Forms.TabPage tp_M2_DP;
        private System.Windows.Forms.TabPage tp_M2_WIFI;
        private System.Windows.Forms.TabPage tp_M2_GPRS;
        private System.Windows.Forms.TabPage tp_M2_485;
        private System.Windows.Forms.TabPage tp_M3_AO;
        private System.Windows.Forms.TabPage tp_M3_AI;
        private System.Windows.Forms.TabPage tp_M3_PT;
        private System.Windows.Forms.TabPage tp_M3_ETH;
        private System.Windows.Forms.TabPage tp_M3_DP;
        private System.Windows.Forms.TabPage tp_M3_WIFI;
        private System.Windows.Forms.TabPage tp_M3_GPRS;
        private System.Windows.Forms.TabPage tp_M3_485;
        private System.Windows.Forms.TabPage tp_M4_AO;
        private System.Windows.Forms.TabPage tp_M4_AI;
        private System.Windows.Forms.TabPage tp_M4_PT;
        private System.Windows.Forms.TabPage tp_M4_ETH;
        private System.Windows.Forms.TabPage tp_M4_DP;
        private System.Windows.Forms.TabPage tp_M4_WIFI;
        private System.Windows.Forms.TabPage tp_M4_GPRS;
        private System.Windows.Forms.TabPage tp_M4_485;
        private FarPoint.Win.Spread.FpSpread fpM4DI;
        private FarPoint.Win.Spread.SheetView fpM4DI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4DO;
        private FarPoint.Win.Spread.SheetView fpM4DO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3DO;
        private FarPoint.Win.Spread.SheetView fpM3DO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2DO;
        private FarPoint.Win.Spread.SheetView fpM2DO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM1DO;
        private FarPoint.Win.Spread.SheetView fpM1DO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3DI;
        private FarPoint.Win.Spread.SheetView fpM3DI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2DI;
        private FarPoint.Win.Spread.SheetView fpM2DI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM1DI;
        private FarPoint.Win.Spread.SheetView fpM1DI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM1AO;
        private FarPoint.Win.Spread.SheetView fpM1AO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3AO;
        private FarPoint.Win.Spread.SheetView fpM3AO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2AO;
        private FarPoint.Win.Spread.SheetView fpM2AO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4AO;
        private FarPoint.Win.Spread.SheetView fpM4AO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM1AI;
        private FarPoint.Win.Spread.SheetView fpM1AI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2AI;
        private FarPoint.Win.Spread.SheetView fpM2AI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4AI;
        private FarPoint.Win.Spread.SheetView fpM4AI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3AI;
        private FarPoint.Win.Spread.SheetView fpM3AI_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4PT;
        private FarPoint.Win.Spread.SheetView fpM4PT_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3PT;
        private FarPoint.Win.Spread.SheetView fpM3PT_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2PT;
        private FarPoint.Win.Spread.SheetView fpM2PT_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM1PT;
        private FarPoint.Win.Spread.SheetView fpM1PT_Sheet1;
        private System.Windows.Forms.Label lbl_M2DP;
        private System.Windows.Forms.Label lbl_M1DP;
        private System.Windows.Forms.Label lbl_M3DP;
        private System.Windows.Forms.Label lbl_M4DP;
        private FarPoint.Win.Spread.FpSpread fpM1ETH;
        private FarPoint.Win.Spread.SheetView fpM1ETH_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4ETH;
        private FarPoint.Win.Spread.SheetView fpM4ETH_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3ETH;
        private FarPoint.Win.Spread.SheetView fpM3ETH_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2ETH;
        private FarPoint.Win.Spread.SheetView fpM2ETH_Sheet1;
        private System.Windows.Forms.Label lbl_M1WIFI;
        private System.Windows.Forms.Label lbl_M4WIFI;
        private System.Windows.Forms.Label lbl_M3WIFI;
        private System.Windows.Forms.Label lbl_M2WIFI;
        private FarPoint.Win.Spread.FpSpread fpM1GPRS;
        private FarPoint.Win.Spread.SheetView fpM1GPRS_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM2GPRS;
        private FarPoint.Win.Spread.SheetView fpM2GPRS_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM3GPRS;
        private FarPoint.Win.Spread.SheetView fpM3GPRS_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpM4GPRS;
        private FarPoint.Win.Spread.SheetView fpM4GPRS_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_M4_BACNet;
        private FarPoint.Win.Spread.SheetView fp_M4_BACNet_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_M3_BACNet;
        private FarPoint.Win.Spread.SheetView fp_M3_BACNet_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_M2_BACNet;
        private FarPoint.Win.Spread.SheetView fp_M2_BACNet_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_M1_BACNet;
        private FarPoint.Win.Spread.SheetView fp_M1_BACNet_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_Measuring_2;
        private FarPoint.Win.Spread.SheetView fp_Measuring_2_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_DO;
        private FarPoint.Win.Spread.SheetView fp_DO_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_DI;
        private FarPoint.Win.Spread.SheetView fp_DI_Sheet1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private FarPoint.Win.Spread.FpSpread fpEQP_2;
        private FarPoint.Win.Spread.SheetView fpEQP_2_Sheet1;

        public FrmTorterix700Show()
        {
            // The designer layout must exist before InitializeComponent2, which indexes into the
            // sheets by their designer row and column counts.
            InitializeComponent();
            InitializeComponent2();
            // Copies the current global connection values; later changes to GlobalClass do not
            // reach these fields.
            strPortName = GlobalClass.strPortName;
            strDeviceAddress = GlobalClass.strAddress;
            strIP = GlobalClass.strIP;
            iPort = GlobalClass.iPort;
            // The Ini must be created before the version check, because the failure branch reads
            // its message text from it.
            ini = new Ini(GlobalClass.strLanguage);
            // The query runs during construction, before Load and before the worker thread exists;
            // a false result only shows a message, and the form is still built.
            if (!GetMeterTypeAndSoftWareVersion())
            {
                System.Windows.Forms.MessageBox.Show(ini.ReadValue("torterix700", "HQYBXHCC"));
            }
        }

        /// <summary>
        /// Adjusts the designer layout after InitializeComponent: places the two ZedGraph controls
        /// and stops users resizing rows and columns on the listed sheets. Only the two measuring
        /// sheets are also locked.
        /// </summary>
        private void InitializeComponent2()
        {
            // Both charts are 952 by 228 pixels at x = 7; the second starts at y = 326, so its top
            // lies 326 - (26 + 228) = 72 pixels below the first one's bottom.
            zedGraphControl1.Location = new Point(7, 26);
            zedGraphControl1.Width = 952;
            zedGraphControl1.Height = 228;
            zedGraphControl2.Location = new Point(7, 326);
            zedGraphControl2.Width = 952;
            zedGraphControl2.Height = 228;

            // Measuring sheets get Locked on every row and column as well as fixed sizes, unlike
            // the sheets further down.
            for (int i = 0; i < fpMeasuring_Sheet1.RowCount; i++)
            {
                fpMeasuring_Sheet1.Rows[i].Locked = true;
                fpMeasuring_Sheet1.Rows[i].Resizable = false;
            }
            for (int i = 0; i < fpMeasuring_Sheet1.ColumnCount; i++)
            {
                fpMeasuring_Sheet1.Columns[i].Locked = true;
                fpMeasuring_Sheet1.Columns[i].Resizable = false;
            }
            for (int i = 0; i < fp_Measuring_2_Sheet1.RowCount; i++)
            {
                fp_Measuring_2_Sheet1.Rows[i].Locked = true;
                fp_Measuring_2_Sheet1.Rows[i].Resizable = false;
            }
            for (int i = 0; i < fp_Measuring_2_Sheet1.ColumnCount; i++)
            {
                fp_Measuring_2_Sheet1.Columns[i].Locked = true;
                fp_Measuring_2_Sheet1.Columns[i].Resizable = false;
            }

            // From here on the sheets are only made non-resizable; their Locked state stays as the
            // designer set it.
            for (int i = 0; i < fpExtremum_Sheet1.RowCount; i++)
                fpExtremum_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpExtremum_Sheet1.ColumnCount; i++)
                fpExtremum_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpEPQ_Sheet1.RowCount; i++)
                fpEPQ_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpEPQ_Sheet1.ColumnCount; i++)
                fpEPQ_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpPhaseEnergy_Sheet1.RowCount; i++)
                fpPhaseEnergy_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpPhaseEnergy_Sheet1.ColumnCount; i++)
                fpPhaseEnergy_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpQuadrant_Sheet1.RowCount; i++)
                fpQuadrant_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpQuadrant_Sheet1.ColumnCount; i++)
                fpQuadrant_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpMEMonth_Sheet1.RowCount; i++)
                fpMEMonth_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpMEMonth_Sheet1.ColumnCount; i++)
                fpMEMonth_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpMEDay_Sheet1.RowCount; i++)
            {
                fpMEDay_Sheet1.Rows[i].Resizable = false;
                // Row header cells of the day sheet are centred in the same pass that fixes row
                // height.
                fpMEDay_Sheet1.RowHeader.Cells[i, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
            for (int i = 0; i < fpMEDay_Sheet1.ColumnCount; i++)
                fpMEDay_Sheet1.Columns[i].Resizable = false;

            // 谐波数据: 第一行为THD, 其余为各次谐波
            for (int i = 1; i < fpHWD_Sheet1.RowCount; i++)
            {
                fpHWD_Sheet1.Rows[i].Resizable = false;
                // Row labels run one ahead of the index: row 1 reads H02, row 2 H03 and row 9 H10,
                // with the "00" format padding single digits. Row 0 is skipped here and labelled
                // after the loop.
                fpHWD_Sheet1.Rows[i].Label = "H" + (i + 1).ToString("00");
            }
            // Row 0 is handled outside the loop because it gets the THD label instead of a
            // harmonic number; this assumes the sheet has at least one row.
            fpHWD_Sheet1.Rows[0].Resizable = false;
            fpHWD_Sheet1.Rows[0].Label = "THD";
            for (int i = 0; i < fpHWD_Sheet1.ColumnCount; i++)
                fpHWD_Sheet1.Columns[i].Resizable = false;
            // Centring covers every row including row 0, separately from the labelling loop that
            // starts at 1.
            for (int i = 0; i < fpHWD_Sheet1.RowCount; i++)
                fpHWD_Sheet1.RowHeader.Cells[i, 0].HorizontalAlignment = CellHorizontalAlignment.Center;

            for (int i = 0; i < fpHWD2_Sheet1.RowCount; i++)
                fpHWD2_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpHWD2_Sheet1.ColumnCount; i++)
                fpHWD2_Sheet1.Columns[i].Resizable = false;

            // Writes six fixed headers into rows 0 to 5, so the designer sheet needs at least six
            // rows; these labels are not taken from the language file.
            fpDemand_Sheet1.RowHeader.Cells[0, 0].Value = "I1(A)";
            fpDemand_Sheet1.RowHeader.Cells[1, 0].Value = "I2(A)";
            fpDemand_Sheet1.RowHeader.Cells[2, 0].Value = "I3(A)";
            fpDemand_Sheet1.RowHeader.Cells[3, 0].Value = "P(kW)";
            fpDemand_Sheet1.RowHeader.Cells[4, 0].Value = "Q(kvar)";
            fpDemand_Sheet1.RowHeader.Cells[5, 0].Value = "S(kVA)";
            for (int i = 0; i < fpDemand_Sheet1.RowCount; i++)
                fpDemand_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpDemand_Sheet1.ColumnCount; i++)
                fpDemand_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpIO1_Sheet1.RowCount; i++)
                fpIO1_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpIO1_Sheet1.ColumnCount; i++)
                fpIO1_Sheet1.Columns[i].Resizable = false;
            // Only rows 0 and 1 get the #1 and #2 tags in columns 0 and 3, while the colouring
            // below covers every row of those two columns.
            for (int i = 0; i < 2; i++)
                fpIO1_Sheet1.Cells[i, 0].Text = "#" + (i + 1).ToString();
            for (int i = 0; i < 2; i++)
                fpIO1_Sheet1.Cells[i, 3].Text = "#" + (i + 1).ToString();
            for (int i = 0; i < fpIO1_Sheet1.RowCount; i++)
                fpIO1_Sheet1.Cells[i, 0].BackColor = fpIO1_Sheet1.Cells[i, 3].BackColor = Color.AliceBlue;

            for (int i = 0; i < fp_DI_Sheet1.RowCount; i++)
                fp_DI_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fp_DI_Sheet1.ColumnCount; i++)
                fp_DI_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fp_DO_Sheet1.RowCount; i++)
                fp_DO_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fp_DO_Sheet1.ColumnCount; i++)
                fp_DO_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpMeterRecordLog_Sheet1.RowCount; i++)
                fpMeterRecordLog_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpMeterRecordLog_Sheet1.ColumnCount; i++)
                fpMeterRecordLog_Sheet1.Columns[i].Resizable = false;

            for (int i = 0; i < fpMeterRunInfo_Sheet1.RowCount; i++)
                fpMeterRunInfo_Sheet1.Rows[i].Resizable = false;
            for (int i = 0; i < fpMeterRunInfo_Sheet1.ColumnCount; i++)
                fpMeterRunInfo_Sheet1.Columns[i].Resizable = false;
        }

        private void FrmTorterix700Show_Load(object sender, EventArgs e)
        {
            try
            {
                // With this false, WinForms does not raise an exception when controls are used
                // from a thread other than the one that created them; it is set before the worker
                // starts.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                checkBox1.Checked = true;
                // Hides the title-bar control box, so the window offers no caption buttons for
                // closing or minimizing.
                ControlBox = false;
                // Language, signal input, composite curve and wave log setup all run on the UI
                // thread before the worker exists.
                SetMultiLanguage();
                GetSignalInput(true);
                SetCompositeCurve();
                SetWaveLog();
                // A nonzero ConnectionMode removes the phase energy page from the energy tabs; the
                // Contains check skips the removal when the page is already gone.
                if (GlobalClass.clsJalvinor.ConnectionMode != 0)
                {
                    if (tc_EE.Contains(tp_PhaseEnergy))
                        tc_EE.Controls.Remove(tp_PhaseEnergy);
                }
                // The day page of the ME tabs is removed in every connection mode, leaving the
                // month page.
                if (tc_ME.Contains(tp_MEDay))
                    tc_ME.Controls.Remove(tp_MEDay);

                // Cleared before the thread is created, so there is no moment after Start when the
                // new thread could still see the initial true.
                blth_GetMeterValueStop = false;
                th_GetMeterValue = new Thread(new ThreadStart(GetMeterValue));
                // Number and date formatting and parsing inside GetMeterValue follow
                // GlobalClass.strCulture instead of the UI thread's culture.
                th_GetMeterValue.CurrentCulture = new System.Globalization.CultureInfo(GlobalClass.strCulture);
                // A background thread does not keep the process running once the foreground
                // threads have finished.
                th_GetMeterValue.IsBackground = true;
                th_GetMeterValue.Start();
            }
            catch (Exception ex)
            {
                // Any exception in the setup above lands here. Since the thread start is in the
                // same try, a failure in an earlier step leaves the worker unstarted, and the
                // exception text is only passed to WriteLog along with GlobalClass.blWriteLog.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:FrmPD194E9HYNewShow_Load(object sender, EventArgs e):" + ex.ToString());
            }
        }
    }
}
