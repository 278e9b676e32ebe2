using System;
using System.Text;

namespace DRAROTEC.Cryptography
{
    /// <summary>
    /// XOR encoding with which the DRAROTEC programs pass each other a password on the command line:
    /// the text's bytes (default code page) XORed with the repeated ASCII key, then base64.
    /// </summary>
    public static class Xor
    {
        public static string XorDecode(string strValue, string strKey)
        {
            byte[] bValue = System.Convert.FromBase64String(strValue);
            byte[] bKey = Encoding.ASCII.GetBytes(strKey);
            for (int i = 0; i < bValue.Length; i++)
            {
                bValue[i] ^= bKey[i % bKey.Length];
            }
            return Encoding.Default.GetString(bValue);
        }
    }
}
