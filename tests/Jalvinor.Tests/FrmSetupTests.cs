/*
 * Checks that FrmSetup shows captions from the language file, that both shipped language files
 * hold the same keys, and that its masked boxes filter typed keys. The key check replays each key
 * through the box's protected OnKeyPress and reads Handled back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Jalvinor.Tests
{
    public class FrmSetupTests
    {
        // Load runs SetMultiLanguage, which reads the captions from the shipped Language\<Language>.ini.
        [Theory]
        [InlineData("en-US")]
        [InlineData("zh-CN")]
        public void LoadTakesCaptionsFromTheLanguageFile(string strLanguage)
        {
            // The language is a shared static, so it is put back in the finally block whether the
            // asserts pass or not.
            string strFormer = GlobalClass.strLanguage;
            GlobalClass.strLanguage = strLanguage;
            try
            {
                using (FrmSetup frm = new FrmSetup())
                {
                    frm.Show();
                    // Find with true also searches nested containers; the [0] throws if no control
                    // has that name.
                    TabPage tp = (TabPage)frm.Controls.Find("tp_AO", true)[0];
                    Assert.Equal(new Language.Ini(strLanguage).ReadValue("Public", "AnalogOutputs"), tp.Text);
                    // This fails if the caption fell back to its key name.
                    Assert.NotEqual("AnalogOutputs", tp.Text);
                }
            }
            finally
            {
                GlobalClass.strLanguage = strFormer;
            }
        }

        // zh-CN.ini holds every [section] key of en-US.ini, so no caption falls back to its key.
        [Fact]
        public void LanguageFilesHoldTheSameKeys()
        {
            Assert.Equal(Keys("en-US"), Keys("zh-CN"));
        }

        private static SortedSet<string> Keys(string strLanguage)
        {
            SortedSet<string> keys = new SortedSet<string>();
            // The whole bracketed line becomes the prefix, so a key reads like
            // "[Public]AnalogOutputs"; keys before any section get no prefix.
            string strSection = "";
            foreach (string s in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", strLanguage + ".ini")))
            {
                if (s.StartsWith("["))
                    strSection = s;
                else if (s.IndexOf('=') > 0 && !s.StartsWith(";"))
                    keys.Add(strSection + s.Substring(0, s.IndexOf('=')));
            }
            return keys;
        }

        // The M-Bus ID box is OnlyNumber, the WiFi SSID box IntOrLetter; control keys always pass.
        [Fact]
        public void MaskedBoxesLetThroughOnlyTheirKeys()
        {
            using (FrmSetup frm = new FrmSetup())
            {
                Control id = frm.Controls.Find("maskedTextBox1", true)[0];
                Control ssid = frm.Controls.Find("mtxt_SSID", true)[0];
                // '7' passes the ID box and 'a' is refused; backspace, a control key, passes.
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
            // The box's override of the protected OnKeyPress runs as for a real key press, and it
            // sets Handled to refuse the key.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.Handled;
        }
    }
}
