// Stand-in for IPAddressControlLib (the free IPAddressControl for Windows Forms), which no package registry serves.
// A text box for an IPv4 address: Text is always four parts "a.b.c.d" (blank parts empty), as the program splits it.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>An IPv4 address box: digits and dots only; Text reads back as exactly four dot-separated parts.</summary>
    public class IPAddressControl : TextBox
    {
        public override string Text
        {
            get
            {
                string[] parts = base.Text.Split('.');
                System.Array.Resize(ref parts, 4);
                return string.Join(".", parts);
            }
            set { base.Text = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
