/*
 * A modal password prompt. The constructor stores the expected password and sets localized
 * captions and fonts. OK compares the typed text and closes; Cancel closes without touching
 * blPassWord. OK sets no DialogResult, so closing the modal form that way also returns Cancel,
 * which is why callers must read blPassWord rather than the ShowDialog result.
 */
using System;
using System.Windows.Forms;
using Language;

namespace Jalvinor
{
    /// <summary>
    /// 密码窗体：ShowDialog后调用者读blPassWord
    /// </summary>
    public class FrmSwitchFactorOrUserModel : Form
    {
        /// <summary>
        /// 输入的密码正确时为true
        /// </summary>
        public bool blPassWord = false;
        private string strPassWord;
        private Label lbl_Password;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;

        /// <summary>
        /// 密码窗体
        /// </summary>
        /// <param name="strPassWord">输入须与之相同的密码</param>
        public FrmSwitchFactorOrUserModel(string strPassWord)
        {
            InitializeComponent();
            this.strPassWord = strPassWord;
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            Ini ini = new Ini(GlobalClass.strLanguage);
            // The window title and the label share one text, read from section Main of the
            // language file for GlobalClass.strLanguage.
            this.Text = lbl_Password.Text = ini.ReadValue("Main", "Password");
            btn_OK.Text = ini.ReadValue("Main", "OK");
            btn_Cancel.Text = ini.ReadValue("Main", "Cancel");
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The string comparison is ordinal and case-sensitive. An empty box matches only an
            // empty expected password.
            blPassWord = txt_Password.Text == strPassWord;
            Close();
        }

        private void InitializeComponent()
        {
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(20, 23);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.TabIndex = 0;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(100, 20);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(150, 21);
            this.txt_Password.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(94, 60);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(175, 60);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // FrmSwitchFactorOrUserModel
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(270, 100);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSwitchFactorOrUserModel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
