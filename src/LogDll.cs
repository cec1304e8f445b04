using System;
using System.IO;

namespace MacMBoxExport
{
    /// <summary>
    /// Appends error messages, after the date and time, to the error log beside the config file.
    /// </summary>
    public static class LogDll
    {
        public static bool WriteErrorLog(String strMessage)
        {
            try
            {
                File.AppendAllText(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTROOTDIR + ConstantsDll.USER_STORE + ConstantsDll.PRODUCTNAMEDIR + ConstantsDll.USER_STORE + ConstantsDll.ERRORLOGFILE, DateTime.Now + " " + strMessage);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
