/*
 * Decodes a CMS/PKCS#7 signed blob, such as a .p7m file, and returns the content embedded in it.
 */
using System;
using System.Security.Cryptography.Pkcs;

public class SignUtility
{
    public static byte[] extractP7mContent(byte[] signedData)
    {
        SignedCms signedCms = new SignedCms();
        signedCms.Decode(signedData);
        // A detached signature carries no embedded content, so there is nothing to return.
        if (signedCms.Detached)
        {
            throw new InvalidOperationException("Impossibile estrarre il contenuto dal file firmato.");
        }
        else
        {
            return signedCms.ContentInfo.Content;
        }
    }
}
