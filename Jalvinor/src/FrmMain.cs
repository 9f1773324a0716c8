/*
 * Main MDI window that reads the configuration on load, then either opens the Modbus TCP link or,
 * for any other connection type, keeps the IP aside and blanks it. It then applies the font and
 * menu texts from the language file and opens the real-time page. Menu items show one child page
 * at a time through ShowPage. Closing the window clears the polling flag and closes both links.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvinor
{
    /// <summary>
    /// 主窗体：读配置、打开通讯链路，菜单打开各页面
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Language file reader, created anew on each SetMultiLanguage call so the menu follows the
        /// current language.
        /// </summary>
        Language.Ini ini;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmi_Measuring;
        private ToolStripMenuItem tsmi_Setting;
        private ToolStripMenuItem tsmi_Calibration;
        private ToolStripMenuItem tsmi_Record;
        private ToolStripMenuItem tsmi_Model;
        private ToolStripMenuItem tsmi_Help;
        /// <summary>
        /// 当前页面（一次一个）；实时页面只建一次，切换时隐藏，其轮询线程一直运行到主窗体关闭
        /// </summary>
        private Form frmPage;
        /// <summary>
        /// Real-time page, created on the first Measuring click and then reused; ShowPage only
        /// hides it, so it is never rebuilt.
        /// </summary>
        private FrmTorterix700Show frmShow;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // A failure in reading the config or opening TCP is shown and logged, but loading
            // still goes on to fonts, texts and the first page.
            try
            {
                GlobalClass.ReadConfig();
                // 串口模式时IP为空，SharingFunction据此选串口
                if (GlobalClass.strConnType != "TCP")
                {
                    GlobalClass.strIPbakup = GlobalClass.strIP;
                    GlobalClass.strIP = "";
                }
                else if (!GlobalClass.mdbsTcpIP.Open(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.iTimeOut))
                {
                    // Opening failed, so the link's status text is shown and the program runs on
                    // without a TCP connection.
                    MessageBox.Show(GlobalClass.mdbsTcpIP.modbusStatus);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:FrmMain_Load(object sender, EventArgs e):" + ex.ToString());
            }
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            SetMultiLanguage();
            tsmi_Measuring.PerformClick();
        }

        /// <summary>
        /// 修改语言
        /// </summary>
        private void SetMultiLanguage()
        {
            ini = new Language.Ini(GlobalClass.strLanguage);
            this.Text = GlobalClass.MeterType;
            tsmi_Measuring.Text = ini.ReadValue("Main", "Measuring");
            tsmi_Setting.Text = ini.ReadValue("Main", "Setting");
            tsmi_Calibration.Text = ini.ReadValue("Public", "Calibration");
            tsmi_Record.Text = ini.ReadValue("Main", "Record");
            tsmi_Model.Text = ini.ReadValue("Main", GlobalClass.blUserModel ? "FactoryModel" : "UserModel");
            tsmi_Help.Text = ini.ReadValue("Main", "Helpp");
        }

        /// <summary>
        /// 打开页面，关闭前一页面
        /// </summary>
        private void ShowPage(Form frm)
        {
            // Any page other than the real-time page is closed; on the first call frmPage is null
            // and nothing is hidden or closed. Choosing the real-time page while it is current
            // hides it and then shows it again below.
            if (frmPage == frmShow && frmPage != null)
                frmPage.Hide();
            else if (frmPage != null)
                frmPage.Close();
            frmPage = frm;
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = Point.Empty;
            // The window only grows: a 1000×700 page with a 25-pixel menu needs at least 1004×729,
            // so a 1014×730 client area stays as it is.
            frm.Show();
            // 主窗体放得下页面
            ClientSize = new Size(Math.Max(ClientSize.Width, frm.Width + 4), Math.Max(ClientSize.Height, frm.Height + menuStrip1.Height + 4));
        }

        private void tsmi_Page_Click(object sender, EventArgs e)
        {
            try
            {
                // All four page items share this handler and are told apart by sender; a failure
                // is only logged, with no message to the user.
                if (sender == tsmi_Measuring)
                {
                    if (frmShow == null)
                        frmShow = new FrmTorterix700Show();
                    ShowPage(frmShow);
                }
                else if (sender == tsmi_Setting)
                    ShowPage(new FrmSetup(this));
                else if (sender == tsmi_Calibration)
                    ShowPage(new FrmCalibration(GlobalClass.strLanguage == "en-US"));
                else if (sender == tsmi_Record)
                    ShowPage(new FrmETorterixQualification_2(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.strAddress));
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:tsmi_Page_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        private void tsmi_Help_Click(object sender, EventArgs e)
        {
            new FrmHelp(GlobalClass.strLanguage == "en-US").ShowDialog(this);
        }

        /// <summary>
        /// 用户模式与工厂模式切换：进入工厂模式需密码
        /// </summary>
        private void tsmi_Model_Click(object sender, EventArgs e)
        {
            // In user mode, the password dialog must accept and IntoFactoryModel must succeed
            // before the flag changes, while leaving factory mode needs only ExitFactoryModel to
            // succeed. On a refusal in user mode the method returns early; in factory mode the
            // flag stays as it was.
            SwithFactoryOrUserModel s = new SwithFactoryOrUserModel();
            if (GlobalClass.blUserModel)
            {
                FrmSwitchFactorOrUserModel frm = new FrmSwitchFactorOrUserModel("sfereadjust");
                frm.ShowDialog(this);
                if (!frm.blPassWord || !s.IntoFactoryModel())
                    return;
                GlobalClass.blUserModel = false;
            }
            else if (s.ExitFactoryModel())
            {
                GlobalClass.blUserModel = true;
            }
            // Relabels the menu so the mode item names the mode it would switch to.
            SetMultiLanguage();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 停止实时页面的轮询线程并关闭链路
            GlobalClass.blGetValue = false;
            GlobalClass.mdbsTcpIP.Close();
            GlobalClass.ModbusRtu.Close();
        }

        /// <summary>
        /// Menu texts set here are replaced by SetMultiLanguage during Load; Model and Help have
        /// their own handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.tsmi_Measuring = new ToolStripMenuItem();
            this.tsmi_Setting = new ToolStripMenuItem();
            this.tsmi_Calibration = new ToolStripMenuItem();
            this.tsmi_Record = new ToolStripMenuItem();
            this.tsmi_Model = new ToolStripMenuItem();
            this.tsmi_Help = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsmi_Measuring,
            this.tsmi_Setting,
            this.tsmi_Calibration,
            this.tsmi_Record,
            this.tsmi_Model,
            this.tsmi_Help});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1014, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // tsmi_Measuring
            // 
            this.tsmi_Measuring.Name = "tsmi_Measuring";
            this.tsmi_Measuring.Text = "实时数据";
            this.tsmi_Measuring.Click += new EventHandler(this.tsmi_Page_Click);
            // 
            // tsmi_Setting
            // 
            this.tsmi_Setting.Name = "tsmi_Setting";
            this.tsmi_Setting.Text = "参数设置";
            this.tsmi_Setting.Click += new EventHandler(this.tsmi_Page_Click);
            // 
            // tsmi_Calibration
            // 
            this.tsmi_Calibration.Name = "tsmi_Calibration";
            this.tsmi_Calibration.Text = "校准";
            this.tsmi_Calibration.Click += new EventHandler(this.tsmi_Page_Click);
            // 
            // tsmi_Record
            // 
            this.tsmi_Record.Name = "tsmi_Record";
            this.tsmi_Record.Text = "事件记录";
            this.tsmi_Record.Click += new EventHandler(this.tsmi_Page_Click);
            // 
            // tsmi_Model
            // 
            this.tsmi_Model.Name = "tsmi_Model";
            this.tsmi_Model.Text = "工厂模式";
            this.tsmi_Model.Click += new EventHandler(this.tsmi_Model_Click);
            // 
            // tsmi_Help
            // 
            this.tsmi_Help.Name = "tsmi_Help";
            this.tsmi_Help.Text = "帮助";
            this.tsmi_Help.Click += new EventHandler(this.tsmi_Help_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1014, 730);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Text = "Jalvinor";
            this.FormClosing += new FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new EventHandler(this.FrmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
