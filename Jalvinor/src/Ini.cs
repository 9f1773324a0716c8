/*
 * Reads a language file of [section] and key=value lines into a case-insensitive dictionary and
 * caches it per file path in a static table, so each file is parsed once per process. Every Ini
 * built for the same culture shares that dictionary. Loading and lookup both join section and key
 * with a newline, and a missing entry yields the key itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Language
{
    /// <summary>
    /// 语言文件：Language\[culture].ini（[节] 与 键=值），节和键不分大小写
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// The cache is keyed by full file path and shared by all instances; entries are added but
        /// never removed.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> values;

        /// <summary>
        /// 按App.config的Language读取
        /// </summary>
        public Ini()
            : this(null)
        {
        }

        /// <summary>
        /// 读取指定语言（"en-US"、"zh-CN"）的文件；为空时按App.config的Language
        /// </summary>
        public Ini(string strCulture)
        {
            // A null or empty culture falls back to GlobalClass.strLanguage.
            if (string.IsNullOrEmpty(strCulture))
                strCulture = Jalvinor.GlobalClass.strLanguage;
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", strCulture + ".ini");
            // The lock makes the check and the insert one step, so two threads asking for the same
            // culture cannot both load it.
            lock (files)
            {
                if (!files.TryGetValue(strPath, out values))
                {
                    values = Load(strPath);
                    files[strPath] = values;
                }
            }
        }

        private static Dictionary<string, string> Load(string strPath)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A missing file gives an empty dictionary, which makes every ReadValue return its
            // key.
            if (!File.Exists(strPath))
                return dict;
            string strSection = "";
            foreach (string strLine in File.ReadAllLines(strPath, Encoding.UTF8))
            {
                string s = strLine.Trim();
                // Blank lines and lines starting with ';' are skipped. A line whose first '=' is
                // at position 0 has no key and is dropped by the check below. Keys before any
                // header fall under the empty section, and a later duplicate key overwrites the
                // earlier one.
                if (s.Length == 0 || s[0] == ';')
                    continue;
                if (s[0] == '[' && s.EndsWith("]"))
                    strSection = s.Substring(1, s.Length - 2).Trim();
                else if (s.IndexOf('=') > 0)
                    dict[strSection + "\n" + s.Substring(0, s.IndexOf('=')).Trim()] = s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return dict;
        }

        /// <summary>
        /// 读取[节]中键的值；文件中没有时返回键名
        /// </summary>
        public string ReadValue(string strSection, string strKey)
        {
            string strValue;
            // ReadValue("Main", "OK") looks up "Main\nOK", the form Load stored. Section and key
            // match without regard to case.
            return values.TryGetValue(strSection + "\n" + strKey, out strValue) ? strValue : strKey;
        }
    }
}
