/*
 * Shows a small modal waiting dialog whose text comes from the language file's Message section,
 * and lets any thread close it. Close records the request in a volatile flag and, once the window
 * handle exists, posts the real close to the form's own thread. OnShown checks that flag, so a
 * Close that arrives before the dialog appears still ends it.
 */
using System;
using System.Windows.Forms;
using Language;

namespace Jalvinor
{
    /// <summary>
    /// 请稍候窗体：xShowDialog模态显示在调用窗体之上，等待的代码做完后调用Close（可在工作线程中调用）
    /// </summary>
    public class FrmRuning : Form
    {
        private Label lbl_Text;
        /// <summary>
        /// Close已被调用；窗体还没显示时，显示后立即关闭
        /// </summary>
        private volatile bool blClose = false;

        /// <summary>
        /// 请稍候
        /// </summary>
        /// <param name="strText">语言文件[Message]中的键，如"Opening"</param>
        public FrmRuning(string strText)
        {
            InitializeComponent();
            SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
            lbl_Text.Text = new Ini(GlobalClass.strLanguage).ReadValue("Message", strText);
        }

        /// <summary>
        /// 模态显示在owner之上，直到Close
        /// </summary>
        public void xShowDialog(IWin32Window owner)
        {
            ShowDialog(owner);
        }

        /// <summary>
        /// 关闭窗体；在工作线程中调用时交给窗体所在线程关闭
        /// </summary>
        public new void Close()
        {
            blClose = true;
            // BeginInvoke needs a window handle, so before one exists only the flag is set and
            // OnShown does the closing.
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(base.Close));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (blClose)
                base.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Text.Location = new System.Drawing.Point(0, 0);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(240, 60);
            this.lbl_Text.TabIndex = 0;
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRuning
            // 
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmRuning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
