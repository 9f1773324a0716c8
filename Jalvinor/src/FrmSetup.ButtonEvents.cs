/*
 * Runs the setup form's button and grid events. The calibration buttons share one handler that
 * picks a device command by the button's name. The manual current button sends one current value.
 * Every device call gets the same connection settings from GlobalClass plus a ref message string.
 * The two grid handlers only work on cells: one fills in a product of two values, the other locks
 * or unlocks input cells. Dispose frees the designer components and then calls the base class.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Language;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        #region 自调变量

        /*
        * Calibration
        */
        private void btn_SingleCalibration_Click(object sender, EventArgs e)
        {
            // Any exception is written to the log, gated by GlobalClass.blWriteLog, and is not
            // shown to the user, so a failed cast or device error leaves no visible sign here.
            try
            {
                Button b = (Button)sender;
                // Each device call below gets this string by ref; the dialogs after a call show
                // text from the ini file, not this string.
                string strMessage = "";

                #region 单击按钮事件

                // Choosing the case by control name lets one handler serve several buttons, but a
                // button whose Name matches no case does nothing. Renaming a button in the
                // designer therefore breaks its case without any error.
                switch (b.Name)
                {
                    case ("btn_UIZero"):
                        {
                            // The prompt is an ini message with the reference signal text added
                            // after a line break. Cancel skips the device call completely. A
                            // success shows nothing; only a false result brings up a dialog.
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!SharingFunction.SetUIZeroCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strMessage))
                                {
                                    
                                    MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateVoltageOrCurrentToZero"));
                                }
                                
                            }
                            break;
                        }
                    case ("btn_UIFull"):
                        {
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!SharingFunction.SetUIFullCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strMessage))
                                {
                                    
                                    MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateVoltageOrCurrentToFull"));
                                }
                                
                            }
                            break;
                        }
                    case ("btn_PS"):
                        {
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!SharingFunction.SetPSCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strMessage))
                                {
                                    
                                    MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateTheCoefficientOfPS"));
                                }
                            }
                            break;
                        }
                    case ("btn_Q"):
                        {
                            // The Q step uses a different reference signal suffix from the three
                            // steps above, so the prompt text must stay matched to this case.
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/0.0L", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!SharingFunction.SetQCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,  ref strMessage))
                                {
                                    
                                    MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateTheCoefficientOfQ"));
                                }
                            }
                            break;
                        }
                    case ("btn_Phasic"):
                        {
                            // Phase calibration has its own reference signal suffix as well; as in
                            // the other steps, only a failure is reported.
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/0.5L", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!SharingFunction.SetPhasicCalibration(GlobalClass.strIP, GlobalClass.iPort,GlobalClass.strPortName,GlobalClass.iBaudRate,GlobalClass.iDataBits,GlobalClass.strParity,GlobalClass.strStopBits,GlobalClass.iWriteTimeOut,GlobalClass.iReadTimeOut,GlobalClass.strAddress, ref strMessage))
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "FailToCalibratePhase"));
                                }
                            }

                            break;
                        }
                    // Saving asks for no confirmation and reports both success and failure, unlike
                    // the calibration steps.
                    case ("btn_ACSave"):
                        {
                            if(SharingFunction.SetSaveCalibration(GlobalClass.strIP, GlobalClass.iPort,GlobalClass.strPortName,GlobalClass.iBaudRate,GlobalClass.iDataBits,GlobalClass.strParity,GlobalClass.strStopBits,
                                GlobalClass.iWriteTimeOut,GlobalClass.iReadTimeOut,GlobalClass.strAddress,ref strMessage))
                            {
                                MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                            }
                            else
                            {
                                MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                            }

                            break;
                        }
                }

                #endregion 单击按钮事件

            }
            catch (Exception ex)
            {
                // This logs the exception text with a fixed method prefix so the source can be
                // found in the log.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }


        private void fpDemand_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            try
            {
                // A change in column 2 or 3 of any row triggers this, but the calculation always
                // reads and writes row 0. Column 4 gets the product only when both inputs are
                // non-null and non-empty. For example, 15 and 4 give 60. Int16 operands widen to
                // int, so 300 times 300 gives 90000 without overflow. Text that is not an Int16
                // number throws from Convert.ToInt16.
                if(e.Column == 2 || e.Column == 3)
                {
                    if ((sheetView2.Cells[0, 2].Value != null && sheetView2.Cells[0, 2].Text != string.Empty))
                    {
                        if (sheetView2.Cells[0, 3].Value != null && sheetView2.Cells[0, 3].Text != string.Empty)
                        {
                            sheetView2.Cells[0, 4].Value = Convert.ToInt16(sheetView2.Cells[0, 2].Value) * Convert.ToInt16(sheetView2.Cells[0, 3].Value);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller, unlike the other handlers in this file,
                // which log or show it.
                throw ex;
            }
        }

        private void fpDI_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Rows 0 through 17 are checked. Column 1 is unlocked only when the column 0 value
            // reads "1", and any other value locks it. A row whose column 0 is null keeps the lock
            // state it already had.
            for (int i = 0; i < 18; i++)
            {
                if (fpDI_Sheet1.Cells[i, 0].Value != null)
                {
                    fpDI_Sheet1.Cells[i, 1].Locked = (fpDI_Sheet1.Cells[i, 0].Value.ToString() == "1" ? false : true);
                }
            }
        }




        #region 电流控制

        /*
        * 功能：手动设置电流
        */
        private void btn_I_Click(object sender, EventArgs e)
        {
            try
            {
               string strMessage="";
               // The combo text is cut at the first 'm' and the number before it is scaled by 10.
               // For example, "2.5mA" gives 2.5 times 10, which is 25, and the int cast drops any
               // fraction left over. Text that does not parse throws and goes to the catch block.
               // 1000 is passed as a fixed argument.
               if (!Jalvinor.SetUIPBZ(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, 1000, (int)(decimal.Parse(cbo_I.Text.Split('m')[0]) * 10), ref strMessage))
               {
                   MessageBox.Show(ini.ReadValue("Main", "Failed"));
               }
               else
                   MessageBox.Show(ini.ReadValue("Main", "Succeed"));
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged.
                MessageBox.Show(ex.ToString());
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmSetup:btn_I_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        #endregion




        #endregion 自调变量

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit dispose. The base class Dispose is
            // always called so the form frees its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
