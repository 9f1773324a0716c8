/*
 * Asks a device for waveform data and meter records, passing the form's address fields, the shared
 * serial and timeout settings in GlobalClass, and GlobalClass.clsJalvinor to matching GetWave or
 * GetMeterRecord calls.
 */
using Jalvinor;
using System.Windows.Forms;
using ZedGraph;

namespace Jalvinor
{
	public partial class FrmTorterix700Show : Form
	{
		private void GetWave()
		{
			// The call can write text back through its ref parameter.
			string text = "";
			if (!Jalvinor.GetWave(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref text))
			{
			}
		}

		private void GetMeterRecord()
		{
			string text = "";
			if (!Jalvinor.GetMeterRecord(strIP, iPort, strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, strDeviceAddress, GlobalClass.clsJalvinor, ref text))
			{
			}
		}
	}
}
