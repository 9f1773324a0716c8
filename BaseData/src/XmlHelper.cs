/*
 * Reads and writes small XML parameter files. Open loads a file into the static docs cache keyed
 * by its path, Append edits that cached copy, and Close writes it back and drops it, so Append
 * works only between an Open and a Close of the same path string. Read always loads straight from
 * disk, so it does not see appended nodes until Close has saved them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace BaseData
{
    /// <summary>
    /// XML参数文件读写：CreateXmlDocument建立文件，Open载入，Append追加节点，Close保存，Read读取
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// 已打开的文档（按路径）
        /// </summary>
        private static Dictionary<string, XmlDocument> docs = new Dictionary<string, XmlDocument>();

        /// <summary>
        /// 建立只含根节点的XML文件
        /// </summary>
        public static bool CreateXmlDocument(string strPath, string strRoot, string strEncoding)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", strEncoding, null));
                doc.AppendChild(doc.CreateElement(strRoot));
                // The writer uses the encoding named in the declaration, so the bytes match it; an
                // unknown encoding name throws and yields false. An existing file at strPath is
                // overwritten.
                using (XmlTextWriter writer = new XmlTextWriter(strPath, Encoding.GetEncoding(strEncoding)))
                {
                    writer.Formatting = Formatting.Indented;
                    doc.Save(writer);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 载入文件，供Append使用
        /// </summary>
        public static bool Open(string strPath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strPath);
                // Opening a path again replaces its cached document, dropping appends not yet
                // saved.
                lock (docs)
                    docs[strPath] = doc;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 在strParent节点下追加节点strName；strAttribute为空时值写入节点文本，否则写入该属性
        /// </summary>
        public static bool Append(string strPath, string strParent, string strName, string strAttribute, string strValue)
        {
            XmlDocument doc;
            lock (docs)
                if (!docs.TryGetValue(strPath, out doc))
                    return false;
            // strParent is an XPath expression, and only its first match receives the node;
            // repeated names are added as further siblings.
            XmlNode parent = doc.SelectSingleNode(strParent);
            if (parent == null)
                return false;
            XmlElement node = doc.CreateElement(strName);
            if (string.IsNullOrEmpty(strAttribute))
                node.InnerText = strValue;
            else
                node.SetAttribute(strAttribute, strValue);
            parent.AppendChild(node);
            return true;
        }

        /// <summary>
        /// 保存并关闭文件
        /// </summary>
        public static bool Close(string strPath)
        {
            XmlDocument doc;
            lock (docs)
            {
                if (!docs.TryGetValue(strPath, out doc))
                    return false;
                // The entry is removed before saving, so if Save fails the edits are gone and the
                // path must be opened again.
                docs.Remove(strPath);
            }
            try
            {
                doc.Save(strPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 读取节点文本（strAttribute为空）或属性值；节点不存在时返回""
        /// </summary>
        public static string Read(string strPath, string strNode, string strAttribute)
        {
            XmlDocument doc = new XmlDocument();
            // There is no try here, so a missing file or malformed XML throws to the caller
            // instead of returning "".
            doc.Load(strPath);
            XmlNode node = doc.SelectSingleNode(strNode);
            if (node == null)
                return "";
            if (string.IsNullOrEmpty(strAttribute))
                return node.InnerText;
            XmlAttribute attr = node.Attributes[strAttribute];
            return attr == null ? "" : attr.Value;
        }
    }
}
