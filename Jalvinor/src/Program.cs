/*
 * Starts the Windows Forms application with the culture from GlobalClass. It blocks a second
 * running copy by holding both a named mutex and a lock on a temp file, then loads the user or
 * factory mode and runs the main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace Jalvinor
{
    /// <summary>
    /// 主函数
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 主函数
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Sets formatting culture only, not CurrentUICulture, and applies it before any form
            // exists.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalClass.strCulture);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "Jalvinor");
            // A zero timeout tests the mutex without blocking; failing to acquire it means another
            // copy owns it.
            bool ifRun = !mutex.WaitOne(0, false);
            // Mono keeps a named mutex inside its process; a lock on a file in the temp folder is seen by every copy.
            System.IO.FileStream fsRun = new System.IO.FileStream(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Jalvinor.run"), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
            // An IOException from locking the first byte means another process holds it.
            try { fsRun.Lock(0, 1); } catch (System.IO.IOException) { ifRun = true; }
            if (!ifRun)
            {
                SwithFactoryOrUserModel s = new SwithFactoryOrUserModel();
                GlobalClass.blUserModel = s.ReadModel();
                Application.Run(new FrmMain());
                // Keeps the mutex and file stream reachable until Application.Run returns, so the
                // garbage collector cannot release either while the form is open.
                GC.KeepAlive(mutex);
                GC.KeepAlive(fsRun);
            }
            else
            {
                MessageBox.Show("Program is started !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
    }
}
