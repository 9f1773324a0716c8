using System.Windows.Forms;

namespace TextBoxOnlyIntOrLetter
{
    /// <summary>
    /// 只能输入指定字符的文本框：按Masktype放行按键，控制键（退格等）总是放行
    /// </summary>
    public class MaskedTextBox : TextBox
    {
        /// <summary>
        /// 输入类型
        /// </summary>
        public enum MaskType
        {
            /// <summary>数字或字母</summary>
            IntOrLetter,
            /// <summary>不限制</summary>
            None,
            /// <summary>字母或数字（同IntOrLetter）</summary>
            Letter_Num,
            /// <summary>只能输入数字</summary>
            OnlyNumber,
            /// <summary>只能输入字母</summary>
            Letter
        }

        private MaskType masktype = MaskType.None;

        /// <summary>
        /// 输入类型
        /// </summary>
        public MaskType Masktype
        {
            get { return masktype; }
            set { masktype = value; }
        }

        /// <summary>
        /// Handled is set before base.OnKeyPress raises KeyPress, so subscribers see the filter
        /// result and can still change it. Only ASCII letters and digits count here; accented or
        /// full-width ones are rejected.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool blNumber = c >= '0' && c <= '9';
            bool blLetter = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
            // None, or any value outside the enum, leaves Handled as it arrived.
            switch (masktype)
            {
                case MaskType.OnlyNumber:
                    e.Handled = !(blNumber || char.IsControl(c));
                    break;
                case MaskType.Letter:
                    e.Handled = !(blLetter || char.IsControl(c));
                    break;
                case MaskType.IntOrLetter:
                case MaskType.Letter_Num:
                    e.Handled = !(blNumber || blLetter || char.IsControl(c));
                    break;
            }
            base.OnKeyPress(e);
        }
    }
}
