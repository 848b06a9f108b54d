/*
 * Decrypts the stored encrypted key with the stored RSA2 private key, using UTF-8, anew on each
 * GetKey call.
 */
using System.Text;

public class ABKey
{
    private static string privateKey = "<RSA_PRIVATE_KEY_PEM>";

    private static string key = "<ENCRYPTED_ASSET_BUNDLE_KEY>";

    public static string GetKey()
    {
        var rsaUtil = new RSAUtil.RSAUtil(RSAUtil.RSAType.RSA2, Encoding.UTF8, privateKey);
        return rsaUtil.Decrypt(key);
    }
}
