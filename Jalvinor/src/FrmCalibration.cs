/*
 * Drives a meter's calibration and reset screen. Every device call passes the connection settings
 * held in GlobalClass to SharingFunction or Jalvinor, and messages are read through the ini field.
 * FrmCalibration_Load must run first, because SetMultilanguage creates ini and every handler that
 * reports a message reads from it. btn_EnterOrExit_Click toggles calibration mode, using the
 * button's BackColor as the mode flag. On entry it calls SelectCalibration, which fills the analog
 * output and analog input channel lists from GlobalClass.clsJalvinor.ModuleInfo once GetModuleInfo
 * succeeds. The analog output handlers read and step a five-digit PWM value per channel and
 * full-scale index, the analog input handlers run zero and full steps chosen by module type, and
 * btn_Clear_Click sends one reset command per ticked box; most handlers catch exceptions and only
 * log them.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using BaseData;
using Language;

namespace Jalvinor
{
    public partial class FrmCalibration : Form
    {
        /// <summary>
        /// Created by SetMultilanguage during Load and read by every handler for message text;
        /// until Load has run it is null, so no handler that shows a message may run before the
        /// form has loaded.
        /// </summary>
        private Ini ini;
        /// <summary>
        /// Culture name handed to SharingFunction.ChangeFont and to the Ini constructor in
        /// SetMultilanguage; only the constructors set it.
        /// </summary>
        private string language;
        /// <summary>
        /// Takes the language from GlobalClass.strLanguage as it is at construction time.
        /// </summary>
        public FrmCalibration()
        {
            InitializeComponent();
            language = GlobalClass.strLanguage;
        }

        /// <summary>
        /// Lets the caller force the language: true selects "en-US", false selects "zh-CN",
        /// whatever GlobalClass.strLanguage holds.
        /// </summary>
        public FrmCalibration(bool language_EN)
        {
            InitializeComponent();
            if (language_EN)
            {
                language = "en-US";
            }
            else
            {
                language = "zh-CN";
            }

        }

        /// <summary>
        /// Shared handler for the six input-signal buttons; it switches on the sender's Name, so
        /// the case labels must stay identical to the Name values set in InitializeComponent. Steps
        /// 1 to 5 first ask the user to confirm that the test signal is connected and do nothing on
        /// Cancel; a failing call shows its own message while success stays silent. Only the save
        /// button skips the prompt and reports both outcomes.
        /// </summary>
        private void btn_SingleCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                string strCalibrationvalue = "";
                switch (btn.Name.ToString())
                {
                    #region 电流电压清零
                    case "btn_UIZero":
                        // The prompt appends a fixed signal description to the localized text;
                        // steps 1 to 3 share one suffix, while the Q and phase steps each use
                        // their own.
                        if ((System.Windows.Forms.DialogResult.OK == (System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question))))
                        {
                            if (!(SharingFunction.SetUIZeroCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue)))
                            {
                                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateVoltageOrCurrentToZero"));
                            }
                        }
                        break;
                    #endregion
                    #region 电流电压满度
                    case "btn_UIFull":
                        if ((System.Windows.Forms.DialogResult.OK == (MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question))))
                        {
                            if (!(SharingFunction.SetUIFullCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue)))
                            {
                                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateVoltageOrCurrentToFull"));
                            }
                        }
                        break;
                    #endregion
                    #region 
                    case "btn_PS":
                        if (System.Windows.Forms.DialogResult.OK == (System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/1.0", "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question)))
                        {
                            if (!SharingFunction.SetPSCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue))
                            {
                                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateTheCoefficientOfPS"));
                            }
                        }
                        break;
                    #endregion
                    #region 输入信号满度
                    case "btn_Q":
                        // This if has no braces, so the inner if is its whole body; break still
                        // runs after Cancel, the same as in the other cases.
                        if (System.Windows.Forms.DialogResult.OK == (System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/0.0L", "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question)))
                            if (!(SharingFunction.SetQCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue)))
                            {
                                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToCalibrateTheCoefficientOfQ"));
                            }
                        break;
                    #endregion
                    #region
                    case "btn_Phasic":
                        if (System.Windows.Forms.DialogResult.OK == (MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n380V/5A/0.5L", "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question)))
                        {
                            if (!SharingFunction.SetPhasicCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue))
                            {
                                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToCalibratePhase"));
                            }
                        }
                        break;
                    #endregion
                    #region 保存输入信号校准
                    case "btn_ACSave":
                        // Saving runs at once without a confirmation prompt, and both success and
                        // failure are reported.
                        if (!SharingFunction.SetSaveCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strCalibrationvalue))
                        {
                            System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast of sender to Button, only reaches the
                // log; the user sees no message.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs before the user can press any button, which is what lets every handler rely on ini
        /// being set by SetMultilanguage.
        /// </summary>
        private void FrmCalibration_Load(object sender, EventArgs e)
        {
            // The property is static, so this turns off the WinForms cross-thread access check for
            // every form in the process, not just this one.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Hiding the control box removes the title-bar buttons from this form.
            ControlBox = false;
            SetMultilanguage();

            // This runs after SetMultilanguage has already called ChangeFont with the language
            // field, and it uses GlobalClass.strLanguage instead; when the bool constructor chose
            // a different language, this is the later of the two calls.
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
        }

        /// <summary>
        /// Returns the result of Jalvinor.GetSystemInfo_M, which receives GlobalClass.clsJalvinor;
        /// SelectCalibration reads ModuleInfo from that object only after a true result. An
        /// exception is logged and turned into false, so callers see a single failure path.
        /// </summary>
        private bool GetModuleInfo()
        {
            try
            {
                string strParameterValue = "";
                if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref strParameterValue))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }

        #region 选取该版本中需要并存在的校准 门

        /// <summary>
        /// Rebuilds both channel lists from scratch, so entering calibration again does not
        /// duplicate items. Four slots, ModuleInfo[0] to [3], are named X1 to X4, and each matching
        /// slot adds two channels, -1 and -2. Example: ModuleInfo {6, 4, 0, 5} gives AO items X1-1,
        /// X1-2 and AI items X2-1, X2-2, X4-1, X4-2. When GetModuleInfo returns false, both lists
        /// stay empty.
        /// </summary>
        private void SelectCalibration()
        {
            try
            {
                //AI、PT100模式置空
                lbl_AIMode.Text = "";
                //清除下拉框数据
                cbo_AO_Adjust.Items.Clear();
                cbo_AIadjust.Items.Clear();
                if (GetModuleInfo())
                {
                    for (int i = 1; i < 5; i++)
                    {
                        // A value of 6 puts the slot's two channels into the analog output list.
                        if (GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 6)
                        {
                            cbo_AO_Adjust.Items.Add("X" + i + "-1");
                            cbo_AO_Adjust.Items.Add("X" + i + "-2");
                        }

                        // Values 4 and 5 both go to the analog input list;
                        // cbo_AIadjust_SelectedIndexChanged later tells them apart as AI(4-20mA)
                        // and PT100.
                        if ((GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 4) || (GlobalClass.clsJalvinor.ModuleInfo[i - 1] == 5))
                        {
                            cbo_AIadjust.Items.Add("X" + i + "-1");
                            cbo_AIadjust.Items.Add("X" + i + "-2");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SelectCalibration():" + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Shared by the ten step buttons: Plus and Abatement names ending in 1 to 5 step by 1, 10,
        /// 100, 1000 and 10000. A channel and a full-scale entry must both be chosen first, because
        /// both go into the device call. The shown value is parsed, stepped and written back
        /// zero-padded to five digits, which fits the box's MaxLength of 5; a step that would leave
        /// the range 0 to 99999 is refused and no call is made.
        /// </summary>
        private void btn_PlusOrAbatement_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_AO_Adjust.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "PleaseSelectAChannel"));
                    cbo_AO_Adjust.Focus();
                    return;
                }
                if (cbo_FullDegree.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "PSAFullScaleFirstly"));
                    cbo_FullDegree.Focus();
                    return;
                }
                Button btn = (Button)sender;
                bool blChange = false;
                string strReturn = "";
                switch (btn.Name)
                {
                    case "btn_Plus1":
                        // The bound below 99999 is the same as the value + 1 <= 99999 test used by
                        // the other plus steps.
                        if (int.Parse(mtxt_AOCalibrationValue.Text) < 99999)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) + 1).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Plus2":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) + 10 <= 99999)
                        {
                            // Example: 00995 plus 10 is 1005, padded to 01005; at 99995 the test
                            // 99995 + 10 <= 99999 fails, so nothing changes.
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) + 10).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Plus3":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) + 100 <= 99999)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) + 100).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Plus4":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) + 1000 <= 99999)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) + 1000).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Plus5":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) + 10000 <= 99999)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) + 10000).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    // 减
                    case "btn_Abatement1":
                        // Each minus step needs the value to be at least the step, so the result
                        // never drops below 00000; for example, 00050 minus 100 is refused.
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 1)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) - 1).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Abatement2":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 10)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) - 10).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Abatement3":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 100)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) - 100).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Abatement4":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 1000)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) - 1000).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                    case "btn_Abatement5":
                        if (int.Parse(mtxt_AOCalibrationValue.Text) >= 10000)
                        {
                            mtxt_AOCalibrationValue.Text = Convert.ToString(int.Parse((mtxt_AOCalibrationValue.Text)) - 10000).PadLeft(5, '0');
                            blChange = true;
                        }
                        break;
                }


                // Only a real change reaches the device. The call sends the channel text, the new
                // number, and the full-scale index 0 to 3 in the item order 1mA, 4mA, 12mA, 20mA.
                // If the call fails, the box still shows the stepped value. Persisting is a
                // separate call, made by btn_AOSave_Click.
                if (blChange)
                {
                    if (!(Jalvinor.SetAOCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, int.Parse(mtxt_AOCalibrationValue.Text), cbo_FullDegree.SelectedIndex, ref strReturn)))
                    {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "CalibrationFails"));
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads the stored PWM for the chosen channel at the chosen full scale, but only when a
        /// full scale is also selected; cbo_FullDegree_SelectedIndexChanged does the same from the
        /// other side, so whichever of the two is set last triggers the read.
        /// </summary>
        private void cbo_AO_Adjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //获取PWM
                if (cbo_FullDegree.SelectedItem != null)
                {
                    string strPWM = "";
                    if (Jalvinor.GetPMW(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, GlobalClass.clsJalvinor, ref strPWM))
                    {
                        // Splitting "X2-1" on 'X' and '-' gives "", "2", "1", so element 1 is the
                        // module and element 2 the channel.
                        string[] strAOAdjust = cbo_AO_Adjust.Text.Split('X', '-');
                        byte bytModuleNo = byte.Parse(strAOAdjust[1]);
                        byte bytChannelNo = byte.Parse(strAOAdjust[2]);
                        // Row 2 * module + channel - 3 numbers the channels in list order: X1-1 is
                        // 0, X1-2 is 1, X2-1 is 2, up to X4-2 as 7; the column is the full-scale
                        // index. If GetPMW returns false, the box keeps its previous value.
                        mtxt_AOCalibrationValue.Text = GlobalClass.clsJalvinor.PWM[2 * bytModuleNo + bytChannelNo - 3, cbo_FullDegree.SelectedIndex].ToString().PadLeft(5, '0');
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_AO_Adjust_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Same read as the channel handler, triggered when the full scale changes while a channel
        /// is already selected.
        /// </summary>
        private void cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //获取PWM
                if (cbo_AO_Adjust.SelectedItem != null)
                {
                    string strPWM = "";
                    if (Jalvinor.GetPMW(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, GlobalClass.clsJalvinor, ref strPWM))
                    {
                        string[] strAOAdjust = cbo_AO_Adjust.Text.Split('X', '-');
                        byte bytModuleNo = byte.Parse(strAOAdjust[1]);
                        byte bytChannelNo = byte.Parse(strAOAdjust[2]);
                        mtxt_AOCalibrationValue.Text = GlobalClass.clsJalvinor.PWM[2 * bytModuleNo + bytChannelNo - 3, cbo_FullDegree.SelectedIndex].ToString().PadLeft(5, '0');

                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Persists the AO calibration for the current channel text and full-scale index. No
        /// selection check runs here, so an empty channel text or a SelectedIndex of -1 is passed
        /// on as is, and the outcome depends on SetAOSaveCalibration.
        /// </summary>
        private void btn_AOSave_Click(object sender, EventArgs e)
        {
            try
            {
                string strReturn = "";
                if (!Jalvinor.SetAOSaveCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AO_Adjust.Text, cbo_FullDegree.SelectedIndex, ref strReturn))
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                }


            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());
            }

        }

        private void cbo_AIadjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //获取AI模式，AI（4-20）或者PT100
                string[] strAOAdjust = cbo_AIadjust.Text.Split('X', '-');
                // Example: "X3-2" yields module 3, so the mode comes from ModuleInfo[2].
                byte bytModuleNo = byte.Parse(strAOAdjust[1]);
                byte bytChannelNo = byte.Parse(strAOAdjust[2]);
                // These label strings are compared verbatim in btn_CalbrationAI_Click to choose
                // the prompt, so the two methods must change together.
                if (GlobalClass.clsJalvinor.ModuleInfo[bytModuleNo - 1] == 4)
                {
                    lbl_AIMode.Text = "AI(4-20mA)";
                }
                else if (GlobalClass.clsJalvinor.ModuleInfo[bytModuleNo - 1] == 5)
                {
                    lbl_AIMode.Text = "PT100";
                }
                else
                {
                    // Any other type leaves the label empty, which makes the zero and full buttons
                    // return without a prompt.
                    lbl_AIMode.Text = "";
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix400:cbo_FullDegree_SelectedIndexChanged(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Handles both AI steps. The button Name picks zero or full, and lbl_AIMode picks the
        /// reference signal named in the prompt: PT100 uses 60Ω then 300Ω, and AI(4-20mA) uses 4mA
        /// then 20mA. Each step asks for confirmation, sends one call for the channel text, and
        /// reports both success and failure.
        /// </summary>
        private void btn_CalbrationAI_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_AIadjust.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "PleaseSelectAChannel"));
                    cbo_AIadjust.Focus();
                    return;
                }
                if ((cbo_AIadjust.Text != null) && (cbo_AIadjust.Text != ""))
                {
                    Button btn = (Button)sender;
                    string strCalibrationinfo = "";
                    string strCalibrationmsg = "";
                    switch (btn.Name)
                    {
                        case "btn_CalbrationZero":
                            if (lbl_AIMode.Text == "PT100")
                            {
                                strCalibrationmsg = "60Ω";
                            }
                            else if (lbl_AIMode.Text == "AI(4-20mA)")
                            {
                                strCalibrationmsg = "4mA";
                            }
                            else
                            {
                                // An unknown mode returns before any prompt or device call.
                                return;
                            }
                            if ((System.Windows.Forms.DialogResult.OK == (MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n" + strCalibrationmsg, "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question))))
                            {
                                if (!(Jalvinor.SetCalibrationZero(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AIadjust.Text, ref strCalibrationinfo)))
                                {
                                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
                                }
                            }
                            break;
                        case "btn_CalibrationFull":
                            if (lbl_AIMode.Text == "PT100")
                            {
                                strCalibrationmsg = "300Ω";
                            }
                            else if (lbl_AIMode.Text == "AI(4-20mA)")
                            {
                                strCalibrationmsg = "20mA";
                            }
                            else
                            {
                                return;
                            }
                            if ((System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "ConnectWithCalibrationSingal") + "\r\n" + strCalibrationmsg, "", (System.Windows.Forms.MessageBoxButtons.OKCancel), System.Windows.Forms.MessageBoxIcon.Question)))
                            {
                                if (!Jalvinor.SetCalibrationFull(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, cbo_AIadjust.Text, ref strCalibrationinfo))
                                {
                                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToSave"));
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "SaveSuccessfully"));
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

        /// <summary>
        /// Collects one reset code per ticked box, from 1 for chk_Epq to 9 for chk_RVC in the order
        /// tested here, then sends one SetClear per code. btn_Clear is hidden while the commands
        /// run so it cannot be pressed again, and the finally block shows it again whatever
        /// happens. With nothing ticked, no call is made and the success message appears.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                string strMsg = "";
                bool blCleared = true;
                // The ArrayList holds the codes boxed as int; the loop unboxes each one with a
                // cast.
                ArrayList arrClearPara = new ArrayList();
                if (chk_Epq.Checked)
                {
                    arrClearPara.Add(1);
                }
                if (chk_Demand.Checked)
                {
                    arrClearPara.Add(2);
                }
                if (chk_Max.Checked)
                {
                    arrClearPara.Add(3);
                }
                if (chk_Event.Checked)
                {
                    arrClearPara.Add(4);
                }
                if (chk_Count.Checked)
                {
                    arrClearPara.Add(5);
                }
                if (chk_Timing.Checked)
                {
                    arrClearPara.Add(6);
                }
                if (chk_Record.Checked)
                {
                    arrClearPara.Add(7);
                }
                if (chk_LoadCruve.Checked)
                {
                    arrClearPara.Add(8);
                }
                if (chk_RVC.Checked)
                {
                    arrClearPara.Add(9);
                }
                btn_Clear.Visible = false;
                //执行复位
                for (int i = 0; i < arrClearPara.Count; i++)
                {
                    // A failing code marks the whole reset as failed but does not stop the loop,
                    // so the later codes are still sent; the first argument is always 0.
                    if (!Jalvinor.SetClear(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, 0, (int)arrClearPara[i], ref strMsg))
                    {
                        blCleared = false;
                    }
                    // Enabling follows the loop position i, not the code: after the third command,
                    // the first three boxes are enabled, whichever codes were queued.
                    switch (i)
                    {
                        case 0:
                            chk_Epq.Enabled = true;
                            break;
                        case 1:
                            chk_Epq.Enabled = chk_Demand.Enabled = true;
                            break;
                        case 2:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = true;
                            break;
                        case 3:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = true;
                            break;
                        case 4:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = true;
                            break;
                        case 5:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = chk_Timing.Enabled = true;
                            break;
                        case 6:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = chk_Timing.Enabled = chk_Record.Enabled = true;
                            break;
                        case 7:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = chk_Timing.Enabled = chk_Record.Enabled
                                = chk_LoadCruve.Enabled = true;
                            break;
                        case 8:
                            chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = chk_Timing.Enabled = chk_Record.Enabled
                                = chk_LoadCruve.Enabled = chk_RVC.Enabled = true;
                            break;
                    }
                    // Waits 60 ms after each command on the UI thread; nine codes block the form
                    // for about 540 ms plus the time of the calls themselves.
                    Thread.Sleep(60);
                }

                // The success message follows the loop only when every SetClear call reported
                // success. A rejected command or an exception leads to the failure message.
                if (blCleared)
                {
                    MessageBox.Show(ini.ReadValue("Message", "ResetSuccessfully"));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToReset"));
                }
            }
            catch (Exception ex)
            {
                // An exception from a call or a cast stops the rest of the loop, is logged, and
                // the user gets the failure message.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_Clear_Click(object sender, EventArgs e):" + ex.ToString());
                System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToReset"));
            }
            finally
            {
                chk_Epq.Enabled = chk_Demand.Enabled = chk_Max.Enabled = chk_Event.Enabled = chk_Count.Enabled = chk_Timing.Enabled = chk_Record.Enabled
                    = chk_LoadCruve.Enabled = true;
                btn_Clear.Visible = true;
            }
        }

        #region 修改界面语言

        /// <summary>
        /// Creates the Ini reader for the language field and fills the captions from it; because
        /// Load calls this, it is what makes ini non-null for every handler. The signal
        /// descriptions in the step buttons are appended as fixed text, not read from the file.
        /// </summary>
        private void SetMultilanguage()
        {
            SharingFunction.ChangeFont(language, this);

            ini = new Ini(language);
            this.Text = ini.ReadValue("Public", "Calibration");

            gb_InputSingleCalibration.Text = ini.ReadValue("Calibration", "Input");
            // The prefixes "1." to "5." are added in code and give the order of the input-signal
            // steps.
            btn_UIZero.Text = "1." + ini.ReadValue("Calibration", "ClearCoefficient") + "(380V/5A 0°)";
            btn_UIFull.Text = "2." + ini.ReadValue("Calibration", "UICalibration") + "(380V/5A 0°)";
            btn_PS.Text = "3." + ini.ReadValue("Calibration", "PSCoefficient") + "(380V/5A 0°)";
            btn_Q.Text = "4." + ini.ReadValue("Calibration", "QCoefficient") + "(380V/5A 90°)";
            btn_Phasic.Text = "5." + ini.ReadValue("Calibration", "Phase") + "(380V/5A 60°)";
            btn_ACSave.Text = ini.ReadValue("Calibration", "InputSave");

            gb_AOCalibration.Text = ini.ReadValue("Calibration", "AnalogOutput");
            lbl_CalibrationNo.Text = ini.ReadValue("Calibration", "CalibrationNo");
            lbl_FullScale.Text = ini.ReadValue("Calibration", "FullScale");
            btn_AOSave.Text = ini.ReadValue("Calibration", "AnalogOutputSave");

            gb_AICalibration.Text = ini.ReadValue("Calibration", "AnalogInput");
            lbl_AICalibrationNo.Text = ini.ReadValue("Calibration", "CalibrationNo");
            btn_CalbrationZero.Text = ini.ReadValue("Calibration", "InputZero");
            btn_CalibrationFull.Text = ini.ReadValue("Calibration", "InputRated");

            // The reset group and its button read the same key, so both always show the same text.
            groupBox1.Text = ini.ReadValue("Public", "OFF2");
            groupBox2.Text = ini.ReadValue("Public", "Calibration");        //校准组更改
            btn_Clear.Text = ini.ReadValue("Public", "OFF2");

            lbl_Password.Text = ini.ReadValue("Main", "Password");
            chk_Epq.Text = ini.ReadValue("Public", "EE");
            chk_Demand.Text = ini.ReadValue("Public", "Demand");
            chk_Max.Text = ini.ReadValue("Public", "ExtreNum");
            chk_Event.Text = ini.ReadValue("Public", "SystemLog");
            chk_Count.Text = ini.ReadValue("Public", "SOE");
            chk_Timing.Text = ini.ReadValue("Public", "AlarmRecord");
            chk_Record.Text = ini.ReadValue("Public", "PulseCNT");
            chk_LoadCruve.Text = ini.ReadValue("Public", "Loadcurve");
            chk_RVC.Text = ini.ReadValue("Public", "RVC");

            btn_EnterOrExit.Text = ini.ReadValue("Public", "EnterCalibration");
            // This text is read from the "torterix700" section, not "Public".
            chk_All.Text = ini.ReadValue("torterix700", "RstAll");
        }

        #endregion





        /// <summary>
        /// Toggles calibration mode. BackColor is the state flag, Transparent meaning out and Red
        /// meaning in, so any other code that changes that color changes which branch runs.
        /// Entering needs the password dialog in user mode, a fresh channel list, the wiring-mode
        /// check and a successful SetEnterCalibration before the three calibration groups are
        /// shown. Leaving sends SetExitCalibration and hides the groups only on success, so a
        /// failed exit keeps the form in calibration mode.
        /// </summary>
        private void btn_EnterOrExit_Click(object sender, EventArgs e)
        {
            try
            {
                string strMsg = "";
                if (btn_EnterOrExit.BackColor == Color.Transparent)
                {
                    if (GlobalClass.blUserModel)
                    {
                        // The dialog is built with a fixed string argument and shown modally; only
                        // its blPassWord result is read afterwards.
                        FrmSwitchFactorOrUserModel switchModel = new FrmSwitchFactorOrUserModel("sfereadjust");
                        switchModel.ShowDialog();
                        if (switchModel.blPassWord)
                        {
                            //输入密码后
                            SelectCalibration();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        //工厂模式直接进入界面
                        SelectCalibration();
                    }

                   

                    //接线方式为三相三线时不能校准
                    int conmod = GlobalClass.clsJalvinor.ConnectionMode;
                    // ConnectionMode is read after SelectCalibration has run, so the channel lists
                    // stay filled even when entry is refused here.
                    if (conmod == 1)
                    {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "CanNotCalibrateWithWiringModeOf3P3W"));
                        return;
                    }
                    if (SharingFunction.SetEnterCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strMsg))
                    {

                        // Text and color change together, so the next click takes the exit branch.
                        btn_EnterOrExit.Text = ini.ReadValue("Public", "ExitCalibration");
                        btn_EnterOrExit.BackColor = Color.Red;
                        gb_InputSingleCalibration.Visible = true;
                        gb_AOCalibration.Visible = true;
                        gb_AICalibration.Visible = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToEnterCalibration"));
                    }
                }
                else
                {
                    if (SharingFunction.SetExitCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref strMsg))
                    {
                        btn_EnterOrExit.Text = ini.ReadValue("Public", "EnterCalibration");
                        btn_EnterOrExit.BackColor = Color.Transparent;
                        gb_InputSingleCalibration.Visible = false;
                        gb_AOCalibration.Visible = false;
                        gb_AICalibration.Visible = false;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ini.ReadValue("Message", "FailToExitCalibration"));
                    }
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_EnterOrExit_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// Each repaint of panel1 makes btn_EnterOrExit visible again.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            btn_EnterOrExit.Visible = true;
        }

        /// <summary>
        /// Copies chk_All's state to all nine boxes, so unchecking it also clears boxes that were
        /// ticked by hand.
        /// </summary>
        private void chk_All_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_All.Checked)
            {
                chk_Epq.Checked = true;
                chk_Demand.Checked = true;
                chk_Max.Checked = true;
                chk_Event.Checked = true;
                chk_Count.Checked = true;
                chk_Timing.Checked = true;
                chk_Record.Checked = true;
                chk_LoadCruve.Checked = true;
                chk_RVC.Checked = true;

            }
            else
            {
                chk_Epq.Checked = false;
                chk_Demand.Checked = false;
                chk_Max.Checked = false;
                chk_Event.Checked = false;
                chk_Count.Checked = false;
                chk_Timing.Checked = false;
                chk_Record.Checked = false;
                chk_LoadCruve.Checked = false;
                chk_RVC.Checked = false;
            }
        }

        

    }
}
