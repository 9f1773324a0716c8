using System;
using System.IO;

namespace Jalvinor
{
     class SwithFactoryOrUserModel
     {
         /// <summary>
         /// Relative path, so the flag file is resolved against the process's current working
         /// directory.
         /// </summary>
         private string strFile = "Torterix.xyq";


         public bool IntoFactoryModel()
         {
             try
             {
                 // A single byte 0x01 marks the flag as set; WriteAllBytes creates or overwrites
                 // the file.
                 byte[] sFile = { 0x01};

                 File.WriteAllBytes(strFile, sFile);//export the specified file.

                 return true;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }


         public bool ExitFactoryModel()
         {
             try
             {
                 // When no file exists nothing is written, since ReadModel already treats a
                 // missing file like 0x00.
                 if (File.Exists(strFile))
                 {
                     byte[] sFile = { 0x00};
                     File.WriteAllBytes(strFile, sFile);//export the specified file.

                 }

                 return true;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         public bool ReadModel()
         {

             try
             {
                 // A missing file counts as the cleared state.
                 if (!File.Exists(strFile))
                 {
                     
                     return true;
                 }
                 byte[] sFile = File.ReadAllBytes(strFile);

                // Returns false for an empty file or any first byte other than 0x00, such as the
                // 0x01 written by IntoFactoryModel.
                if((sFile.Length>0)&&(sFile[0]==0x00))
                {
                   return true;
                }
                 else
                {
                     return false;
                }
               
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }


     }
}
