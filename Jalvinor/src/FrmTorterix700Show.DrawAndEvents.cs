/*
 * Turns live meter readings held on GlobalClass.clsJalvinor into on-screen views for this form: it
 * filters a harmonic DataTable by the voltage, current, phase and order selections, formats
 * numbers by unit, and appends points to ZedGraph trend and waveform curves. DrawCompositeCurve
 * keeps each trend list as a sliding window of at most 600 timestamped points, scaled to a
 * percentage of a base value. DrawWaveDate rewrites fixed 64-point waveform lists from a circular
 * read offset, iCurrent, and advances that offset by two after every redraw. The reset buttons
 * share one handler that maps the button name to an operation code, and the Enter and Leave events
 * keep blClose and checkBox1 in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Language;
using BaseData;
using ZedGraph;
using System.Text.RegularExpressions;

namespace Jalvinor
{
    public partial class FrmTorterix700Show : Form
    {
        #region 方法
        /// <summary>
        /// 筛选谐波数据并保存在新的datatable中
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <returns></returns>
        private DataTable SelectHarmonicWave(DataTable dt)
        {
            // Clone copies only the column schema, so the method returns an empty table with the
            // same columns when nothing is selected or when an exception occurs before any row is
            // imported.
            DataTable dtTemp = dt.Clone();
            try
            {
                // A quantity (U or I) and at least one phase must both be ticked; otherwise no
                // filter is built and the empty clone is returned.
                if ((chk_HarmonicWave_U.Checked || chk_HarmonicWave_I.Checked) &&
                    (chk_HarmonicWave_a.Checked || chk_HarmonicWave_b.Checked || chk_HarmonicWave_c.Checked))
                {
                    string filter = "";
                    // The class list starts with an empty quoted literal so every later append can
                    // begin with a comma; for example, U with phases a and c ticked gives
                    // "'','V1','V3'".
                    string strClass = "''";
                    string strNumber = "";
                    if (chk_HarmonicWave_U.Checked)
                    {
                        if (chk_HarmonicWave_a.Checked) strClass += ",'V1'";
                        if (chk_HarmonicWave_b.Checked) strClass += ",'V2'";
                        if (chk_HarmonicWave_c.Checked) strClass += ",'V3'";
                    }
                    if (chk_HarmonicWave_I.Checked)
                    {
                        if (chk_HarmonicWave_a.Checked) strClass += ",'I1'";
                        if (chk_HarmonicWave_b.Checked) strClass += ",'I2'";
                        if (chk_HarmonicWave_c.Checked) strClass += ",'I3'";
                    }

                    // Each ticked order label has its ordinal suffix stripped and is quoted with a
                    // trailing comma; for example, "3rd" and "5th" give "'3','5',".
                    for (int i = 0; i < clb_Number.CheckedIndices.Count; i++)
                    {
                        strNumber +="'"+ clb_Number.Items[clb_Number.CheckedIndices[i]].ToString().Replace("st", "").Replace("nd", "").Replace("rd", "").Replace("th","")+"',";
                    }
                    // strClass starts as "''", so it is never empty here and the Class condition
                    // is always part of the filter.
                    if (strClass.Length != 0)
                    {
                        filter = "Class in (" + strClass + ")";
                    }
                    // The order condition is optional: with no order ticked, every order of the
                    // selected classes is kept.
                    if (strNumber.Length != 0)
                    {
                        if (filter.Length != 0)
                        {
                            // Substring drops the trailing comma, so the filter becomes, for
                            // example, "Class in ('','V1') and Number in ('3','5')".
                            filter += " and Number in (" + strNumber.Substring(0,strNumber.Length-1) + ")";
                        }
                        else
                        {
                            filter = "Number in (" + strNumber.Substring(0, strNumber.Length - 1) + ")";
                        }
                    }
                    if (filter.Length != 0)
                    {
                        // DataTable.Select evaluates the filter expression, and ImportRow copies
                        // each matching row into the cloned table so the source table is left
                        // unchanged.
                        DataRow[] drTemp = dt.Select(filter);
                        for (int i = 0; i < drTemp.Length; i++)
                        {
                            dtTemp.ImportRow(drTemp[i]);
                        }
                    }
                }
                return dtTemp;
            }
            catch (Exception ex)
            {
                // The error is logged rather than rethrown, so callers always get a table,
                // possibly holding only the rows imported before the failure.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:SelectHarmonicWave(DataTable dt):" + ex.ToString());
                return dtTemp;
            }
        }  
        /// <summary>
        /// 数据格式化
        /// </summary>
        /// <param name="dData"></param>
        /// <param name="strUnit"></param>
        /// <returns></returns>
        private string DataFormat(double dData, string strUnit)
        {
            try
            {
                // A unit that no case handles keeps "0", so the result is "0" followed by the unit
                // whatever the value.
                string strDataFormat = "0";
                string strTemp=dData.ToString("#0.000");
                // Decimal places depend on the unit; for example, 230.456 with "V" gives "230.5V",
                // and 1.23456 with "kW" gives "1.2346kW".
                switch (strUnit)
                {
                    case "V":
                        strDataFormat = dData.ToString("F1");
                        break;
                    case "A":
                        strDataFormat = dData.ToString("F3");
                        break;
                    case "kW":
                    case "kvar":
                    case "kVA":
                        strDataFormat = dData.ToString("F4");
                        break;
                    // An empty unit still returns three decimals with nothing appended, for
                    // example "0.985".
                    case "":
                        strDataFormat = dData.ToString("F3");
                        break;
                    case "Hz":
                        strDataFormat = dData.ToString("F2");
                        break;
                    case "%":
                        strDataFormat = dData.ToString("F1");
                        break;
                    #region 默认
                    default:
                        break;
                    #endregion
                }

                return strDataFormat + strUnit;
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown, so the caller must handle it.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:DataFormat(double dData, string strUnit):" + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 去掉指定字符串所有的字母
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private string RemoveLetter(string Value)
        {
            // The anchored pattern is tested against one character at a time, so it matches only a
            // single ASCII letter; digits, signs, spaces and non-ASCII letters are kept, and
            // "50Hz" becomes "50".
            Regex regex = new Regex("^[A-Za-z]+$");     // 匹配字母的字符串
            // ToCharArray runs before the try block, so a null Value throws a
            // NullReferenceException here.
            string strResult = ""; char[] newString = Value.ToCharArray();
            try
            {
                for (int i = 0; i < newString.Length; i++)
                {
                    if (!regex.IsMatch(newString[i].ToString()))    // 如果不是字母才进行拼接
                    {
                        strResult += newString[i].ToString();       // 拼接起来
                    }
                }
                return strResult;                                   // 返回经过删除字母之后的字符串
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 绘制复合图形
        /// </summary>
        private void DrawCompositeCurve()
        {
            // Every trend point shares one X value, the current time converted through XDate to a
            // double, so one call adds a single time column across all updated curves.
            try
            {

                // 技巧:
                // 1)用日期的ToOADate()函数获得的一个double类型的值作为日期的横坐标值，如果轴是时间类型（XType = XType. Date），ZedGraph就自动将
                // 横坐标值用时间单位表示，这样做是为了解决纵坐标为其他类型的值时转换成时间类型的问题。
                // 2)用上述方法实现动态图表的X轴滚动效果时，需要在每次添加新数据点的时候将X轴的可视范围进行调整，主要使用代码zedGraphControl1.GraphPane.AxisChange()或
                //  使用XAxis.Scale.。。。方法进行X轴可视范围的显示设置。
                double xxxx = new XDate(DateTime.Now);
                // The connection mode decides which curves get a new point; curves outside the
                // chosen mode are not touched, and any other mode adds nothing but still rescales
                // and redraws.
                switch (GlobalClass.clsJalvinor.ConnectionMode)
                {
                    #region 三相四线
                    // Each value is plotted as a percentage of its base; for example, U1[0,0] =
                    // 115 with U_One = 230 gives 50. The dividend is cast to double, so a zero
                    // base produces infinity or NaN rather than an exception.
                    case (int)ConnectionMode_Enum.ThreePhaseFourWire: 
                        //0:三相四线
                        myCurve_Ua.IsVisible = chk_Ua.Checked;
                        // Removing the oldest point before adding once the list holds 600 keeps
                        // each list a sliding window of at most 600 points, which gives the
                        // scrolling X axis. Visibility follows the checkbox, but points are added
                        // even while a curve is hidden.
                        if (list_Ua.Count >= 600) list_Ua.RemoveAt(0);
                        list_Ua.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[0, 0] * 100) / GlobalClass.clsJalvinor.U_One);
                        
                        myCurve_Ub.IsVisible = chk_Ub.Checked;
                        if (list_Ub.Count >= 600) list_Ub.RemoveAt(0);
                        list_Ub.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[0, 1] * 100) / GlobalClass.clsJalvinor.U_One);

                        myCurve_Uc.IsVisible = chk_Uc.Checked;
                        if (list_Uc.Count >= 600) list_Uc.RemoveAt(0);
                        list_Uc.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[0, 2] * 100) / GlobalClass.clsJalvinor.U_One);

                        myCurve_Ia.IsVisible = chk_Ia.Checked;
                        if (list_Ia.Count >= 600) list_Ia.RemoveAt(0);
                        list_Ia.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[0] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_Ib.IsVisible = chk_Ib.Checked;
                        if (list_Ib.Count >= 600) list_Ib.RemoveAt(0);
                        list_Ib.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[1] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_Ic.IsVisible = chk_Ic.Checked;
                        if (list_Ic.Count >= 600) list_Ic.RemoveAt(0);
                        list_Ic.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[2] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_In.IsVisible = chk_In.Checked;
                        if (list_In.Count >= 600) list_In.RemoveAt(0);
                        list_In.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[3] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_P.IsVisible = chk_P.Checked;
                        if (list_P.Count >= 600) list_P.RemoveAt(0);
                        // The total, at index 3 of P1, is scaled by fPWPower, while the per-phase
                        // values at indices 0 to 2 are scaled by fPWPowerDan.
                        list_P.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower);

                        myCurve_Pa.IsVisible = chk_Pa.Checked;
                        if (list_Pa.Count >= 600) list_Pa.RemoveAt(0);
                        list_Pa.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[0] * 100) / fPWPowerDan);

                        myCurve_Pb.IsVisible = chk_Pb.Checked;
                        if (list_Pb.Count >= 600) list_Pb.RemoveAt(0);
                        list_Pb.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[1] * 100) / fPWPowerDan);

                        myCurve_Pc.IsVisible = chk_Pc.Checked;
                        if (list_Pc.Count >= 600) list_Pc.RemoveAt(0);
                        list_Pc.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[2] * 100) / fPWPowerDan);

                        myCurve_Q.IsVisible = chk_Q.Checked;
                        if (list_Q.Count >= 600) list_Q.RemoveAt(0);
                        list_Q.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower);

                        myCurve_Qa.IsVisible = chk_Qa.Checked;
                        if (list_Qa.Count >= 600) list_Qa.RemoveAt(0);
                        list_Qa.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[0] * 100) / fPWPowerDan);

                        myCurve_Qb.IsVisible = chk_Qb.Checked;
                        if (list_Qb.Count >= 600) list_Qb.RemoveAt(0);
                        list_Qb.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[1] * 100) / fPWPowerDan);

                        myCurve_Qc.IsVisible = chk_Qc.Checked;
                        if (list_Qc.Count >= 600) list_Qc.RemoveAt(0);
                        list_Qc.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[2] * 100) / fPWPowerDan);
                        break;
                    #endregion
                        #region 三相三线
                    // Three-wire mode reads row 1 of U1 at columns 0 and 2 for the two line
                    // voltages, plots only the a and c phase currents, and adds the P and Q
                    // totals.
                    case (int)ConnectionMode_Enum.ThreePhaseThreeWire:
                        //1：三相三线 
                        myCurve_Uab.IsVisible = chk_Uab.Checked;
                        if (list_Uab.Count >= 600) list_Uab.RemoveAt(0);
                        list_Uab.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[1, 0] * 100) / GlobalClass.clsJalvinor.U_One);

                        myCurve_Ubc.IsVisible = chk_Ubc.Checked;
                        if (list_Ubc.Count >= 600) list_Ubc.RemoveAt(0);
                        list_Ubc.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[1, 2] * 100) / GlobalClass.clsJalvinor.U_One);

                        myCurve_Ia.IsVisible = chk_Ia.Checked;
                        if (list_Ia.Count >= 600) list_Ia.RemoveAt(0);
                        list_Ia.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[0] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_Ic.IsVisible = chk_Ic.Checked;
                        if (list_Ic.Count >= 600) list_Ic.RemoveAt(0);
                        list_Ic.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[2] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_P.IsVisible = chk_P.Checked;
                        if (list_P.Count >= 600) list_P.RemoveAt(0);
                        list_P.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower);

                        myCurve_Q.IsVisible = chk_Q.Checked;
                        if (list_Q.Count >= 600) list_Q.RemoveAt(0);
                        list_Q.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower);
                        break;
                        #endregion
                        #region 工作相二相（Ua，Ia）
                    // This mode plots only phase a voltage and current plus the P and Q totals at
                    // index 3.
                    case (int)ConnectionMode_Enum.TwoWorkingPhases:
                        //2：工作相二相（Ua，Ia）
                        myCurve_Ua.IsVisible = chk_Ua.Checked;
                        if (list_Ua.Count >= 600) list_Ua.RemoveAt(0);
                        list_Ua.Add(xxxx, (double)(GlobalClass.clsJalvinor.U1[0, 0] * 100) / GlobalClass.clsJalvinor.U_One);

                        myCurve_Ia.IsVisible = chk_Ia.Checked;
                        if (list_Ia.Count >= 600) list_Ia.RemoveAt(0);
                        list_Ia.Add(xxxx, (double)(GlobalClass.clsJalvinor.I1[0] * 100) / GlobalClass.clsJalvinor.I_One);

                        myCurve_P.IsVisible = chk_P.Checked;
                        if (list_P.Count >= 600) list_P.RemoveAt(0);
                        list_P.Add(xxxx, (double)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower);

                        myCurve_Q.IsVisible = chk_Q.Checked;
                        if (list_Q.Count >= 600) list_Q.RemoveAt(0);
                        list_Q.Add(xxxx, (double)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower);
                        break;
                    #endregion
                    default:
                        break;
                }
           
                //对X轴进行滚动；对Y轴进行自动调整
                zedGraphControl_CompositeCurve.AxisChange();
                //刷新
                zedGraphControl_CompositeCurve.Refresh();
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the code that schedules this redraw sees
                // the failure.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:DrawCompositeCurve():" + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 绘制波形
        /// 注：该测试仪只支持2组数据每次进行读取所以 程序中做了特殊处理（绘图的横坐标是用一个变量控制的达到伪动态图的效果。
        /// </summary>
        private void DrawWaveDate()
        {
            try
            {
                // Each curve is rebuilt only while its checkbox is ticked. Its 64 points are two
                // copies of the 32-sample buffer, read from offset iCurrent and wrapping at 32,
                // and are written by index, so each list must already hold at least 64 points.
                myCurve_WaveLog_Ua.IsVisible = chk_WaveLog_Ua.Checked;
                if (myCurve_WaveLog_Ua.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for(int j=0;j<32;j++)
                        {
                            // Wrap-around example: with iCurrent = 30, j = 0 and 1 read samples 30
                            // and 31, and j = 2 reads sample 0 (2 + 30 - 32). Voltage samples are
                            // scaled by 0.1.
                            if (j + iCurrent < 32)
                                list_WaveLog_Ua[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 0, j + iCurrent] * 0.1);
                            else
                                list_WaveLog_Ua[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 0, j + iCurrent - 32] * 0.1);
                        }
                    }
                }
                myCurve_WaveLog_Ub.IsVisible = chk_WaveLog_Ub.Checked;
                if (myCurve_WaveLog_Ub.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 32; j++)
                        {
                            if (j + iCurrent < 32)
                                list_WaveLog_Ub[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 1, j + iCurrent] * 0.1);
                            else
                                list_WaveLog_Ub[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 1, j + iCurrent - 32] * 0.1);
                        }
                    }
                }
                myCurve_WaveLog_Uc.IsVisible = chk_WaveLog_Uc.Checked;
                if (myCurve_WaveLog_Uc.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 32; j++)
                        {
                            if (j + iCurrent < 32)
                                list_WaveLog_Uc[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 2, j + iCurrent] * 0.1);
                            else
                                list_WaveLog_Uc[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[0, 2, j + iCurrent - 32] * 0.1);
                        }
                    }
                }
                myCurve_WaveLog_Ia.IsVisible = chk_WaveLog_Ia.Checked;
                if (myCurve_WaveLog_Ia.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 32; j++)
                        {
                            // Current samples come from the first index 1 of WaveData and are
                            // scaled by 0.001, while voltages use first index 0 and a scale of
                            // 0.1.
                            if (j + iCurrent < 32)
                                 list_WaveLog_Ia[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 0, j + iCurrent] * 0.001);
                            else
                                 list_WaveLog_Ia[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 0, j + iCurrent - 32] * 0.001);
                        }
                    }
                }
                myCurve_WaveLog_Ib.IsVisible = chk_WaveLog_Ib.Checked;
                if (myCurve_WaveLog_Ib.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 32; j++)
                        {
                            if (j + iCurrent < 32)
                                list_WaveLog_Ib[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 1, j + iCurrent] * 0.001);
                            else
                                list_WaveLog_Ib[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 1, j + iCurrent - 32] * 0.001);
                        }
                    }
                }
                myCurve_WaveLog_Ic.IsVisible = chk_WaveLog_Ic.Checked;
                if (myCurve_WaveLog_Ic.IsVisible)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 32; j++)
                        {
                            if (j + iCurrent < 32)
                                list_WaveLog_Ic[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 2, j + iCurrent] * 0.001);
                            else
                                list_WaveLog_Ic[i * 32 + j] = new PointPair(i * 32 + j, (double)GlobalClass.clsJalvinor.WaveData[1, 2, j + iCurrent - 32] * 0.001);
                        }

                    }
                }
                // AxisChange recomputes the axis ranges from the rewritten points before Refresh
                // repaints the control.
                zedGraphControl_WaveLog.AxisChange();
                //刷新
                zedGraphControl_WaveLog.Refresh();

                // Moving the start offset by two samples per call shifts the repeated waveform,
                // which gives the scrolling effect. After 16 calls the offset returns to 0, and it
                // stays in 0..31 as long as it starts there.
                iCurrent += 2;
                if (iCurrent >= 32) iCurrent = 0;
                
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:DrawWaveDate():" + ex.ToString());
                throw ex;
            }
        } 
        #endregion  

        /// <summary>
        /// 清除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            string strErrer = "";
            // The handler is shared by all reset buttons and picks the operation by the clicked
            // button's Name, so a renamed button silently falls to the default code.
            Button btn = (Button)sender;
            try
            {
                // Arbitrage_Optional is the operation sent when the button name matches none of
                // the cases below.
                int iReset = (int)SharingFunction.OperatingCode_Enum.Arbitrage_Optional;
                switch (btn.Name)
                {
                    #region 清除可选项
                    case "btn_Reset_EE":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_EE;
                        break;
                    case "btn_Reset_Demand":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_Demand;
                        break;
                    case "btn_Reset_MaxValue":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_MaxValue;
                        break;
                    case "btn_Reset_EventLog":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_EventLog;
                        break;
                    case "btn_Reset_SOELog":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_SOELog;
                        break;
                    case "btn_Reset_WarningLog":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_WarningLog;
                        break;
                    case "btn_Reset_All":
                        iReset = (int)SharingFunction.OperatingCode_Enum.Reset_All;
                        break;                         
                    #endregion
                    default:
                        break;
                }
                // The reset is sent over the form's connection settings (IP and port or serial
                // port parameters) to strDeviceAddress; only a true result shows the localized
                // success text, and a false result shows nothing.
                if (SharingFunction.Reset(strIP,iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, 
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, iReset, 
                    ref strErrer))
                {
                    MessageBox.Show(ini.ReadValue("torterix700", "RstSucceed"));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the button's caption and shown to the user instead of
                // being rethrown, so a failed reset does not close the form.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:btn_Reset_Click(" + btn.Text + ", EventArgs e):" + ex.ToString());
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// blClose always holds the opposite of checkBox1.Checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
                blClose = false;
            else
                blClose = true;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes, so blClose is also
        /// set directly for the case where the box was already clear.
        /// </summary>
        private void FrmTorterix700Show_Leave(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            blClose = true;
        }

        /// <summary>
        /// Mirrors the Leave handler: focus entering the form ticks the box and clears blClose.
        /// </summary>
        private void FrmTorterix700Show_Enter(object sender, EventArgs e)
        {
            checkBox1.Checked = true;
            blClose = false;
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not from a
        /// finalizer, before the base form releases its own resources.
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
