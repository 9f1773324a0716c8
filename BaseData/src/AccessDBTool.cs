/*
 * Compacts a password-protected Access database in place. The file is copied, the JRO Jet engine
 * compacts the copy into a temporary file, and that result overwrites the original before both
 * extra files are deleted.
 */
using System;
using JRO;
using System.IO;

namespace BaseData
{
    public class AccessDBTool
    {
        /// <summary>
        /// 压缩指定路径带密码的mdb文件，返回True表示压缩成功，否则返回False
        /// </summary>
        /// <param name="path">指定需压缩 的带密码mdb文件路径</param>
        /// <param name="password">mdb文件密码</param>
        /// <returns></returns>
        public static bool compactAccessDB(string path, string password)
        {
            if (path == null || password == null)
                return false;
            if (path.Equals(""))
                return false;

            // For x.mdb the work files are xtmp.mdb and xcopy.mdb. A path with no dot throws here,
            // outside the try.
            string dbPathTmp = path.Substring(0, path.LastIndexOf('.')) + "tmp.mdb";
            string dbPathCc = path.Substring(0, path.LastIndexOf('.')) + "copy.mdb";

            File.Copy(path, dbPathCc, true);

            string connA = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + password + ";Data Source=" + dbPathCc;
            string connB = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + password + ";Data Source=" + dbPathTmp + ";Jet OLEDB:Engine Type=5";

            try
            {
                // CompactDatabase will not write over an existing destination, so any leftover
                // temporary file is removed first.
                File.Delete(dbPathTmp);
                JetEngine eng = new JetEngineClass();
                eng.CompactDatabase(connA, connB);

                File.Copy(dbPathTmp, path, true);
                File.Delete(dbPathTmp);
                File.Delete(dbPathCc);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
