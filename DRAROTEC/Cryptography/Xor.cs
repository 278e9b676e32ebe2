using System;
using System.Text;

namespace DRAROTEC.Cryptography
{
    /// <summary>
    /// Codifica XOR con cui i programmi DRAROTEC si passano una password sulla riga di comando:
    /// i byte del testo (code page predefinita) in XOR con la chiave ASCII ripetuta, poi base64.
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
