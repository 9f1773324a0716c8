/*
 * Disposes the form while it is closing, and logs any exception from disposal rather than letting
 * it escape the handler.
 */
using System;
using System.Windows.Forms;
using Language;

namespace Jalvinor
{
    public partial class FrmTorterix700Show : Form
    {
        private void FrmTorterix700Show_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                // Passes the global write-log flag and the full exception text to the logger.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:FrmPD194E9HYNewShow_FormClosing(object sender, FormClosingEventArgs e):" + ex.ToString());
            }
        }
    }

}
