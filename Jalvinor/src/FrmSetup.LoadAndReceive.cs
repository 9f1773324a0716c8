/*
 * Lays out the setup form when it loads and, when the receive button is pressed, reads from the
 * meter the parameters of the tab page in view, then reports the outcome. The load handler sets
 * fixed control sizes and positions, removes or hides some tab pages and prepares a one-second
 * timer. The button handler dispatches on the Name of the selected tab page, and for communication
 * settings on the selected sub-tab, to the matching Get method. It then shows a success or failure
 * text read from the ini section "Message". Every request takes its connection settings from
 * GlobalClass and receives the shared GlobalClass.clsJalvinor object, whose fields
 * GetSystemParameter copies into cells of fpSystem_Sheet1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        #region
        /// <summary>
        /// Runs once when the form loads. Every step sits in one try block, so an exception in any
        /// assignment skips all the remaining layout work and shows the exception text instead of
        /// letting the load fail.
        /// </summary>
        void FrmSetup_Load(object sender, EventArgs e)
        {
            try
            {
                // Selecting index 0 needs cbo_I to hold at least one item already; an empty list
                // throws here and jumps straight to the catch, skipping everything below.
                cbo_I.SelectedIndex = 0;
                CheckForIllegalCrossThreadCalls = false; 

                Point p1 = new Point(142, 237);
                Point p2 = new Point(23, 237);
                numericUpDown1.Location = p1;
                lbl_SaveInterval.Location = p2;
                // Removes the minimize, maximize and close buttons from the title bar of this
                // form.
                ControlBox = false;

                // Control.Contains looks through child controls, and the check keeps Remove from
                // being called when the calibration page is not under tp_SetUp.
                if (tp_SetUp.Contains(tp_Calibration)) { tp_SetUp.TabPages.Remove(tp_Calibration); } 

                // Only the 1000 ms interval and the Tick handler are set here; nothing in this
                // method starts the timer. Because Load runs once per form instance, the handler
                // is attached once.
                timer_GetDOStatus.Interval = 1000;
                timer_GetDOStatus.Tick += new EventHandler(timer_GetDOStatus_Tick); 

                //设置最小宽度 
                mtxt_WEPPW.Width = mtxt_WAPPW.Width = 250; 

                //设置多语言 
                SetMultiLanguage(); 
                 
                //设置行头靠近中间
                for (int i = 0; i < fp_ExpenserateHoliday.Sheets[0].RowCount; i++)
                { fp_ExpenserateHoliday_Sheet1.RowHeader.Cells[i, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; }
                // Centers the row header of every row that exists at load time; rows added to the
                // sheet later keep the default alignment.
                for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                { fpSpread1_Sheet1.RowHeader.Cells[i, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; }
                // Only the rows and columns present on the first sheet when the form loads are
                // locked against resizing by the user.
                for (int i = 0; i < fpDemand.Sheets[0].RowCount; i++)
                { fpDemand.Sheets[0].Rows[i].Resizable = false; }
                for (int i = 0; i < fpDemand.Sheets[0].ColumnCount; i++)
                { fpDemand.Sheets[0].Columns[i].Resizable = false; }
                for (int i = 0; i < fpExpenseRate.Sheets[0].RowCount; i++)
                { fpExpenseRate.Sheets[0].Rows[i].Resizable = false; }
                for (int i = 0; i < fpExpenseRate.Sheets[0].ColumnCount; i++)
                { fpExpenseRate.Sheets[0].Columns[i].Resizable = false; }

                #region 控件位置调整 
                // The block below sets fixed pixel sizes and positions over the designer layout.
                // Where a control is set twice in this method, the later assignment is the one
                // that stays.
                Point p3 = new Point(23, 23);
                fpDemand.Location = p3;
                fpDemand.Width = 551;
                fpDemand.Height = 55;


                fpSystem.Width = 549;
                fpSystem.Height = 249; 


                fpSignalInput.Width = 333;
                fpSignalInput.Height = 139;

                fpUpDown.Width = 374;
                fpUpDown.Height = 79; 

                fp_RVC.Width = 320;
                fp_RVC.Height = 79; 

                fpLimit.Width = 374;
                fpLimit.Height = 129;

                // fpPGQ is set again to 376 by 219 and moved to (25, 334) further down, so this
                // size never shows.
                fpPGQ.Width = 430;
                fpPGQ.Height = 179;

                // fpExpenseRate is set again to 759 by 353 further down, and that later size is
                // the final one.
                fpExpenseRate.Width = 678;
                fpExpenseRate.Height = 354;

                fp_WeekTariffs.Width = 228;
                fp_WeekTariffs.Height = 254; 

                fp_MonthTariffs.Width = 228;
                fp_MonthTariffs.Height = 354; 

                fpAO.Width = 589;
                fpAO.Height = 229;

                fpDI.Width = 359;
                fpDI.Height = 479;

                Point p4 = new Point(9, 23);
                fpDO.Location = p4;
                fpDO.Width = 928;
                fpDO.Height = 279;

                fpHistorySaveType.Width = 200;
                fpHistorySaveType.Height = 179;


                fpSpread1.Width = 556;
                fpSpread1.Height = 486;

                fpSerialPort.Width = 376;
                fpSerialPort.Height = 104;

                fpTCPIP.Width = 330;
                fpTCPIP.Height = 205;

                fpWiFi.Width = 447;
                fpWiFi.Height = 354;

                fpDP.Width = 173;
                fpDP.Height = 79;

                fpSpread2.Width = 283;
                fpSpread2.Height = 174;
                // fpSpread2 is moved again to (20, 8) near the end of this block, so this location
                // is replaced before the form is shown.
                Point p5 = new Point(30, 31);
                fpSpread2.Location = p5;

                fpSpread3.Width = 300;
                fpSpread3.Height = 124;
                Point p6 = new Point(132, 34);
                Point p7 = new Point(132, 62);
                // maskedTextBox1 and maskedTextBox3 receive these same coordinates again near the
                // end of the block, so the second assignment changes nothing.
                maskedTextBox1.Location = p6;
                maskedTextBox3.Location = p7;

                maskedTextBox3.Width = maskedTextBox1.Width = 165;
                maskedTextBox3.Height = maskedTextBox1.Height = 14;
                
                // Copies the subnet mask box's size as it is at this moment, so later changes to
                // mtxt_SubnetMask do not carry over to mtxt_LocalIP.
                mtxt_LocalIP.Width = mtxt_SubnetMask.Width;
                mtxt_LocalIP.Height = mtxt_SubnetMask.Height;
                                
                // Point is a struct, so the new array starts as five (0, 0) points whose X and Y
                // can be set in place. Entries 0 to 3 stack the four address boxes at x 196, 25,
                // 25 and then 30 pixels apart, and entry 4 places fpTCPIP.
                Point[] p = new Point[5];
                p[0].X = 196; p[0].Y = 112;
                p[1].X = 196; p[1].Y = 137;
                p[2].X = 196; p[2].Y = 162;
                p[3].X = 196; p[3].Y = 192;
                p[4].X = 20; p[4].Y = 8;

                mtxt_LocalIP.Location = p[0];
                mtxt_SubnetMask.Location = p[1];
                mtxt_Gateway.Location = p[2];
                mtxt_MACAddress.Location = p[3];
                fpTCPIP.Location = p[4];
                
                // mtxt_WAPPW was given width 250 at the start of this method; this chain overrides
                // it with 153, while mtxt_WEPPW keeps 250.
                mtxt_LocalIP_Wifi.Width = mtxt_SubnetMask_Wifi.Width 
                    = mtxt_Gateway_Wifi.Width = mtxt_MACAddress_Wifi.Width
                    = mtxt_SSID.Width = mtxt_WAPPW.Width = 153;

                mtxt_LocalIP_Wifi.Height = mtxt_SubnetMask_Wifi.Height
                    = mtxt_Gateway_Wifi.Height = mtxt_MACAddress_Wifi.Height
                    = mtxt_SSID.Height = mtxt_WAPPW.Height = 14; 

                // Entries 0 to 5 and 7 are text box positions and entry 6 is the spread, so the
                // indices do not follow the order of the controls. mtxt_WEPPW takes entry 7 at y
                // 315, just above mtxt_WAPPW at y 341.
                Point[] p1_wifi = new Point[8];
                p1_wifi[0].X = 196; p1_wifi[0].Y = 120;
                p1_wifi[1].X = 196; p1_wifi[1].Y = 145;
                p1_wifi[2].X = 196; p1_wifi[2].Y = 167;
                p1_wifi[3].X = 196; p1_wifi[3].Y = 195; 
                p1_wifi[4].X = 196; p1_wifi[4].Y = 245;
                p1_wifi[5].X = 190; p1_wifi[5].Y = 341;
                p1_wifi[6].X = 20; p1_wifi[6].Y = 8;
                p1_wifi[7].X = 190; p1_wifi[7].Y = 315; 
                
                mtxt_LocalIP_Wifi.Location = p1_wifi[0];
                mtxt_SubnetMask_Wifi.Location = p1_wifi[1];
                mtxt_Gateway_Wifi.Location = p1_wifi[2];
                mtxt_MACAddress_Wifi.Location = p1_wifi[3];
                mtxt_SSID.Location = p1_wifi[4];
                mtxt_WAPPW.Location = p1_wifi[5]; 
                mtxt_WEPPW.Location = p1_wifi[7]; 
                fpWiFi.Location = p1_wifi[6]; 
                

                // The chained assignment gives all thirteen GPRS boxes the same width, evaluated
                // right to left from the final constant 298.
                mtxt_GPRS_UserCode.Width = mtxt_GPRS_Password.Width
                    = mtxt_LocalIP_GPRS.Width = mtxt_GPRS_DomainName.Width
                    = mtxt_GPRS_ANP.Width = mtxt_GPRS_APN_UserName.Width
                    = mtxt_GPRS_APN_UserCode.Width = mtxt_GPRS_HertTime.Width
                    = mtxt_GPRS_ServiceCenter.Width = mtxt_GPRS_AdminPW.Width
                    = mtxt_GPRS_UserNumber1.Width = mtxt_GPRS_UserNumber2.Width
                    = mtxt_GPRS_UserNumber3.Width = 298;

                mtxt_GPRS_UserCode.Height = mtxt_GPRS_Password.Height
                    = mtxt_LocalIP_GPRS.Height = mtxt_GPRS_DomainName.Height
                    = mtxt_GPRS_ANP.Height = mtxt_GPRS_APN_UserName.Height
                    = mtxt_GPRS_APN_UserCode.Height = mtxt_GPRS_HertTime.Height
                    = mtxt_GPRS_ServiceCenter.Height = mtxt_GPRS_AdminPW.Height 
                    = mtxt_GPRS_UserNumber1.Height = mtxt_GPRS_UserNumber2.Height
                    = mtxt_GPRS_UserNumber3.Height = 14; 

                fpGPRS.Width = 535;
                fpGPRS.Height = 509;

                // Indices 0 to 12 go to the thirteen GPRS boxes in the order assigned below, and
                // index 13 places fpGPRS. Most steps are 24 pixels, with larger gaps between
                // groups, for example 110 to 206 and 326 to 375.
                Point[] p2_GPRS = new Point[14];
                p2_GPRS[0].X = 253; p2_GPRS[0].Y = 87;   
                p2_GPRS[1].X = 254; p2_GPRS[1].Y = 110;
                p2_GPRS[2].X = 259; p2_GPRS[2].Y = 206;
                p2_GPRS[3].X = 253; p2_GPRS[3].Y = 230;    
                p2_GPRS[4].X = 254; p2_GPRS[4].Y = 254;
                p2_GPRS[5].X = 253; p2_GPRS[5].Y = 278;
                p2_GPRS[6].X = 254; p2_GPRS[6].Y = 302;
                p2_GPRS[7].X = 254; p2_GPRS[7].Y = 326;  
                p2_GPRS[8].X = 254; p2_GPRS[8].Y = 375;  
                p2_GPRS[9].X = 253; p2_GPRS[9].Y = 424;
                p2_GPRS[10].X = 254; p2_GPRS[10].Y = 448;
                p2_GPRS[11].X = 254; p2_GPRS[11].Y = 472;
                p2_GPRS[12].X = 254; p2_GPRS[12].Y = 496;
                p2_GPRS[13].X = 20; p2_GPRS[13].Y = 8;

                // Only UserNumber1 is made visible here; the other GPRS boxes keep whatever
                // visibility they already have.
                mtxt_GPRS_UserNumber1.Visible = true;
                mtxt_GPRS_UserCode.Location = p2_GPRS[0];
                mtxt_GPRS_Password.Location = p2_GPRS[1];
                mtxt_LocalIP_GPRS.Location = p2_GPRS[2];
                mtxt_GPRS_DomainName.Location = p2_GPRS[3];
                mtxt_GPRS_ANP.Location = p2_GPRS[4];
                mtxt_GPRS_APN_UserName.Location = p2_GPRS[5];
                mtxt_GPRS_APN_UserCode.Location = p2_GPRS[6];
                mtxt_GPRS_HertTime.Location = p2_GPRS[7];
                mtxt_GPRS_ServiceCenter.Location = p2_GPRS[8]; 
                mtxt_GPRS_AdminPW.Location = p2_GPRS[9];
                mtxt_GPRS_UserNumber1.Location = p2_GPRS[10];
                mtxt_GPRS_UserNumber2.Location = p2_GPRS[11];
                mtxt_GPRS_UserNumber3.Location = p2_GPRS[12]; 

                fpGPRS.Location = p2_GPRS[13]; 

                // These tabControl1 values and the second fpExpenseRate size, 759 by 353, are the
                // final ones.
                tabControl1.Width = 889;
                tabControl1.Height = 423;
                fpExpenseRate.Width = 759;
                fpExpenseRate.Height = 353;
                Point p8 = new Point(14, 58);
                tabControl1.Location = p8;

                fp_ExpenserateHoliday.Width = 273;
                fp_ExpenserateHoliday.Height = 363;
                Point p9 = new Point(33, 24);
                fp_ExpenserateHoliday.Location = p9;

                fpPGQ.Width = 376;
                fpPGQ.Height = 219;
                Point p10 = new Point(25, 334);
                fpPGQ.Location = p10;

                // p12 and p13 repeat the coordinates of p6 and p7, while p11 replaces fpSpread2's
                // earlier (30, 31) location.
                Point p11 = new Point(20, 8);
                Point p12 = new Point(132, 34);
                Point p13 = new Point(132, 62);
                maskedTextBox1.Location = p12;
                maskedTextBox3.Location = p13;

                // This is the last location set for fpSpread2, so the spread ends at (20, 8).
                fpSpread2.Location = p11; 

                // Index 1 requires at least two items in cbo_RateType. Setting it raises
                // SelectedIndexChanged whenever the index actually changes.
                cbo_RateType.SelectedIndex = 1; 
                // Clearing Parent takes tp_Holiday out of its tab control, so the page is not
                // shown. The page object still exists and can be put back by setting Parent again.
                tp_Holiday.Parent = null; 
                #endregion 

            }
            catch (Exception FormLoadError)
            {
                // The full exception text, stack trace included, goes to a message box; nothing is
                // written to the log here.
                MessageBox.Show(FormLoadError.ToString());
            }
        }
 
        #endregion
 
        /// <summary>
        /// Reads from the meter only the parameters of the page the user is looking at. Lookup is
        /// by the page's Name string, so a page whose Name matches no case falls into the default
        /// branch, which does nothing.
        /// </summary>
        void btn_Receive_Click(object sender, EventArgs e)
        {
            // Passed by reference only to the expense-rate request in the system branch; its
            // content is neither shown nor logged here.
            string strErrorCode = "";
            try
            {
                
                // With no page selected, SelectedIndex is -1 and the indexer throws; the catch
                // below only logs it.
                switch (tp_SetUp.TabPages[tp_SetUp.SelectedIndex].Name)
                {
                    case "tp_System":
                        {
                            // The system branch makes two rounds of requests. The expense-rate
                            // call runs only after GetSystemParameter succeeds, and its result
                            // supplies the copy-meter times.
                            if(GetSystemParameter())
                            {
                                if (Jalvinor.GetNewExpenseRate(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                    GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                    GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                   GlobalClass.clsJalvinor, ref strErrorCode) == true)
                                {
                                    // Row 9 takes index 0 of CopyMeterDateTime into column 1 and
                                    // index 1 into column 3. Both cells change only after the
                                    // second request succeeds.
                                    fpSystem_Sheet1.Cells[9, 1].Value = GlobalClass.clsJalvinor.CopyMeterDateTime[0];
                                    fpSystem_Sheet1.Cells[9, 3].Value = GlobalClass.clsJalvinor.CopyMeterDateTime[1];//增加显示上传成功的时间

                                    // Every branch uses the same two keys, SucceedInUpload and
                                    // FailToUpload, under section Message, so the wording shown
                                    // comes from the ini file rather than from code.
                                    MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload")); 
                                }
                                else
                                { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                            }
                            else
                            { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                        }
                        break;
                    case "tp_SignalInput":
                        {
                            if (GetSignalInput() == true)
                            { MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload")); }
                            else
                            { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                        }
                        break;
                    case "tp_Quality":
                        {
                            if (GetPowerGridQuality() == true)
                            { MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload")); }
                            else
                            { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                        }
                        break;
                    // Tariff and holiday data are read in three steps, each run only if the
                    // previous returned true. Any failure shows the same message, so the user
                    // cannot tell which step failed.
                    case "tp_Epq":
                        {
                            if (GetNewExpenseRate() == true)
                            {
                                if (GetPublicHoliday() == true)
                                {
                                    if (GetAdjustHoliday() == true)
                                    { MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload")); }
                                    else
                                    { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                                }
                                else
                                { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                            }
                            else
                            { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }

                        }
                        break;
                    case "tp_AO":
                        {
                            if (GetAO() == true)
                            {
                                MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                            } 
                        }
                        break;
                    case "tp_DI":
                        {
                            if (GetDI() == true)
                            {
                                MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                            } 
                        }
                        break;
                    case "tp_DO":
                        {
                            // && short-circuits: GetDO is skipped when GetSignalInput fails, and
                            // GetDOStatus runs only after both succeed. All three failure paths
                            // show the same message.
                            if ((GetSignalInput() == true) && (GetDO() == true))
                            {
                                if (GetDOStatus() == true)
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                }
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                            }
                        }
                        break;
                    case "tp_Demand":
                        {
                            if (GetDemand() == true)
                            {
                                MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); 
                            }

                        }
                        break;
                    // No request is made and no message appears for this page.
                    case "tp_Thermocouple":
                        {
                        }
                        break;
                    case "tp_HistoryRecordPara":
                        {
                            if (GetHistorySaveType() == true)
                            {
                                MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                            }
                        }
                        break;
                    // The communication page holds its own tab control, so a second switch picks
                    // the request by the selected sub-tab. With no sub-tab selected, SelectedTab
                    // is null and reading Name throws, which is caught and logged.
                    case "tp_CommSetting":
                        {
                            switch (tc_CommSetting.SelectedTab.Name)
                            {
                                case "tp_SerialPort":
                                    {
                                        if (GetCommParameter() == true)
                                        { MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload")); }
                                        else
                                        { MessageBox.Show(ini.ReadValue("Message", "FailToUpload")); }
                                    }
                                    break;
                                case "tp_TCPIP":
                                    {
                                        if (GetTCPIP() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                case "tp_WiFi":
                                    {
                                        if (GetWiFi() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                case "tp_GPRS":
                                    {
                                        if (GetGPRS() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                // The test sub-tab sends the same GetGPRS request as the GPRS
                                // sub-tab.
                                case "tp_test":
                                    {
                                        if (GetGPRS() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                case "tp_DP":
                                    {
                                        if (GetDPParameter() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                case "tp_MBUS":
                                    {
                                        if (GetMBUS() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;
                                case "tp_BACMSTP":
                                    {
                                        if (GetBAC() == true)
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "SucceedInUpload"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(ini.ReadValue("Message", "FailToUpload"));
                                        }
                                    }
                                    break;

                                // Sub-tab names not listed above send nothing and show no message.
                                default: { break; }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception BtnSendError)
            {
                // Exceptions are only passed to WriteLog together with GlobalClass.blWriteLog; the
                // user sees no message box when this handler throws.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_Receive_Click(object sender, EventArgs e):" + BtnSendError.ToString());
            }
        }


    

        /// <summary>
        /// Reads the system page values through a fixed sequence of requests, pausing between them,
        /// and writes them into fpSystem_Sheet1. It returns true only if every request succeeds. At
        /// the first failure it returns false, and cells written by earlier steps keep their new
        /// values.
        /// </summary>
        bool GetSystemParameter()
        {
            try
            {
                string strErrorCode = "";

                // Every request receives GlobalClass.clsJalvinor, and the module, date, DST and
                // impulse values written below are read back from that object.
                if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                    GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                    GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                    GlobalClass.clsJalvinor,
                   ref strErrorCode) == true)
                {
                    // A 350 ms pause separates the first two requests, and 150 ms pauses precede
                    // the later ones. Since this runs from a click handler, each pause and each
                    // request blocks the UI thread.
                    System.Threading.Thread.Sleep(350);
                      if (Jalvinor.GetDateTime(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                            GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                            GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                            GlobalClass.clsJalvinor,
                           ref strErrorCode) == true)
                      {
                          // Rows 0 to 3 of column 0 show four module slots, so ModuleInfo must
                          // hold at least four entries. Zero shows "Null" and any other value v
                          // shows "FM" followed by v; a value of 3 shows as FM3.
                          for (int j = 0; j < 4; j++)
                          { if (GlobalClass.clsJalvinor.ModuleInfo[j] == 0) fpSystem_Sheet1.Cells[j, 0].Value = "Null"; else fpSystem_Sheet1.Cells[j, 0].Value = "FM" + GlobalClass.clsJalvinor.ModuleInfo[j]; }

                          // Parts 0 to 2 of DateTime are joined with '-' and parts 3 to 5 with ':'
                          // after a space, then parsed with the current culture. If parsing fails,
                          // the exception is swallowed, row 4 keeps its previous value and the
                          // method carries on.
                          try
                          {
                              fpSystem_Sheet1.Cells[4, 0].Value = DateTime.Parse(GlobalClass.clsJalvinor.DateTime[0] + "-" + GlobalClass.clsJalvinor.DateTime[1] + "-"
                                  + GlobalClass.clsJalvinor.DateTime[2] + " " + GlobalClass.clsJalvinor.DateTime[3] + ":" +
                                  GlobalClass.clsJalvinor.DateTime[4] + ":" + GlobalClass.clsJalvinor.DateTime[5]);
                          }
                          catch {  }

                          // This request supplies the DST flag, the DST zone and the impulse value
                          // written to rows 6 to 8. A failure here returns false before the
                          // product information is read.
                          if (Jalvinor.GetDST_IMP(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                GlobalClass.clsJalvinor,
                               ref strErrorCode) == true)
                          {
                              // The cell becomes true only when DST equals 0x55 exactly; any other
                              // value, including 0 or 1, shows false.
                              fpSystem_Sheet1.Cells[6, 0].Value = (GlobalClass.clsJalvinor.DST == 0x55 ? true : false);
                              fpSystem_Sheet1.Cells[7, 0].Value = GlobalClass.clsJalvinor.DSTZone; 

                              // Only the last six characters of the impulse are kept: 12345678 is
                              // shown as 345678, while 1234 is shown unchanged.
                              string strConvertImpulse = GlobalClass.clsJalvinor.Impulse.ToString();
                              if (strConvertImpulse.Length > 6) fpSystem_Sheet1.Cells[8, 0].Value = strConvertImpulse.Substring(strConvertImpulse.Length - 6);
                              else fpSystem_Sheet1.Cells[8, 0].Value = strConvertImpulse;
                          }
                          else return false; 

                          // This extra read runs only when blUserModel is false. Its single
                          // returned word checks chk_RI5x0 only when it is exactly 1, and a failed
                          // read ends the method with false.
                          if (!GlobalClass.blUserModel)
                          {
                              System.Threading.Thread.Sleep(150);
                              ushort[] usGet = new ushort[1];
                              if (SharingFunction.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, "03", "00FC", null, ref usGet, ref strErrorCode) == true)
                              { if (usGet[0] == 1) chk_RI5x0.Checked = true; else chk_RI5x0.Checked = false; }
                              else return false; 
                          }

                          System.Threading.Thread.Sleep(150);
                          // GetProductInfo writes MeterType and SoftWareVersion into clsJalvinor
                          // fields through ref. Nothing from them is shown here, and the empty
                          // success branch falls through to return true.
                          if (SharingFunction.GetProductInfo(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                              GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                              GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                              ref GlobalClass.clsJalvinor.MeterType, ref GlobalClass.clsJalvinor.SoftWareVersion, ref strErrorCode) == true)
                          {
                          }
                          else
                          {
                              return false;
                          }
 
                          return true;
                      }else  return false;
                }else return false; 
            }
            catch (Exception BtnGetError)
            {
                // Any exception, for example from a ModuleInfo array shorter than four, is logged
                // and reported to the caller as false.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + BtnGetError.ToString());
                return false;
            }
        }
        /// <summary>
        /// Sends only the first request that GetSystemParameter makes and returns its result. It
        /// fills no cells and makes no further requests.
        /// </summary>
        bool GetModuleInfo()
        {
            try
            {
                    string strErrorCode = "";
                    if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                        GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                        GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                    GlobalClass.clsJalvinor,
                        ref strErrorCode) == true)
                    {
                        return true; 

                    }
                    else
                    {
                        return false; 
                    }

            }
            catch (Exception BtnGetError)
            {
                // Exceptions are logged and turned into false, so a caller sees a thrown error the
                // same way as a failed request.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + BtnGetError.ToString());
                return false; 
            }
        }
     
    }  
}
