/*
 * Event handlers for the setup form cover five jobs: toggling digital outputs from spreadsheet
 * buttons, switching setup tabs, entering and leaving calibration mode, locking WiFi fields by
 * encryption mode, and adjusting and saving analogue output and input calibration. Every device
 * call takes its connection settings from GlobalClass, and the slot codes in
 * GlobalClass.clsJalvinor.ModuleInfo (read by GetModuleInfo) decide which communication tabs and
 * calibration channels appear. The calibration button's BackColor is the shared mode flag: Red
 * means calibration is active and the tab handler locks the user on tab index 10, Transparent
 * means it is not. SelectCalibration fills the channel lists with "X{slot}-{n}" entries, and the
 * AO and AI handlers later split those entries back into a slot and a sub-index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BaseData;
using FarPoint.PluginCalendar.WinForms;
using Language;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
namespace Jalvinor
{
    public partial class FrmSetup : Form
    {

        #region 高级DO设置


        /// <summary>
        /// Handles combo changes in the DO sheet and sends each change through DOModelChanged,
        /// DOShow or both, depending on the column; a failure is only logged.
        /// </summary>
        private void fpDO_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            try
            {
                switch (e.Column)
                {
                    // A column 0 change first applies the new model to the row and then refreshes
                    // its display, so the display reflects the updated model.
                    case 0:
                        DOModelChanged(e.Row);
                        DOShow(e.Row);
                        break;
                    // A column 2 change only refreshes the row, without calling DOModelChanged.
                    case 2:
                        DOShow(e.Row);
                        break;
                    // Combo changes in any other column are ignored.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpDO_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggles one digital output from its button cell, using the cell's Tag as the on/off
        /// memory: a null Tag sends SetDOClose, and any non-null Tag sends SetDOOpen.
        /// </summary>
        private void fpDO_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
           try
           {
               string strTemp = "";
               // The device numbers outputs from 1 while sheet rows start at 0, so row 0 drives
               // output 1 and row 3 drives output 4.
               int iRow = e.Row+1;
               // The Tag changes only after the device confirms, so a failed call leaves the cell
               // ready to retry the same command.
               if (fpDO_Sheet1.Cells[e.Row, e.Column].Tag == null)
               {
                    // strTemp collects the device's error text, which is added to the failure
                    // message below.
                    if (SharingFunction.SetDOClose(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, iRow, ref strTemp))
                    {
                       // Setting Tag to 1 means the next click on this cell takes the SetDOOpen
                       // branch. A fresh ButtonCellType is built so that only this cell's colour
                       // and caption change.
                       fpDO_Sheet1.Cells[e.Row, e.Column].Tag=1;
                        ButtonCellType cbt = new ButtonCellType();
                        cbt.ButtonColor = Color.DarkGray;
                        cbt.Text = ini.ReadValue("Public", "OFF2");
                        fpDO_Sheet1.Cells[e.Row, e.Column].CellType = cbt;
                    }
                   else
                   {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToForceTheCoilToBeON") + "\r\n" + strTemp);
                   }
                }
                else
                {
                    // The reverse of the branch above: on success, clearing Tag means the next
                    // click sends SetDOClose again, and the cell returns to a transparent button.
                    if (SharingFunction.SetDOOpen(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, iRow, ref strTemp))
                    {
                        fpDO_Sheet1.Cells[e.Row, e.Column].Tag=null;
                        ButtonCellType cbt = new ButtonCellType();
                        cbt.ButtonColor = Color.Transparent;
                        cbt.Text = ini.ReadValue("Public", "ON");
                        fpDO_Sheet1.Cells[e.Row, e.Column].CellType = cbt;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToForceTheCoilToBeOFF") + "\r\n" + strTemp);
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpDO_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }

        #endregion

        #region 设置显示选卡


        /// <summary>
        /// Runs on every tab change. It keeps the user on the calibration tab while calibration is
        /// active, sets the DO polling flag, chooses which action buttons are shown, and on the
        /// communication tab rebuilds its sub-tabs from the installed modules.
        /// </summary>
        private void tp_SetUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Red is set only by btn_EnterOrExit_Click after the device accepts entry into
                // calibration, so leaving tab 10 is blocked until calibration is exited.
                if (btn_EnterOrExit.BackColor == Color.Red && tp_SetUp.SelectedIndex != 10)
                {
                    MessageBox.Show(ini.ReadValue("Message", "WTCJZMSQXTCJZMS"));
                    // Changing SelectedIndex here raises this event again. That second call passes
                    // the guard because the index is 10, and it runs the normal tab setup.
                    tp_SetUp.SelectedIndex = 10;
                    return;
                }
                // Cleared on every tab change, so only the DO tab below turns polling back on.
                blGetDOStatus = false;
                // The switch uses the tab page Name, not its index, so reordering the tabs does
                // not change which case runs.
                switch (tp_SetUp.SelectedTab.Name)
                {
                    case "tp_DO":
                        blGetDOStatus = true;
                        btn_Send.Visible = true;
                        btn_Receive.Visible = true;
                        btn_EnterOrExit.Visible = false;
                        GetDOStatus();
                        break;
                    case "tp_Calibration":
                        btn_EnterOrExit.Visible = true;
                        btn_Send.Visible = false;
                        btn_Receive.Visible = false;
                        break;
                    case "tp_System":
                        btn_Send.Visible = true;
                        btn_Receive.Visible = true;
                        btn_EnterOrExit.Visible = false;
                        break;
                    case "tp_CommSetting":
                        btn_Send.Visible = true;
                        btn_Receive.Visible = true;
                        btn_EnterOrExit.Visible = false;
                        #region
                        // Sub-tabs are rebuilt only when the module query succeeds. On failure a
                        // message is shown and the sub-tabs stay as they were.
                        if (GetModuleInfo())
                        {
                            // ModuleInfo holds one code per slot, and four slots (indices 0 to 3)
                            // are checked. The TCP/IP page appears if any slot reports 7 or 14.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 7 || GlobalClass.clsJalvinor.ModuleInfo[1] == 7 || GlobalClass.clsJalvinor.ModuleInfo[2] == 7 || GlobalClass.clsJalvinor.ModuleInfo[3] == 7 || GlobalClass.clsJalvinor.ModuleInfo[0] == 14 || GlobalClass.clsJalvinor.ModuleInfo[1] == 14 || GlobalClass.clsJalvinor.ModuleInfo[2] == 14 || GlobalClass.clsJalvinor.ModuleInfo[3] == 14)
                            {
                                // Code 7 takes priority for the caption: a device with one slot of
                                // 7 and another of 14 shows "TCP/IP".
                                if (GlobalClass.clsJalvinor.ModuleInfo[0] == 7 || GlobalClass.clsJalvinor.ModuleInfo[1] == 7 || GlobalClass.clsJalvinor.ModuleInfo[2] == 7  || GlobalClass.clsJalvinor.ModuleInfo[3] == 7)
                                    tp_TCPIP.Text = "TCP/IP";
                                else
                                    tp_TCPIP.Text = "BACNet/IP";
                                // Setting Parent to tc_CommSetting puts the page into that tab
                                // control, and setting it to null removes the page, so each module
                                // check shows or hides exactly one page.
                                tp_TCPIP.Parent = tc_CommSetting;
                            }
                            else
                                tp_TCPIP.Parent = null;
                            // Code 8 in any slot shows tp_DP.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 8 || GlobalClass.clsJalvinor.ModuleInfo[1] == 8 || GlobalClass.clsJalvinor.ModuleInfo[2] == 8 || GlobalClass.clsJalvinor.ModuleInfo[3] == 8)
                            {
                                tp_DP.Parent = tc_CommSetting;
                            }
                            else
                                tp_DP.Parent = null;
                            // Code 9 in any slot shows the WiFi page.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 9 || GlobalClass.clsJalvinor.ModuleInfo[1] == 9 || GlobalClass.clsJalvinor.ModuleInfo[2] == 9 || GlobalClass.clsJalvinor.ModuleInfo[3] == 9)
                            {
                                tp_WiFi.Parent = tc_CommSetting;
                            }
                            else
                                tp_WiFi.Parent = null;
                            // Code 10 in any slot shows the GPRS page.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 10 || GlobalClass.clsJalvinor.ModuleInfo[1] == 10 || GlobalClass.clsJalvinor.ModuleInfo[2] == 10 || GlobalClass.clsJalvinor.ModuleInfo[3] == 10)
                            {
                                tp_GPRS.Parent = tc_CommSetting;
                            }
                            else
                                tp_GPRS.Parent = null;
                            // Code 12 in any slot shows the MBUS page.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 12 || GlobalClass.clsJalvinor.ModuleInfo[1] == 12 || GlobalClass.clsJalvinor.ModuleInfo[2] == 12 || GlobalClass.clsJalvinor.ModuleInfo[3] == 12)
                            {
                                tp_MBUS.Parent = tc_CommSetting;
                            }
                            else
                                tp_MBUS.Parent = null;
                        }
                        else
                        {
                            MessageBox.Show(ini.ReadValue("Message", "DMKXXSB"));
                        }
                        #endregion
                        break;
                    // Only this default case hides btn_Open and btn_SaveAs; the named cases leave
                    // those two buttons as they were.
                    default:
                        btn_EnterOrExit.Visible = false;
                        btn_Open.Visible = false;
                        btn_SaveAs.Visible = false;
                        btn_Send.Visible = true;
                        btn_Receive.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:tabControl_Setting_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        #endregion

        #region 系统标定

        /// <summary>
        /// Prepares the calibration view. It hides the general action buttons and refills the AO
        /// and AI channel lists from the module codes of the four slots.
        /// </summary>
        private void SelectCalibration()
        {
            try
            {
                btn_ShowDeviceInfo.Visible = false;
                btn_Open.Visible = false;
                btn_SaveAs.Visible = false;
                btn_Default.Visible = false;
                btn_Send.Visible = false;
                btn_Receive.Visible = false;
                lbl_AIMode.Text = "";
                // The lists are cleared first so that entering calibration again does not add
                // duplicate channel entries.
                cbo_AO_Adjust.Items.Clear();
                cbo_AIadjust.Items.Clear();
                
                // If the module query fails, both lists stay empty, and the AO and AI handlers
                // then stop at their "select a channel" prompts.
                if (GetModuleInfo())
                {
                    // i runs from 1 to 4 and is used both as the slot number in the entry text
                    // and, minus one, as the ModuleInfo index.
                    for (int i = 1; i < 5; i++)
                    {
                        // Code 6 marks an AO module with two outputs. For example, slot 2 with
                        // code 6 adds "X2-1" and "X2-2", which the AO handlers later turn into PWM
                        // rows 2 and 3.
                        if (GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 6)
                        {
                            cbo_AO_Adjust.Items.Add("X" + i + "-" + "1");
                            cbo_AO_Adjust.Items.Add("X" + i + "-" + "2");
                        }
                        // Codes 4 and 5 both produce AI entries; cbo_AIadjust_SelectedIndexChanged
                        // later tells them apart as 4-20mA and PT100.
                        if (GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 4 || GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 5)
                        {
                            cbo_AIadjust.Items.Add("X" + i + "-" + "1");
                            cbo_AIadjust.Items.Add("X" + i + "-" + "2");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SelectCalibration():" + ex.ToString());
            }

        }


        /// <summary>
        /// Switches the device into or out of calibration mode. The button's own BackColor records
        /// which way the next click goes, and the tab handler reads the same colour.
        /// </summary>
        private void btn_EnterOrExit_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemp = "";
                // Only Transparent counts as "not calibrating"; any other colour takes the exit
                // branch.
                if (btn_EnterOrExit.BackColor == Color.Transparent)
                {
                    // In user mode a password dialog must succeed before calibration starts. In
                    // other modes the lists are prepared without asking.
                    if (GlobalClass.blUserModel)
                    {
                        FrmSwitchFactorOrUserModel frmSwitchFactorOrUserModel = new FrmSwitchFactorOrUserModel("sfereadjust");
                        frmSwitchFactorOrUserModel.ShowDialog();
                        if (frmSwitchFactorOrUserModel.blPassWord)
                        {
                            SelectCalibration();
                        }
                        else
                        {
                            // A refused password sends the user back to the first tab, and no
                            // calibration command is sent.
                            tp_SetUp.SelectedIndex = 0;
                            return;
                        }
                    }
                    else
                    {
                        SelectCalibration();
                    }
                    // Wiring mode 1 (3P3W, per the inline comment) cannot be calibrated.
                    // SelectCalibration has already run at this point, so its button hiding and
                    // channel lists stay in effect even when entry is refused.
                    switch (GlobalClass.clsJalvinor.ConnectionMode)//1-3P3W；2-3P4W；3-单相2线；4-直流2线
                    {
                        case 1:
                            MessageBox.Show(ini.ReadValue("Message", "CanNotCalibrateWithWiringModeOf3P3W"));
                            return;
                        default:
                            break;
                    }
                    // The UI changes only if the device confirms entry into calibration; on
                    // failure the button stays Transparent.
                    if (SharingFunction.SetEnterCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strTemp))
                    {
                        btn_EnterOrExit.Text = ini.ReadValue("Public", "ExitCalibration");
                        // Red is the flag that makes tp_SetUp_SelectedIndexChanged hold the user
                        // on tab 10.
                        btn_EnterOrExit.BackColor = Color.Red;
                        gb_InputSingleCalibration.Visible = true;
                        gb_AOCalibration.Visible = true;
                        gb_AICalibration.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show(ini.ReadValue("Message", "FailToEnterCalibration"));
                    }
                }
                else
                {
                    // Exiting also waits for device confirmation. If it fails, the button stays
                    // Red and the user stays locked on the calibration tab.
                    if (SharingFunction.SetExitCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strTemp))
                    {
                        btn_EnterOrExit.Text = ini.ReadValue("Public", "EnterCalibration");
                        btn_EnterOrExit.BackColor = Color.Transparent;
                        gb_InputSingleCalibration.Visible = false;
                        gb_AOCalibration.Visible = false;
                        gb_AICalibration.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(ini.ReadValue("Message", "FailToExitCalibration"));
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_EnterOrExit_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }



        #endregion

        #region 通讯设置
      
        /// <summary>
        /// WiFi选卡中加密模式切换
        /// </summary>
        private void WiFiEncryptionModeChanged(int iRow)
        {
            // Enables the WiFi password inputs to match the encryption mode chosen in column 0 of
            // the given row, and locks or unlocks cell (11, 0) with it.
            try
            {
                // The cell value is parsed as an integer. A null or non-numeric value throws and
                // is only logged, and any value other than 0, 1 or 2 changes nothing.
                switch (int.Parse(fpWiFi_Sheet1.Cells[iRow, 0].Value.ToString()))
                {
                    // Mode 2 disables both password inputs, locks cell 11 and greys its text.
                    case 2:
                        fpWiFi_Sheet1.Cells[11, 0].Locked = true;
                        fpWiFi_Sheet1.Cells[11, 0].ForeColor = SystemColors.ButtonShadow;
                        mtxt_WEPPW.Enabled = false;
                        mtxt_WAPPW.Enabled = false;
                        break;
                    // Mode 0 unlocks cell 11 and enables only the WEP password input.
                    case 0:
                        fpWiFi_Sheet1.Cells[11, 0].Locked = false;
                        fpWiFi_Sheet1.Cells[11, 0].ForeColor =Color.Black;
                        mtxt_WEPPW.Enabled = true;
                        mtxt_WAPPW.Enabled = false;
                        break;
                    // Mode 1 locks cell 11 and enables only the WAP password input.
                    case 1:
                        fpWiFi_Sheet1.Cells[11, 0].Locked = true;
                        fpWiFi_Sheet1.Cells[11, 0].ForeColor = SystemColors.ButtonShadow;
                        mtxt_WEPPW.Enabled = false;
                        mtxt_WAPPW.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:WiFiEncryptionModeChanged(int iRow):" + ex.ToString());
            }
        }

        #endregion

        #region fpWiFi


        /// <summary>
        /// Reacts only to combo changes in row 10, so WiFiEncryptionModeChanged is always called
        /// with row 10.
        /// </summary>
        private void fpWiFi_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            try
            {
                int iRow = e.Row;
                switch (iRow)
                {
                    case 10:
                        WiFiEncryptionModeChanged(e.Row);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpWiFi_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }


        #endregion

        #region 系统标定

        #region towAO

        /// <summary>
        /// Asks the device to store the current AO calibration for the selected channel entry and
        /// full-scale index, and reports success or failure.
        /// </summary>
        private void btn_AOSave_Click(object sender, EventArgs e)
        {
            try
            {
                string strMessage = "";
                // The channel entry text (for example "X1-2") and the full-scale index are passed
                // unchanged. Neither combo is checked for a selection first, so an empty text or
                // an index of -1 reaches the call as is.
                if (!Jalvinor.SetAOSaveCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, cbo_FullDegree.SelectedIndex, ref strMessage))
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSave") );
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// A single handler serves ten step buttons. The sender's Name picks a step of 1, 10, 100,
        /// 1000 or 10000, up or down; the value is changed in the text box and sent to the device
        /// straight away.
        /// </summary>
        private void btn_PlusOrAbatement_Click(object sender, EventArgs e)
        {
            try
            {
                // Both a channel and a full scale are required, because SetAOCalibration needs
                // both.
                if (cbo_AO_Adjust.SelectedItem == null)
                {
                    MessageBox.Show(ini.ReadValue("Message", "PleaseSelectAChannel"));
                    cbo_AO_Adjust.Focus();
                    return;
                }
                if (cbo_FullDegree.SelectedItem == null)
                {
                    MessageBox.Show(ini.ReadValue("Message", "PSAFullScaleFirstly"));
                    cbo_FullDegree.Focus();
                    return;
                }
                // The cast assumes every subscribed sender is a Button; any other sender throws
                // and is only logged.
                Button button = (Button)sender;
                bool blIsCalibrate = false;
                string strMessage = "";
                // blIsCalibrate stays false when a guard rejects the step or the name is not
                // recognised, and then nothing is sent.
                switch (button.Name)
                {
                    case "btn_Plus1":
                        // The Plus guards check only that the current value is below 99999. The
                        // result is padded to at least five digits, for example 00042 + 100 gives
                        // "00142".
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) + 1)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Plus2":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) + 10)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Plus3":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) + 100)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Plus4":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) + 1000)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Plus5":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) + 10000)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Abatement1":
                        // Each Abatement guard requires the value to be at least the step size, so
                        // the result is never negative: 00042 - 10 gives "00032", while 00005 - 10
                        // is skipped.
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 1)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) - 1)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Abatement2":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 10)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) - 10)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Abatement3":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 100)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) - 100)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Abatement4":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 1000)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) - 1000)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    case "btn_Abatement5":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 10000)
                        {
                            mtxt_AOCalibrationValue.Text = (Convert.ToString(int.Parse(mtxt_AOCalibrationValue.Text) - 10000)).PadLeft(5, '0');
                            blIsCalibrate = true;
                        }
                        break;
                    default:
                        break;
                }
                // Each accepted step sends the new value at once. The value is parsed back from
                // the text box, so a non-numeric entry throws and is only logged.
                if (blIsCalibrate)
                {
                    if (!Jalvinor.SetAOCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, int.Parse(mtxt_AOCalibrationValue.Text), cbo_FullDegree.SelectedIndex, ref strMessage))
                    {
                        MessageBox.Show(ini.ReadValue("Message", "CalibrationFails"));
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }


        }

        /// <summary>
        /// When a full scale is also selected, reads the channel's PWM table from the device and
        /// shows the value for the chosen channel entry and full scale.
        /// </summary>
        private void cbo_AO_Adjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If no full scale is chosen yet, nothing is read.
                // cbo_FullDegree_SelectedIndexChanged repeats this logic, so the fetch happens as
                // soon as both combos are set.
                if (cbo_FullDegree.SelectedItem != null)
                {
                    string strMessage = "";
                    if (Jalvinor.GetPMW(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, GlobalClass.clsJalvinor, ref strMessage))
                    {
                        // Splitting "X3-2" on 'X' and '-' gives "", "3" and "2", so element 1 is
                        // the slot and element 2 is the sub-index.
                        string[] strTemp = cbo_AO_Adjust.Text.Split('X', '-');
                        int iChannel = byte.Parse(strTemp[1]);
                        int iIndex = byte.Parse(strTemp[2]);
                        // Each slot has two PWM rows: row = (slot - 1) * 2 + sub - 1, so "X3-2"
                        // reads row 5 and "X1-1" reads row 0. The column is the full-scale index,
                        // and the value is zero-padded to five digits.
                        mtxt_AOCalibrationValue.Text = GlobalClass.clsJalvinor.PWM[(iChannel - 1) * 2 + iIndex - 1, cbo_FullDegree.SelectedIndex].ToString().PadLeft(5, '0');
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_AO_Adjust_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors cbo_AO_Adjust_SelectedIndexChanged: it needs a selected channel, re-reads PWM
        /// from the device and shows the entry for the new full scale.
        /// </summary>
        private void cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbo_AO_Adjust.SelectedItem != null)
                {
                    string strMessage = "";
                    if (Jalvinor.GetPMW(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, GlobalClass.clsJalvinor, ref strMessage))
                    {
                        string[] strTemp = cbo_AO_Adjust.Text.Split('X', '-');
                        int iChannel = byte.Parse(strTemp[1]);
                        int iIndex = byte.Parse(strTemp[2]);
                        mtxt_AOCalibrationValue.Text = GlobalClass.clsJalvinor.PWM[(iChannel - 1) * 2 + iIndex - 1, cbo_FullDegree.SelectedIndex].ToString().PadLeft(5, '0');
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        #endregion

        #region towAI

        /// <summary>
        /// Sets lbl_AIMode from the module code of the selected AI slot. btn_CalbrationAI_Click
        /// relies on that label text to pick the reference signal.
        /// </summary>
        private void cbo_AIadjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The entry text is parsed the same way as the AO entries; only the slot part is
                // used to index ModuleInfo.
                string[] strTemp = cbo_AIadjust.Text.Split('X', '-');
                int iChannel = byte.Parse(strTemp[1]);
                int iIndex = byte.Parse(strTemp[2]);
                // Code 4 is shown as a 4-20mA input and code 5 as PT100. Any other code clears the
                // label, and the calibration buttons then return without doing anything.
                if (GlobalClass.clsJalvinor.ModuleInfo[iChannel - 1] == 4)
                    lbl_AIMode.Text = "AI(4-20mA)";
                else if (GlobalClass.clsJalvinor.ModuleInfo[iChannel - 1] == 5)
                    lbl_AIMode.Text = "PT100";
                else
                    lbl_AIMode.Text = "";
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }


        /// <summary>
        /// Runs zero or full calibration of the selected AI channel. The user is first asked to
        /// connect the reference signal that matches lbl_AIMode.
        /// </summary>
        private void btn_CalbrationAI_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_AIadjust.SelectedItem == null)
                {
                    MessageBox.Show(ini.ReadValue("Message", "PleaseSelectAChannel"));
                    cbo_AIadjust.Focus();
                    return;
                }
                // Applies when the SelectedItem check above has passed but the displayed text is
                // still empty; in that case nothing happens.
                if (cbo_AIadjust.Text != "" && cbo_AIadjust.Text != null)
                {

                    Button button = (Button)sender;
                    string strMessage = "";
                    string strTemp = "";
                    switch (button.Name)
                    {
                        case "btn_CalbrationZero":
                            // Zero calibration uses 60Ω for PT100 and 4mA for 4-20mA. With any
                            // other label text the method returns silently.
                            if (lbl_AIMode.Text == "PT100")
                                strTemp = "60Ω";
                            else if (lbl_AIMode.Text == "AI(4-20mA)")
                                strTemp = "4mA";
                            else
                                return;
                            // The device command is sent only if the user confirms with OK; Cancel
                            // does nothing.
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n" + strTemp, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!Jalvinor.SetCalibrationZero(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AIadjust.Text, ref strMessage))
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                                }
                            }
                            break;
                        // Full calibration works the same way, using 300Ω for PT100 and 20mA for
                        // 4-20mA.
                        case "btn_CalibrationFull":
                            if (lbl_AIMode.Text == "PT100")
                                strTemp = "300Ω";
                            else if (lbl_AIMode.Text == "AI(4-20mA)")
                                strTemp = "20mA";
                            else
                                return;
                            if (DialogResult.OK == MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n" + strTemp, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!Jalvinor.SetCalibrationFull(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AIadjust.Text, ref strMessage))
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                                }
                                else
                                {
                                    MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_CalbrationAI_Click(object sender, EventArgs e):" + ex.ToString());
            }

        }
        #endregion

        #endregion

    }
}
