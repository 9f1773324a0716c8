// Stand-in for IPAddressControlLib (the free IPAddressControl for Windows Forms), which no package registry serves.
// A text box for an IPv4 address "a.b.c.d": the user types digits and dots, and on leaving the box the text is
// made four dot-separated parts (blank parts empty), as the program splits it.
using System;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>An IPv4 address box: digits and dots only; left with exactly four dot-separated parts.</summary>
    public class IPAddressControl : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            string[] parts = Text.Split('.');
            Array.Resize(ref parts, 4);
            Text = string.Join(".", parts);
            base.OnLeave(e);
        }
    }
}
