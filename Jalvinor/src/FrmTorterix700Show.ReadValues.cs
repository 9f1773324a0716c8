/*
 * Sets up two ZedGraph charts and runs the polling loop that reads a meter, over an IP endpoint or
 * a serial port, into the shared GlobalClass.clsJalvinor object. SetCompositeCurve and SetWaveLog
 * fill their point lists with zeros and then add one curve per series for the current
 * GlobalClass.clsJalvinor.ConnectionMode. GetMeterValue loops while GlobalClass.blGetValue is
 * true: it reads the signal input, then keeps picking read methods by the name of the selected tab
 * page. Each read method passes the same connection settings (strIP, iPort, strPortName, the
 * GlobalClass serial settings and timeouts, strDeviceAddress) to a Jalvinor call that fills
 * clsJalvinor. Failures are written to the log and otherwise swallowed, so readers of clsJalvinor
 * may see values left from an earlier read.
 */
using BaseData;
using Language;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace Jalvinor
{
    public partial class FrmTorterix700Show : Form
    {
        #region 设置曲线
        /// <summary>
        /// 设置合成曲线图
        /// </summary>
        void SetCompositeCurve()
        {
            // An exception anywhere in the setup is logged and swallowed, which can leave the pane
            // half-configured, for example with axes styled but no curves added.
            try
            {
                zedGraphControl_CompositeCurve.GraphPane.Title.IsVisible = false;
                zedGraphControl_CompositeCurve.GraphPane.Legend.FontSpec.Size = 14;
                zedGraphControl_CompositeCurve.GraphPane.Legend.Position = LegendPos.Top;
                zedGraphControl_CompositeCurve.GraphPane.XAxis.Title.IsVisible = false;
                // Tick labels show the 24-hour clock time of each point's XDate value, since every
                // x value is built from DateTime.Now.
                zedGraphControl_CompositeCurve.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
                zedGraphControl_CompositeCurve.GraphPane.XAxis.MajorGrid.IsVisible = true;
                // With DateAsOrdinal the points are placed by their index in the list rather than
                // by the time gap between them, while the labels still come from the date values.
                zedGraphControl_CompositeCurve.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;

                zedGraphControl_CompositeCurve.GraphPane.YAxis.Title.Text = "%";
                zedGraphControl_CompositeCurve.GraphPane.YAxis.MajorGrid.IsVisible = true;
                // The Y range is fixed at -120 to 120 in place of auto-scaling. With a major step
                // of 20 this gives 12 major grid intervals, with a minor tick every 10.
                zedGraphControl_CompositeCurve.GraphPane.YAxis.Scale.MaxAuto = false;
                zedGraphControl_CompositeCurve.GraphPane.YAxis.Scale.Max = 120;
                zedGraphControl_CompositeCurve.GraphPane.YAxis.Scale.Min = -120;
                zedGraphControl_CompositeCurve.GraphPane.YAxis.Scale.MinorStep = 10;
                zedGraphControl_CompositeCurve.GraphPane.YAxis.Scale.MajorStep = 20;
                // Builds 600 zero points per list. For j = 0 the x value is Now minus 600 s, and
                // for j = 599 it is Now minus 1 s, so the lists span the last ten minutes at
                // roughly one-second spacing. DateTime.Now is read again on each pass. Points are
                // appended, and nothing here clears the lists first, so each call adds another
                // 600.
                for (int j = 0; j < 0 + 600; j++)
                {
                    // XDate converts the DateTime to the double day number that ZedGraph date axes
                    // use as an x coordinate.
                    double x = (double)new XDate(DateTime.Now.AddSeconds(-(600 - j)));
                    // All 17 lists are seeded, including those whose curves are not added in the
                    // chosen connection mode, so every list starts with the same 600 x values.
                    list_Ua.Add(x, 0);
                    list_Ub.Add(x, 0);
                    list_Uc.Add(x, 0);
                    list_Uab.Add(x, 0);
                    list_Ubc.Add(x, 0);
                    list_Ia.Add(x, 0);
                    list_Ib.Add(x, 0);
                    list_Ic.Add(x, 0);
                    list_In.Add(x, 0);
                    list_P.Add(x, 0);
                    list_Pa.Add(x, 0);
                    list_Pb.Add(x, 0);
                    list_Pc.Add(x, 0);
                    list_Q.Add(x, 0);
                    list_Qa.Add(x, 0);
                    list_Qb.Add(x, 0);
                    list_Qc.Add(x, 0);
                }
                // Only the series that belong to the mode get a curve: mode 0 adds 15 curves, mode
                // 1 adds 6 and mode 2 adds 4. Any other value adds none and leaves the myCurve
                // fields as they were. Lists without a curve still hold their data but are not
                // drawn.
                switch (GlobalClass.clsJalvinor.ConnectionMode)
                {
                    case 0://三相四线
                        myCurve_Ua = zedGraphControl_CompositeCurve.GraphPane.AddCurve("V1", list_Ua, BaseData.GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_Ub = zedGraphControl_CompositeCurve.GraphPane.AddCurve("V2", list_Ub, BaseData.GlobalClass.color_Ub, SymbolType.Default);
                        myCurve_Uc = zedGraphControl_CompositeCurve.GraphPane.AddCurve("V3", list_Uc, BaseData.GlobalClass.color_Uc, SymbolType.Default);
                        myCurve_Ia = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I1", list_Ia, BaseData.GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_Ib = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I2", list_Ib, BaseData.GlobalClass.color_Ib, SymbolType.Default);
                        myCurve_Ic = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I3", list_Ic, BaseData.GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_In = zedGraphControl_CompositeCurve.GraphPane.AddCurve("In", list_In, BaseData.GlobalClass.color_In, SymbolType.Default);
                        // The power curves take their colours from BaseData.GetRandomColor, while
                        // the voltage and current curves use the GlobalClass colour fields.
                        myCurve_P = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P", list_P, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Pa = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P1", list_Pa, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Pb = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P2", list_Pb, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Pc = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P3", list_Pc, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Q = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q", list_Q, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Qa = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q1", list_Qa, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Qb = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q2", list_Qb, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Qc = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q3", list_Qc, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        break;
                    case 1://三相三线
                        // In mode 1 the voltage curves are drawn from the line-to-line lists
                        // list_Uab and list_Ubc, and no curve is added for Ub, Uc, Ib, In or the
                        // per-phase powers.
                        myCurve_Uab = zedGraphControl_CompositeCurve.GraphPane.AddCurve("U12", list_Uab, BaseData.GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_Ubc = zedGraphControl_CompositeCurve.GraphPane.AddCurve("U23", list_Ubc, BaseData.GlobalClass.color_Uc, SymbolType.Default);
                        myCurve_Ia = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I1", list_Ia, BaseData.GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_Ic = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I3", list_Ic, BaseData.GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_P = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P", list_P, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Q = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q", list_Q, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        break;
                    case 2://单相两线
                        myCurve_Ua = zedGraphControl_CompositeCurve.GraphPane.AddCurve("V1", list_Ua, BaseData.GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_Ia = zedGraphControl_CompositeCurve.GraphPane.AddCurve("I1", list_Ia, BaseData.GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_P = zedGraphControl_CompositeCurve.GraphPane.AddCurve("P", list_P, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        myCurve_Q = zedGraphControl_CompositeCurve.GraphPane.AddCurve("Q", list_Q, BaseData.BaseData.GetRandomColor(), SymbolType.Default);
                        break;
                }
                // AxisChange recalculates the auto-ranged X scale to fit the 600 points just
                // added, and Refresh repaints the control. Without AxisChange the axis would keep
                // its earlier range.
                zedGraphControl_CompositeCurve.AxisChange();
                zedGraphControl_CompositeCurve.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:SetCompositeCurve():" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置录波曲线图
        /// </summary>
        void SetWaveLog()
        {
            try
            {
                // Configures the waveform chart. Unlike the composite chart, no Y minimum or
                // maximum is set here, so the Y scale follows the amplitude of the data.
                zedGraphControl_WaveLog.GraphPane.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.Legend.FontSpec.Size = 14;
                zedGraphControl_WaveLog.GraphPane.Legend.Position = LegendPos.Top;
                zedGraphControl_WaveLog.GraphPane.XAxis.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.XAxis.MajorGrid.IsVisible = true;
                zedGraphControl_WaveLog.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
                // The X axis is hidden because its values are sample indexes 0 to 63, not times,
                // so date-style labels would carry no meaning.
                zedGraphControl_WaveLog.GraphPane.XAxis.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.YAxis.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.YAxis.MajorGrid.IsVisible = true;
                // Seeds each of the six waveform lists with 64 zero points, with x equal to the
                // sample index, so each curve holds one frame of 64 samples.
                for (int j = 0; j < 64; j++)
                {
                    list_WaveLog_Ua.Add((double)j, 0);
                    list_WaveLog_Ub.Add((double)j, 0);
                    list_WaveLog_Uc.Add((double)j, 0);
                    list_WaveLog_Ia.Add((double)j, 0);
                    list_WaveLog_Ib.Add((double)j, 0);
                    list_WaveLog_Ic.Add((double)j, 0);
                }
                // Modes 0, 1 and 2 all add the same six curves over the same six lists. Mode 1
                // only changes the voltage legend names to U12, U23 and U31. Any other mode adds
                // no curves.
                switch (GlobalClass.clsJalvinor.ConnectionMode)
                {
                    case 0://三相四线
                        myCurve_WaveLog_Ua = zedGraphControl_WaveLog.GraphPane.AddCurve("V1", list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_WaveLog_Ub = zedGraphControl_WaveLog.GraphPane.AddCurve("V2", list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.Default);
                        myCurve_WaveLog_Uc = zedGraphControl_WaveLog.GraphPane.AddCurve("V3", list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.Default);
                        myCurve_WaveLog_Ia = zedGraphControl_WaveLog.GraphPane.AddCurve("I1", list_WaveLog_Ia, GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_WaveLog_Ib = zedGraphControl_WaveLog.GraphPane.AddCurve("I2", list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.Default);
                        myCurve_WaveLog_Ic = zedGraphControl_WaveLog.GraphPane.AddCurve("I3", list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.Default);
                        break;
                    case 1://三相三线
                        myCurve_WaveLog_Ua = zedGraphControl_WaveLog.GraphPane.AddCurve("U12", list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_WaveLog_Ub = zedGraphControl_WaveLog.GraphPane.AddCurve("U23", list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.Default);
                        myCurve_WaveLog_Uc = zedGraphControl_WaveLog.GraphPane.AddCurve("U31", list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.Default);
                        myCurve_WaveLog_Ia = zedGraphControl_WaveLog.GraphPane.AddCurve("I1", list_WaveLog_Ia, GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_WaveLog_Ib = zedGraphControl_WaveLog.GraphPane.AddCurve("I2", list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.Default);
                        myCurve_WaveLog_Ic = zedGraphControl_WaveLog.GraphPane.AddCurve("I3", list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.Default);
                        break;
                    case 2://单相两线
                        myCurve_WaveLog_Ua = zedGraphControl_WaveLog.GraphPane.AddCurve("V1", list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.Default);
                        myCurve_WaveLog_Ub = zedGraphControl_WaveLog.GraphPane.AddCurve("V2", list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.Default);
                        myCurve_WaveLog_Uc = zedGraphControl_WaveLog.GraphPane.AddCurve("V3", list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.Default);
                        myCurve_WaveLog_Ia = zedGraphControl_WaveLog.GraphPane.AddCurve("I1", list_WaveLog_Ia, GlobalClass.color_Ic, SymbolType.Default);
                        myCurve_WaveLog_Ib = zedGraphControl_WaveLog.GraphPane.AddCurve("I2", list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.Default);
                        myCurve_WaveLog_Ic = zedGraphControl_WaveLog.GraphPane.AddCurve("I3", list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.Default);
                        break;
                }
                zedGraphControl_WaveLog.AxisChange();
                zedGraphControl_WaveLog.Refresh();
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:SetWaveLog():" + ex.ToString());
            }
        }
        #endregion
        #region 获取设备信息
        /// <summary>
        /// 获取设备型号及软件版本等信息
        /// </summary>
        bool GetMeterTypeAndSoftWareVersion()
        {
            // strErr is declared outside the try so that the catch block can add whatever error
            // text the read left in it to the log message.
            string strErr = "";
            try
            {
                // The model and software version are written back through ref straight into
                // GlobalClass.clsJalvinor. A false return only means the read failed, and the
                // reason is left in strErr.
                if (!SharingFunction.GetProductInfo(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut,
                    GlobalClass.iReadTimeOut, strDeviceAddress, ref GlobalClass.clsJalvinor.MeterType, ref GlobalClass.clsJalvinor.SoftWareVersion, ref  strErr))
                {
                    // The return value is the only sign of success. When it is true, MeterType and
                    // SoftWareVersion in clsJalvinor hold the values just read.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception also returns false, so callers cannot tell a thrown error from a
                // failed read. Only the log entry separates them.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetSignalInput():" + strErr + ":" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取信号输入
        /// </summary>
        void GetSignalInput(bool blChange)
        {
            // blChange is passed as false by GetMeterValue at the start of each outer polling
            // pass.
            try
            {
                string strErr = "";
                // On a failed read the method returns before updating the ratio fields or any
                // checkbox, so they keep whatever they held before.
                if (!Jalvinor.GetSignalInput(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, 
                    GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress,
                     GlobalClass.clsJalvinor, ref strErr))
                {
                    return;
                }
                // fPW_U and fPW_I copy U_One and I_One from clsJalvinor as they stand after the
                // read above.
                fPW_U = GlobalClass.clsJalvinor.U_One;
                PT = (float)GlobalClass.clsJalvinor.U_One / (float)GlobalClass.clsJalvinor.U_One;
                fPW_I = GlobalClass.clsJalvinor.I_One;
                CT = (float)GlobalClass.clsJalvinor.I_One / (float)GlobalClass.clsJalvinor.I_One;
                PTCT = PT * CT;
                // Disables the checkboxes for quantities that the connection mode does not
                // provide. This method only ever disables checkboxes, so switching modes later
                // does not re-enable boxes that were turned off here.
                switch (GlobalClass.clsJalvinor.ConnectionMode)
                {
                    // Mode 1 keeps the line-to-line voltages Uab and Ubc, currents I1 and I3, and
                    // total P and Q available. That matches the curves SetCompositeCurve adds for
                    // this mode.
                    case 1://三相三线
                        if (blChange) chk_Ua.Enabled = false;
                        chk_Ub.Enabled = false;
                        chk_Uc.Enabled = false;
                        chk_Ib.Enabled = false;
                        chk_In.Enabled = false;
                        chk_Pa.Enabled = false;
                        chk_Pb.Enabled = false;
                        chk_Pc.Enabled = false;
                        chk_Qa.Enabled = false;
                        chk_Qb.Enabled = false;
                        chk_Qc.Enabled = false;
                        break;
                    // Mode 2 leaves only the first-phase voltage and current and the total powers,
                    // matching the four curves drawn for single-phase wiring.
                    case 2://单相两线
                        if (blChange) chk_Ub.Enabled = false;
                        chk_Uc.Enabled = false;
                        chk_Uab.Enabled = false;
                        chk_Ubc.Enabled = false;
                        chk_Ib.Enabled = false;
                        chk_Ic.Enabled = false;
                        chk_In.Enabled = false;
                        chk_Pa.Enabled = false;
                        chk_Pb.Enabled = false;
                        chk_Pc.Enabled = false;
                        chk_Qa.Enabled = false;
                        chk_Qb.Enabled = false;
                        chk_Qc.Enabled = false;
                        break;
                    // Mode 0 and any value not handled above fall through here. Only the
                    // line-to-line voltage boxes are disabled, because the four-wire curves use
                    // the phase voltages.
                    case 0://三相四线
                    default:
                        if (blChange) chk_Uab.Enabled = false;
                        chk_Ubc.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetSignalInput():" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取当前选项卡的实时数据
        /// </summary>
        void GetMeterValue()
        {
            // The outer loop runs while GlobalClass.blGetValue is true. The method ends by setting
            // a stop flag and sleeping, which implies it runs on its own thread and that clearing
            // blGetValue is how it is told to stop.
            while (GlobalClass.blGetValue)
            {
                try
                {
                    #region 获取数据

                    // The signal input is read again on every outer pass, so a change of ratings
                    // or connection mode on the meter is picked up after an exception sends
                    // control back to this point.
                    GetSignalInput(false);
                    // The inner loop has no delay of its own: it polls again as soon as a round of
                    // reads finishes. It leaves back to the outer loop only when blGetValue is
                    // cleared or a read throws.
                    while (GlobalClass.blGetValue)
                    {
                        // Dispatches on the Name of the selected tab page. A name not listed here
                        // does nothing in that round, and the loop simply checks again.
                        switch (tc.SelectedTab.Name)
                        {
                            case "tp_Measuring":
                                #region 当前显示界面：实测数据界面
                                // This tab reads the first-screen values and then both
                                // power-quality blocks. GetPowerQuality calls GetPowerQuality1
                                // again, so that block is read twice in each round.
                                GetFirstValue();
                                GetPowerQuality1();
                                GetPowerQuality();
                                #endregion
                                break;
                            case "tp_ExtremumLog":
                                #region 当前显示界面：极值记录界面
                                GetMaxMin();
                                #endregion
                                break;
                            case "tp_Demand":
                                #region 当前显示界面：最大需量
                                GetDemand();
                                #endregion
                                break;
                            case "tp_EE":
                                #region 当前显示界面：电能记录界面
                                // The nested tab control is checked only while its parent tab is
                                // selected. Each sub-page chooses which blocks are read.
                                switch (tc_EE.SelectedTab.Name)
                                {
                                    case "tp_EPQ":
                                    case "tp_PhaseEnergy":
                                    // "tc_EE" is the name of the tab control itself, not a page
                                    // name, and it is grouped with the pages that need the
                                    // first-screen values.
                                    case "tc_EE":
                                        GetFirstValue();
                                        break;
                                    case "tp_ME":
                                        // Only the month and day pages cause a read. Any other
                                        // page under tc_ME reads nothing.
                                        switch (tc_ME.SelectedTab.Name)
                                        {
                                            case "tp_MEMonth":
                                                GetMEMonth();
                                                break;
                                            case "tp_MEDay":
                                                GetMEDay();
                                                break;
                                        }
                                        break;
                                }
                                #endregion
                                break;
                            case "tp_PowerQuality":
                                #region 当前显示界面：电能质量界面
                                switch (tc_PowerQuality.SelectedTab.Name)
                                {
                                    case "tp_HarmonicWave_Data":
                                        #region 数据
                                        // The data page reads both power-quality blocks, rebuilds
                                        // the harmonic table and then reads the TDD values, so
                                        // these three calls touch the meter four times in each
                                        // round.
                                        GetPowerQuality();
                                        GetHarmonicWave();
                                        GetTDD();
                                        #endregion
                                        break;
                                    case "tp_HarmonicWave_Assay":
                                        #region 图谱
                                        // The chart page needs only the harmonic values, so it
                                        // skips the power-quality and TDD reads.
                                        GetHarmonicWave();
                                        #endregion
                                        break;
                                    case "tp_Vectorgraph":
                                        // The vector page needs the first-screen values, which
                                        // GetFirstValue also pairs with GetMEBack, plus the second
                                        // power-quality block.
                                        GetFirstValue();
                                        GetPowerQuality2();
                                        break;
                                }
                                #endregion
                                break;
                            case "tp_IO":
                                GetIO();
                                GetModule();
                                break;
                            case "tp_RealTimeWave":
                                #region 当前显示界面：实时录播界面
                                GetFirstValue();
                                #endregion
                                break;
                            case "tp_WaveLog":
                                #region 当前显示界面:录波界面
                                GetWave();
                                #endregion
                                break;
                            case "tp_MeterRecordLog":
                                #region 当前显示界面：表记录界面
                                // The record page refreshes the meter records, the I/O state and
                                // the first power-quality block in that order, each with its own
                                // error handling.
                                GetMeterRecord();
                                GetIO();
                                GetPowerQuality1();
                                #endregion
                                break;
                            case "tp_module":
                                #region 当前显示界面：端子和模块界面
                                GetIO();
                                GetModule();
                                #endregion
                                break;
                        }
                    }
                    #endregion 获取数据
                }
                catch (Exception ex)
                {
                    // Any exception that reaches this point, including one from the read methods
                    // that have no try of their own, is logged here. The finally block then waits
                    // one second before the outer loop reads the signal input again.
                    BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetTorterixValue():" + ex.ToString());
                }
                finally
                {
                    // Throttles retries after an exception. It also runs once when the inner loop
                    // ends because blGetValue was cleared, which delays shutdown by one second.
                    Thread.Sleep(1000);
                }
            }
            // After polling stops, the method waits 300 ms and then sets blth_GetMeterValueStop so
            // that other code can see the loop has finished. After that it closes frmRuning if one
            // exists.
            Thread.Sleep(300);
            blth_GetMeterValueStop = true;
            if (frmRuning != null) frmRuning.Close();
        }

        #region 获取第一屏数据
        /// <summary>
        /// 获取第一屏数据
        /// </summary>
        void GetFirstValue()
        {
            // Both reads share one try block, so an exception in GetFirstValue skips GetMEBack,
            // and only a single log line is written.
            try
            {
                string strErr = "";
                // The returned result is ignored, so a failed read leaves the values from the
                // previous read in clsJalvinor without any notice. GetMEBack is attempted
                // regardless, and it overwrites strErr.
                if (!Jalvinor.GetFirstValue(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
                // GetMEBack fills the same clsJalvinor object, so a caller sees the results of
                // both reads together.
                if (!Jalvinor.GetMEBack(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetTorterixFirstValue():" + ex.ToString());
            }
        }
        #endregion
        #region 获取极值数据
        /// <summary>
        /// 获取极值数据
        /// </summary>
        void GetMaxMin()
        {
            string strErr = "";
            try
            {
                // The result is ignored. On a failed read, clsJalvinor keeps the extreme values
                // from the previous successful read.
                if (!Jalvinor.GetMaxMin(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetMaxMin():" + ex.ToString());
            }
        }
        #endregion
        #region 获取电能值
        /// <summary>
        /// 获取电能值
        /// </summary>
        void GetEnergyPower()
        {

        }
        #endregion
        #region 获取月冻结数据
        /// <summary>
        /// 获取月冻结数据
        /// </summary>
        void GetMEMonth()
        {
            string strErr = "";
            // This method has no try/catch, so an exception here ends the inner polling loop.
            // GetMeterValue logs it, sleeps one second and starts a new outer pass.
            if (!Jalvinor.GetMEMonth(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
            {
            }
        }
        #endregion
        #region 获取日冻结数据
        /// <summary>
        /// 获取日冻结数据
        /// </summary>
        void GetMEDay()
        {
            string strErr = "";
            // Like GetMEMonth, this has no exception handling of its own and relies on
            // GetMeterValue's catch. Its result is ignored as well.
            if (!Jalvinor.GetMEMonth(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
            {
            }
        }
        #endregion
        #region 获取谐波数据
        /// <summary>
        /// 获取谐波数据
        /// </summary>
        void GetPowerQuality()
        {
            string strErr = "";
            try
            {
                // Reads the two power-quality blocks one after the other into clsJalvinor. A
                // failed result does not stop the second read, but an exception in the first one
                // skips it.
                if (!Jalvinor.GetPowerQuality1(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
                if (!Jalvinor.GetPowerQuality2(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetHarmonicWave():" + ex.ToString());
            }
        }
        #endregion
        #region 获取电能质量1数据
        void GetPowerQuality1()
        {
            string strErr = "";
            try
            {
                // A single block read whose result is ignored. GetMeterValue calls it directly,
                // and GetPowerQuality calls the same Jalvinor read.
                if (!Jalvinor.GetPowerQuality1(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetHarmonicWave1():" + ex.ToString());
            }
        }
        #endregion
        #region 获取电能质量2数据
        void GetPowerQuality2()
        {
            string strErr = "";
            try
            {
                // This is the same read as the second half of GetPowerQuality, used on the vector
                // page, where the first block is not needed.
                if (!Jalvinor.GetPowerQuality2(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetHarmonicWave1():" + ex.ToString());
            }
        }
        #endregion
        #region 获取电能质量3数据
        void GetHarmonicWave()
        {
            string strErr = "";
            try
            {
                // A failed read returns before the table is touched, so dt_HarmonicWave keeps the
                // rows from the last successful read instead of being emptied.
                if (!Jalvinor.GetHarmonicWave(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                    return;
                }
                // The lock on the DataTable keeps the clear-and-refill steps atomic with respect
                // to any other code that locks the same table, so such code never sees a partly
                // rebuilt set of rows.
                lock (dt_HarmonicWave)
                {
                    // The rows are cleared and rebuilt in full each time, so the table holds only
                    // the latest read and never accumulates.
                    dt_HarmonicWave.Rows.Clear();
                    // j starts at 1, so index 0 of HR's first dimension is not shown, and Number
                    // is j + 1. For example, if HR's first dimension has length 31, j runs from 1
                    // to 30, the numbers shown are 2 to 31, and the table gets 30 × 6 = 180 rows.
                    for (int j = 1; j < GlobalClass.clsJalvinor.HR.GetLength(0); j++)
                    {
                        DataRow dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "V1";
                        // The middle index chooses the row group: index 0 rows are labelled V1 to
                        // V3 and index 1 rows I1 to I3, with the last index selecting the phase 0
                        // to 2. All six rows are added whatever the connection mode.
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 0, 0];
                        dt_HarmonicWave.Rows.Add(dr);

                        dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "V2";
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 0, 1];
                        dt_HarmonicWave.Rows.Add(dr);
                        dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "V3";
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 0, 2];
                        dt_HarmonicWave.Rows.Add(dr);
                        dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "I1";
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 1, 0];
                        dt_HarmonicWave.Rows.Add(dr);
                        dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "I2";
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 1, 1];
                        dt_HarmonicWave.Rows.Add(dr);
                        dr = dt_HarmonicWave.NewRow();
                        dr["Number"] = j + 1;
                        dr["Class"] = "I3";
                        dr["Values"] = GlobalClass.clsJalvinor.HR[j, 1, 2];
                        dt_HarmonicWave.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetHarmonicWave():" + ex.ToString());
            }
        }
        #endregion
        #region 获取电能质量4数据
        void GetTDD()
        {
            string strErr = "";
            try
            {
                // The TDD values are written into clsJalvinor. A failed read is ignored and leaves
                // the previous values in place.
                if (!Jalvinor.GetTDD(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetHarmonicWave():" + ex.ToString());
            }
        }
        #endregion
        #endregion

        #region 获取最大需量
        /// <summary>
        /// 获取最大需量
        /// </summary>
        void GetDemand()
        {
            string strErr = "";
            try
            {
                // The demand values go into clsJalvinor. A failure is ignored, and only an
                // exception is logged.
                if (!Jalvinor.GetDemandValue(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetDemand():" + ex.ToString());
            }
        }
        #endregion
        #region 获取开关量输入
        /// <summary>
        /// 获取开关量输入
        /// </summary>
        void GetIO()
        {
            string strErr = "";
            try
            {
                // The I/O tab and the record tab both take their switch-input state from this
                // GetSystemInfo_M read into clsJalvinor.
                if (!Jalvinor.GetSystemInfo_M(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetIO():" + ex.ToString());
            }
        }
        #endregion
        #region 获取通讯模块信息
        /// <summary>
        /// 获取通讯模块信息
        /// </summary>
        void GetModule()
        {
            string strErr = "";
            try
            {
                // Three module reads run in order and share strErr, so its content comes from
                // whichever read ran last. Failed results are ignored, but an exception in one
                // read skips the reads after it.
                if (!Jalvinor.GetModuleInfo_1(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
                if (!Jalvinor.GetModuleInfo_2(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
                if (!Jalvinor.GetModuleInfo_3(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref strErr))
                {
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:GetModule():" + ex.ToString());
            }
        }
        #endregion
    }
}
