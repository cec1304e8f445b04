using System;

namespace MacMBoxExport
{
    /// <summary>
    /// Names of the config folder and files under the user's profile, and the config value's key.
    /// </summary>
    public static class ConstantsDll
    {
        public const String USER_STORE = "/";
        public const String PRODUCTROOTDIR = "MacMBox";
        public const String PRODUCTNAMEDIR = "MacMBoxExport";
        public const String CONFIGFILE = "MacMBoxExport.cfg";
        public const String ERRORLOGFILE = "ErrorLog.txt";
        public const String SECURITY_KEY = "MacMBoxExport";
    }
}
