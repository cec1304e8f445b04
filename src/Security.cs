using System;
using System.Security.Cryptography;
using System.Text;

namespace MacMBoxExport
{
    /// <summary>
    /// Triple DES (ECB) keyed by the MD5 hash of the key, the result written out as Base64.
    /// </summary>
    public static class Security
    {
        public static String Encrypt(String strData, String strKey)
        {
            using (TripleDES tdes = TripleDES.Create())
            {
                tdes.Key = MD5.HashData(Encoding.UTF8.GetBytes(strKey));
                tdes.Mode = CipherMode.ECB;
                byte[] data = Encoding.UTF8.GetBytes(strData);
                return Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
