/*
 * Holds the device setup window, whose tabs group meter settings: system, signal input, tariffs,
 * power quality, analog and digital I/O, demand, history recording and communication links.
 * Pressing Send reads the Name of the selected top-level tab and calls the one setter for that
 * page. The communication page has its own inner tab control, so its setter is chosen from the
 * inner tab's Name as well. Any exception raised during a send is logged, and a localized failure
 * message is read from the ini object under the "Message" section.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseData;
using FarPoint.Win.Spread;
using Language;
using IPAddressControlLib;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// Source of the localized text for the user-facing failure dialog, looked up by section
        /// and key through ReadValue.
        /// </summary>
        private Ini ini;
        /// <summary>
        /// Reference back to the main window; only the one-argument constructor assigns it, so it
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private FrmMain frmmain;
        /// <summary>
        /// Top-level tab control whose selected page Name picks the setter in btn_Send_Click;
        /// renaming a page makes its case stop matching, and Send then does nothing for that page
        /// without any message.
        /// </summary>
        private TabControl tp_SetUp;
        private TabPage tp_System;
        private FpSpread fpSystem;
        private SheetView fpSystem_Sheet1;
        private Button btn_down;
        private CheckBox chk_RI5x0;
        private Button btn_DisModify;
        private Button btn_EnModify;
        private TabPage tp_SignalInput;
        private ComboBox cbo_F;
        private Label lbl_F;
        private ComboBox cbo_ConnectionMode;
        private Label lbl_ConnectionMode;
        private FpSpread fpSignalInput;
        private SheetView fpSignalInput_Sheet1;
        private TabPage tp_Quality;
        private FpSpread fpLimit;
        private SheetView fpLimit_Sheet1;
        private CheckBox chk_GZLB_Enable;
        private CheckBox chk_U_Enable;
        private FpSpread fpPGQ;
        private SheetView fpPGQ_Sheet1;
        private FpSpread fpUpDown;
        private SheetView fpUpDown_Sheet1;
        private TabPage tp_Epq;
        private Label lbl_RateType;
        private ComboBox cbo_RateType;
        private GroupBox groupBox2;
        private Label label3;
        private NumericUpDown nud_day;
        private Label lbl_hour;
        private Label lbl_ReadTime;
        private Label lbl_day;
        private NumericUpDown nud_hour;
        private GroupBox gb_RateHoliday;
        private ListBox lst_RateHoliday_Public;
        private RadioButton rdo_RateHoliday_Fixed;
        private ListBox lst_RateHoliday_Adjust;
        private RadioButton rdo_RateHoliday_Adjust;
        private System.Windows.Forms.Button btn_RateHoliday;
        private DateTimePicker dtp_RateHoliday;
        /// <summary>
        /// Inner tab control on the tariff page; btn_Send_Click does not look at its selection, so
        /// SetNewExpenseRate runs whichever of its tariff tabs is showing.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tp_day_tari;
        private FpSpread fpExpenseRate;
        private SheetView fpExpenseRate_Sheet1;
        private TabPage tp_week_tari;
        private FpSpread fp_WeekTariffs;
        private SheetView fp_WeekTariffs_Sheet1;
        private TabPage tp_month_tari;
        private FpSpread fp_MonthTariffs;
        private SheetView fp_MonthTariffs_Sheet1;
        private TabPage tp_AO;
        private FpSpread fpAO;
        private SheetView fpAO_Sheet1;
        private TabPage tp_DI;
        private Label label1;
        private NumericUpDown nud_DIDelay;
        private Label lbl_didelay;
        private FpSpread fpDI;
        private SheetView fpDI_Sheet1;
        private TabPage tp_DO;
        private Label lblH10;
        private Label lblB10;
        private Label lblH9;
        private Label lblB9;
        private Label lblH8;
        private Label lblB8;
        private Label lblH7;
        private Label lblB7;
        private Label lblH6;
        private Label lblB6;
        private Label lblH5;
        private Label lblB5;
        private Label lblH4;
        private Label lblB4;
        private Label lblH3;
        private Label lblB3;
        private Label lblH2;
        private Label lblB2;
        private Label lblH1;
        private Label lblB1;
        private FpSpread fpDO;
        private SheetView fpDO_Sheet1;
        private TabPage tp_HistoryRecordPara;
        private FpSpread fpSpread1;
        private SheetView fpSpread1_Sheet1;
        private NumericUpDown numericUpDown1;
        private Label lbl_SaveInterval;
        private FpSpread fpHistorySaveType;
        private SheetView fpHistorySaveType_Sheet1;
        private TabPage tp_CommSetting;
        /// <summary>
        /// Inner tab control read only when the top-level page is "tp_CommSetting"; its selected
        /// tab Name picks one of the seven communication setters.
        /// </summary>
        private TabControl tc_CommSetting;
        private TabPage tp_SerialPort;
        private FpSpread fpSerialPort;
        private SheetView fpSerialPort_Sheet1;
        private TabPage tp_TCPIP;
        private System.Windows.Forms.MaskedTextBox mtxt_MACAddress;
        private IPAddressControl mtxt_Gateway;
        private IPAddressControl mtxt_SubnetMask;
        private IPAddressControl mtxt_RemoteIP;
        private IPAddressControl mtxt_LocalIP;
        private FpSpread fpTCPIP;
        private SheetView fpTCPIP_Sheet1;
        private TabPage tp_WiFi;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_WAPPW;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_WEPPW;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_SSID;
        private System.Windows.Forms.MaskedTextBox mtxt_MACAddress_Wifi;
        private IPAddressControl mtxt_Gateway_Wifi;
        private IPAddressControl mtxt_SubnetMask_Wifi;
        private IPAddressControl mtxt_RemoteIP_Wifi;
        private IPAddressControl mtxt_LocalIP_Wifi;
        private FpSpread fpWiFi;
        private SheetView fpWiFi_Sheet1;
        private TabPage tp_GPRS;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_Password;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_APN_UserName;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_APN_UserCode;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_ANP;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_UserCode;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_CompanyName;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_HertTime;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_UserNumber3;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_DomainName;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_AdminPW;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_UserNumber2;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_UserNumber1;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_GPRS_ServiceCenter;
        private IPAddressControl mtxt_LocalIP_GPRS;
        private FpSpread fpGPRS;
        private SheetView fpGPRS_Sheet1;
        private TabPage tp_DP;
        private FpSpread fpDP;
        private SheetView fpDP_Sheet1;
        private TabPage tp_MBUS;
        private TextBoxOnlyIntOrLetter.MaskedTextBox maskedTextBox3;
        private TextBoxOnlyIntOrLetter.MaskedTextBox maskedTextBox1;
        private FpSpread fpSpread2;
        private SheetView fpSpread2_Sheet1;
        private TabPage tp_BACMSTP;
        private FpSpread fpSpread3;
        private SheetView sheetView1;
        private TabPage tp_Calibration;
        private GroupBox groupBox1;
        private CheckBox chk_LoadCruve;
        private CheckBox chk_Record;
        private CheckBox chk_Timing;
        private CheckBox chk_Count;
        private CheckBox chk_Event;
        private CheckBox chk_Max;
        private CheckBox chk_Demand;
        private CheckBox chk_Epq;
        private Button btn_Clear;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_PassWord;
        private Label lbl_Password;
        private GroupBox gb_AOCalibration;
        private Button btn_AOSave;
        private Label lbl_CalibrationNo;
        private Label lbl_FullScale;
        private ComboBox cbo_AO_Adjust;
        private ComboBox cbo_FullDegree;
        private Button btn_Abatement1;
        private Button btn_Abatement2;
        private Button btn_Plus1;
        private Button btn_Abatement3;
        private Button btn_Plus2;
        private Button btn_Abatement5;
        private Button btn_Abatement4;
        private Button btn_Plus3;
        private Button btn_Plus5;
        private Button btn_Plus4;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_AOCalibrationValue;
        private GroupBox gb_AICalibration;
        private Button btn_CalibrationFull;
        private Button btn_CalbrationZero;
        private Label lbl_AIMode;
        private Label lbl_AICalibrationNo;
        private ComboBox cbo_AIadjust;
        private GroupBox gb_InputSingleCalibration;
        private Button btn_ACSave;
        private Button btn_PS;
        private Button btn_Phasic;
        private Button btn_Q;
        private Button btn_I;
        private Button btn_UIFull;
        private Button btn_UIZero;
        private TabPage tp_Demand;
        private FpSpread fpDemand;
        private SheetView sheetView2;
        private ComboBox cbo_I;
        private Button btn_Send;
        private Button btn_Receive;
        private Timer timer_GetDOStatus;
        private GroupBox groupBox3;
        private bool blGetDOStatus = false;
        private Button btn_EnterOrExit;
        private IContainer components = null;
        private Button btn_ShowDeviceInfo;
        private Button btn_Open;
        private Button btn_Default;
        private Button btn_SaveAs;
        private TabPage tp_Holiday;
        private FpSpread fp_ExpenserateHoliday;
        private SheetView fp_ExpenserateHoliday_Sheet1;
        private Label label2;
        private FpSpread fp_RVC;
        private SheetView fp_RVC_Sheet1;
        private Label label4;
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Builds the controls only; frmmain is left null, so code that needs the main window must
        /// use the other constructor.
        /// </summary>
        public FrmSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls and keeps the caller so the form can reach the main window later.
        /// </summary>
        public FrmSetup(FrmMain frm)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so anything run during control creation still
            // sees frmmain as null.
            frmmain = frm;
        }

        /// <summary>
        /// Sends the settings of the visible page to the device by calling the matching Set method.
        /// Only one page, or one communication sub-page, is sent per click; the other pages' edits
        /// are not written until their own tab is selected and Send is pressed again.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            // Any exception from a setter is caught here so a failed write never closes the form;
            // the error is logged and shown to the user in a dialog.
            try
            {
                // Indexes TabPages with SelectedIndex, which gives the same page as SelectedTab;
                // if no page is selected the index is -1, the indexer throws, and the catch below
                // reports it as a failed setting.
                switch (tp_SetUp.TabPages[tp_SetUp.SelectedIndex].Name)
                {
                    // The system page makes two writes in order: daylight-saving first, then the
                    // copy date; if SetDST throws, SetCopyDate is skipped and only the failure
                    // message appears.
                    case "tp_System":
                        SetDST();
                        SetCopyDate();
                        break;
                    case "tp_SignalInput":
                        SetSignalInput();
                        break;
                    // One setter covers the whole tariff page, whichever of the day, week or month
                    // tariff tabs is in front.
                    case "tp_Epq":
                        SetNewExpenseRate();
                        break;
                    case "tp_Quality":
                        SetPowerQuality();
                        break;
                    case "tp_AO":
                        SetAO();
                        break;
                    case "tp_DI":
                        SetDI();
                        break;
                    case "tp_DO":
                        SetDO();
                        break;
                    // Demand settings have their own top-level page and setter, separate from the
                    // power-quality page above.
                    case "tp_Demand":
                        SetDemand();
                        break;
                    case "tp_HistoryRecordPara":
                        SetHistorySaveType();
                        break;
                    // The communication page does nothing by itself; the inner tab control decides
                    // what is sent.
                    case "tp_CommSetting":
                        // SelectedTab is null when the inner control has no selection, so reading
                        // Name throws and the catch below shows the failure message.
                        switch (tc_CommSetting.SelectedTab.Name)
                        {
                            // Case strings must match the designer Names of the inner tabs
                            // exactly; there is no default branch, so an unmatched tab sends
                            // nothing and shows nothing.
                            case "tp_SerialPort":
                                SetCommParameter();
                                break;
                            case "tp_TCPIP":
                                SetTCPIP();
                                break;
                            case "tp_WiFi":
                                SetWiFi();
                                break;
                            case "tp_GPRS":
                                SetGPRS();
                                break;
                            case "tp_DP":
                                SetDPParameter();
                                break;
                            // MBUS and BACnet MS/TP each have a separate setter, just like serial,
                            // TCP/IP, WiFi, GPRS and DP.
                            case "tp_MBUS":
                                SetMBUS();
                                break;
                            case "tp_BACMSTP":
                                SetBAC();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Writes the full exception text, stack trace included, to the log;
                // GlobalClass.blWriteLog is passed in so WriteLog can tell whether logging is on.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_Send_Click(object sender, EventArgs e):" + ex.ToString());
                // Shows the text stored under key "FailToSetting" in the "Message" section, so the
                // dialog follows the loaded language file instead of a fixed string.
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
            }
        }
    }
}
