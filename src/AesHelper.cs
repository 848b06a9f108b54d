/*
 * Encrypts and decrypts byte arrays with AES in ECB mode and PKCS7 padding, using one shared
 * static key. SetKey must run first, because both transforms read _key and throw while it is still
 * null.
 */
using System;
using System.Security.Cryptography;
using System.Text;
 
public static class AesHelper
{
    static string _key;
    public static void SetKey(string key)
    {
        // A null key counts as length 0, so it fails the same check and the message shows the
        // length.
        int length = key == null ? 0 : key.Length;
        if (length != 32)
        {
            throw new Exception("please check key, current length is: " + length);
        }

        _key = key;
    }
 
    public static byte[] Encrypt(byte[] toEncrypt)
    {
        byte[] keyArray = Encoding.UTF8.GetBytes(_key);
        using RijndaelManaged aes = new RijndaelManaged();
        aes.Key = keyArray;
        aes.Mode = CipherMode.ECB;
        aes.Padding = PaddingMode.PKCS7;

        using ICryptoTransform transform = aes.CreateEncryptor();
        return transform.TransformFinalBlock(toEncrypt, 0, toEncrypt.Length);
    }

    /// <summary>
    /// AES+ECB+PKCS7是对称加密
    /// </summary>
    public static byte[] Decrypt(byte[] toDecrypt)
    {
        byte[] keyArray = Encoding.UTF8.GetBytes(_key);
        using RijndaelManaged aes = new RijndaelManaged();
        aes.Key = keyArray;
        aes.Mode = CipherMode.ECB;
        aes.Padding = PaddingMode.PKCS7;

        using ICryptoTransform transform = aes.CreateDecryptor();
        return transform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);
    }
}
