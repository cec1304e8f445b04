/*
 * Encrypts a string and saves it as the whole content of a config file under the user's profile
 * folder, creating that folder path first; it returns true on success, or logs the exception and
 * returns false.
 */
using System;
using System.IO;

namespace MacMBoxExport
{
    public partial class ConfigFileWriter{
        public bool AddEntryInToConfigFile(String strData){

            try
            {

                // CreateDirectory creates any missing folders in the path and leaves existing ones
                // untouched; without it, opening the file below would throw when the folders don't
                // exist yet.
                Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTROOTDIR + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTNAMEDIR);
                String strEncypted = Security.Encrypt(strData, ConstantsDll.SECURITY_KEY);
                using FileStream fs = new FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTROOTDIR + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTNAMEDIR + ConstantsDll.USER_STORE + ConstantsDll.CONFIGFILE, FileMode.Create, FileAccess.Write);

                using StreamWriter sw = new StreamWriter(fs);
                // The file was opened with FileMode.Create, so each call replaces the previous
                // entry instead of appending to it.
                sw.WriteLine(strEncypted);
                sw.Close();
                fs.Close();
                return true;

            }
            catch (Exception e)
            {
                // Any failure is logged, and false tells the caller the value was not saved.
                String strErrorMessage = String.Format("Call to AddEntryInToconfigFile Faied {0}", e);
                bool bCheck = LogDll.WriteErrorLog("védùx-catch\r\n" + strErrorMessage + "\r\n");
                return false;
            }
        }
    }
}
