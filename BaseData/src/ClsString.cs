/*
 * Wraps a string so that each assignment to StrValue raises ValueChanged, letting subscribers
 * react to every new value.
 */
using System;

namespace BaseData
{
    public class ClsString
    {
        private string strValue;
        /// <summary>
        /// 定义接收、发送的数据
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// 发送接收到字符
        /// </summary>
        public string StrValue
        {
            get
            {
                return strValue;
            }
            set
            {
                strValue = value;
                // Fires on every set, even when the new value equals the old one.
                OnValueChange();
            }
        }
        private void OnValueChange()
        {
            if (this.ValueChanged != null)
            {
                //产生一个事件  客户端才知道处理
                ValueChanged(this, null);  //执行方法                
            }
        }
    }
}
