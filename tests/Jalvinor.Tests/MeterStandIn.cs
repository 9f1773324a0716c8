using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalvinor.Tests
{
    /// <summary>
    /// Starts the meter's stand-in (stubs/meter/meter.py) for a test: socat links two
    /// pseudo-terminals, the stand-in answers Modbus RTU on one and Modbus TCP on a free loopback
    /// port; the program opens SerialPath. Dispose stops both.
    /// </summary>
    public sealed class MeterStandIn : IDisposable
    {
        /// <summary>
        /// xunit collection for the tests using the program's shared links (GlobalClass.ModbusRtu, mdbsTcpIP)
        /// </summary>
        public const string Collection = "Meter";

        // Mono 6.8 cannot open a pseudo-terminal as a serial port on Linux 5.13 and later: SerialPort.Open
        // sets DTR and RTS through MonoPosixHelper's set_signal, and a pty refuses its TIOCMGET
        // (mono/mono#21203). A pty has no modem lines, so in this process set_signal becomes libc's
        // isatty (1 on a terminal); the second entry keeps MonoPosixHelper's other functions.
        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        static MeterStandIn()
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "isatty");
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
        }

        private string dir;
        private Process socat, meter;

        /// <summary>
        /// Modbus TCP port of the stand-in on 127.0.0.1
        /// </summary>
        public int TcpPort { get; private set; }

        /// <summary>
        /// Serial path for the program (the other end is the stand-in's)
        /// </summary>
        public string SerialPath { get; private set; }

        /// <summary>
        /// Starts socat and the stand-in with a register file of the given text (format: stubs/meter/registers.txt),
        /// on the given TCP port (0: a free one)
        /// </summary>
        public static MeterStandIn Start(string strRegisters, int iPort = 0)
        {
            MeterStandIn standIn = new MeterStandIn();
            try
            {
                standIn.dir = Path.Combine(Path.GetTempPath(), "jalvinor-meter-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(standIn.dir);
                string strFile = Path.Combine(standIn.dir, "registers.txt");
                string strMeterEnd = Path.Combine(standIn.dir, "meter");
                File.WriteAllText(strFile, strRegisters);
                standIn.SerialPath = Path.Combine(standIn.dir, "program");
                standIn.socat = Run("socat", "pty,raw,echo=0,link=" + strMeterEnd + " pty,raw,echo=0,link=" + standIn.SerialPath);
                for (int i = 0; i < 100 && !(File.Exists(strMeterEnd) && File.Exists(standIn.SerialPath)); i++)
                    Thread.Sleep(50);
                standIn.meter = Run("python3", "\"" + Script() + "\" \"" + strFile + "\" --port " + iPort + " --serial \"" + strMeterEnd + "\"");
                // The stand-in prints "tcp 127.0.0.1:PORT", then "serial PATH" when it listens
                string strLine = standIn.meter.StandardOutput.ReadLine();
                standIn.TcpPort = int.Parse(strLine.Substring(strLine.LastIndexOf(':') + 1));
                standIn.meter.StandardOutput.ReadLine();
                return standIn;
            }
            catch
            {
                standIn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// What FrmMain leaves in GlobalClass for App.config's COM link, on this stand-in's serial path
        /// </summary>
        public void UseSerial()
        {
            GlobalClass.strIP = "";
            GlobalClass.strPortName = SerialPath;
            GlobalClass.iBaudRate = 9600;
            GlobalClass.iDataBits = 8;
            GlobalClass.strParity = "N";
            GlobalClass.strStopBits = "1";
            GlobalClass.iWriteTimeOut = GlobalClass.iReadTimeOut = 1000;
            GlobalClass.strAddress = "1";
        }

        private static Process Run(string strFile, string strArguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(strFile, strArguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        private static string Script()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string strPath = Path.Combine(d.FullName, "stubs", "meter", "meter.py");
                if (File.Exists(strPath))
                    return strPath;
            }
            throw new FileNotFoundException("stubs/meter/meter.py");
        }

        public void Dispose()
        {
            foreach (Process p in new[] { meter, socat })
            {
                if (p == null)
                    continue;
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
                p.Dispose();
            }
            if (dir != null && Directory.Exists(dir))
                Directory.Delete(dir, true);
        }
    }
}
