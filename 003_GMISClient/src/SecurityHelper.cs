/*
 * Encrypts strings with DES using constant key and IV values, then Base64-encodes the result;
 * Decode reverses this. Both methods must use the same constants for a string to round-trip.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// 加密解密
/// </summary>
public class SecurityHelper
{
    private const string KEY_64 = "CHANGEME";
    private const string IV_64 = "CHANGEME";

    /// <summary>
    /// 加密数据 
    /// </summary>
    /// <param name="data">要加密的数据</param>
    /// <returns>加密的数据</returns>
    public string Encode(string data)
    {
        // DES needs an 8-byte key and an 8-byte IV, and the ASCII bytes of each constant are used
        // as they are.
        byte[] byKey = System.Text.ASCIIEncoding.ASCII.GetBytes(KEY_64);
        byte[] byIV = System.Text.ASCIIEncoding.ASCII.GetBytes(IV_64);

        DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
        int i = cryptoProvider.KeySize;

        MemoryStream ms = new MemoryStream();
        CryptoStream cst = new CryptoStream(ms, cryptoProvider.CreateEncryptor(byKey, byIV), CryptoStreamMode.Write);

        StreamWriter sw = new StreamWriter(cst);
        sw.Write(data);
        sw.Flush();
        // FlushFinalBlock writes the padded last block. Without it, the end of the text would be
        // missing from ms.
        cst.FlushFinalBlock();
        sw.Flush();
        // GetBuffer can return an array longer than the written data, so only ms.Length bytes are
        // encoded.
        return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);

    }
    /// <summary>
    /// 解密数据
    /// </summary>
    /// <param name="data">加密的数据</param>
    /// <returns>解密出的数据</returns>
    public string Decode(string data)
    {
        byte[] byKey = System.Text.ASCIIEncoding.ASCII.GetBytes(KEY_64);
        byte[] byIV = System.Text.ASCIIEncoding.ASCII.GetBytes(IV_64);

        byte[] byEnc;
        try
        {
            byEnc = Convert.FromBase64String(data);
        }
        catch
        {
            // Input that is not valid Base64 returns null. A wrong key or corrupted ciphertext
            // instead throws from ReadToEnd.
            return null;
        }

        DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
        MemoryStream ms = new MemoryStream(byEnc);
        CryptoStream cst = new CryptoStream(ms, cryptoProvider.CreateDecryptor(byKey, byIV), CryptoStreamMode.Read);
        // StreamReader and StreamWriter both default to UTF-8, so non-ASCII text round-trips
        // between Encode and Decode.
        StreamReader sr = new StreamReader(cst);
        return sr.ReadToEnd();
    }
}
