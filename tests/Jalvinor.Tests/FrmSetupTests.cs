using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Jalvinor.Tests
{
    public class FrmSetupTests
    {
        // Load runs SetMultiLanguage, which reads the captions from the shipped Language\en-US.ini.
        [Fact]
        public void LoadTakesCaptionsFromTheLanguageFile()
        {
            using (FrmSetup frm = new FrmSetup())
            {
                frm.Show();
                TabPage tp = (TabPage)frm.Controls.Find("tp_AO", true)[0];
                Assert.Equal(new Language.Ini("en-US").ReadValue("Public", "AnalogOutputs"), tp.Text);
                Assert.NotEqual("AnalogOutputs", tp.Text);
            }
        }

        // The M-Bus ID box is OnlyNumber, the WiFi SSID box IntOrLetter; control keys always pass.
        [Fact]
        public void MaskedBoxesLetThroughOnlyTheirKeys()
        {
            using (FrmSetup frm = new FrmSetup())
            {
                Control id = frm.Controls.Find("maskedTextBox1", true)[0];
                Control ssid = frm.Controls.Find("mtxt_SSID", true)[0];
                Assert.False(Press(id, '7'));
                Assert.True(Press(id, 'a'));
                Assert.False(Press(id, '\b'));
                Assert.False(Press(ssid, 'a'));
                Assert.False(Press(ssid, '7'));
                Assert.True(Press(ssid, '-'));
            }
        }

        // true when the box refuses the key
        static bool Press(Control box, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.Handled;
        }
    }
}
