/*
 * Shows a small help dialog with the device's meter type in a read-only box and a fixed software
 * version string. On Load it first applies fonts and captions from the language file chosen by the
 * constructor, then queries the device for product info. The firmware version box and its label
 * are created hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Language;

namespace Jalvinor
{
    /// <summary>
    /// 帮助窗体
    /// </summary>
    public class FrmHelp : Form
    {
        Language.Ini ini;
        /// <summary>
        /// Culture name handed to Language.Ini; the parameterless constructor leaves it null.
        /// </summary>
        String EN;
        private TextBox txt_MeterType;
        private TextBox txt_SoftWareVersion;
        private Label lbl_MeterType;
        private Label lbl_SoftwareVersion;
        private Label label1;
        private Label label2;
        private string strMsg = "";
        private IContainer components = null;
        public FrmHelp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="language_en">中英文</param>
        public FrmHelp(bool language_en)
        {
            InitializeComponent();
            // True selects "en-US", false "zh-CN".
            EN = language_en == true ? "en-US" : "zh-CN";
        }
        private void FrmHelp_Load(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;

            Setmultilanguage();
            // Runs on the UI thread during Load. The device reply is written into
            // GlobalClass.clsJalvinor by ref, and the boxes are filled only on success, so on
            // failure they stay empty.
            if (SharingFunction.GetProductInfo(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                        GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, ref GlobalClass.clsJalvinor.MeterType, ref GlobalClass.clsJalvinor.SoftWareVersion, ref strMsg))
            {
                txt_MeterType.Text = GlobalClass.clsJalvinor.MeterType;
                txt_SoftWareVersion.Text = GlobalClass.clsJalvinor.SoftWareVersion;
            }
        }
        /// <summary>
        /// 修改语言
        /// </summary>
        private void Setmultilanguage()
        {
            //修改页面字体
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            // The meter type box and the version string label always get the en-US font, whatever
            // GlobalClass.strLanguage is.
            SharingFunction.ChangeFont("en-US",txt_MeterType);
            SharingFunction.ChangeFont("en-US",label2);
            
            ini = new Language.Ini(EN);
            lbl_MeterType.Text = ini.ReadValue("Main", "MeterType");
            lbl_SoftwareVersion.Text = ini.ReadValue("DigitalDisplay", "SoftwareVersion");
            // The visible label1 reads the same key as the hidden lbl_SoftwareVersion, so the
            // translated caption appears beside label2's fixed version text.
            label1.Text = ini.ReadValue("DigitalDisplay", "SoftwareVersion");

            // The window title comes from the key "Helpp", spelled as it stands.
            this.Text = ini.ReadValue("Main", "Helpp"); 
         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Chinese texts set here are defaults; Setmultilanguage replaces the three captions
        /// and the title on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_MeterType = new TextBox();
            this.txt_SoftWareVersion = new TextBox();
            this.lbl_MeterType = new Label();
            this.lbl_SoftwareVersion = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // txt_MeterType
            // 
            this.txt_MeterType.Location = new Point(139, 43);
            this.txt_MeterType.Margin = new Padding(3, 5, 3, 5);
            this.txt_MeterType.Name = "txt_MeterType";
            this.txt_MeterType.ReadOnly = true;
            this.txt_MeterType.Size = new Size(154, 21);
            this.txt_MeterType.TabIndex = 53;
            // 
            // txt_SoftWareVersion
            // 
            this.txt_SoftWareVersion.Location = new Point(139, 109);
            this.txt_SoftWareVersion.Margin = new Padding(3, 5, 3, 5);
            this.txt_SoftWareVersion.Name = "txt_SoftWareVersion";
            this.txt_SoftWareVersion.ReadOnly = true;
            this.txt_SoftWareVersion.Size = new Size(154, 21);
            this.txt_SoftWareVersion.TabIndex = 51;
            this.txt_SoftWareVersion.Visible = false;
            // 
            // lbl_MeterType
            // 
            this.lbl_MeterType.AutoSize = true;
            this.lbl_MeterType.ImeMode = ImeMode.NoControl;
            this.lbl_MeterType.Location = new Point(27, 47);
            this.lbl_MeterType.Name = "lbl_MeterType";
            this.lbl_MeterType.Size = new Size(53, 12);
            this.lbl_MeterType.TabIndex = 52;
            this.lbl_MeterType.Text = "仪表型号";
            // 
            // lbl_SoftwareVersion
            // 
            this.lbl_SoftwareVersion.AutoSize = true;
            this.lbl_SoftwareVersion.ImeMode = ImeMode.NoControl;
            this.lbl_SoftwareVersion.Location = new Point(27, 112);
            this.lbl_SoftwareVersion.Name = "lbl_SoftwareVersion";
            this.lbl_SoftwareVersion.Size = new Size(53, 12);
            this.lbl_SoftwareVersion.TabIndex = 50;
            this.lbl_SoftwareVersion.Text = "固件版本";
            this.lbl_SoftwareVersion.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(26, 82);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 54;
            this.label1.Text = "软件版本";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(137, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "V1.0.0.2";
            // 
            // FrmHelp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 176);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_MeterType);
            this.Controls.Add(this.txt_SoftWareVersion);
            this.Controls.Add(this.lbl_MeterType);
            this.Controls.Add(this.lbl_SoftwareVersion);
            this.Name = "FrmHelp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.Load += new EventHandler(this.FrmHelp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
