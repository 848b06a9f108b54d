using System;
using System.Security.Cryptography;
using System.Text;

namespace RSAUtil
{
    /// <summary>
    /// RSA2 names SHA-256 RSA keys; encryption and decryption do not depend on the type.
    /// </summary>
    public enum RSAType
    {
        RSA2
    }

    /// <summary>
    /// RSA encryption with PKCS#1 v1.5 padding.
    /// Keys are PEM text. The private key is given as a string ("RSA PRIVATE KEY" or
    /// "PRIVATE KEY"). The public key is given as bytes: the PEM text ("PUBLIC KEY", i.e.
    /// SubjectPublicKeyInfo, or "RSA PUBLIC KEY") in the given encoding, as Type1NetMessage
    /// receives it between the two halves of key2 in the server's handshake.
    /// </summary>
    public class RSAUtil
    {
        private readonly Encoding _encoding;
        private readonly RSA _privateKeyRsa;
        private readonly RSA _publicKeyRsa;

        public RSAUtil(RSAType rsaType, Encoding encoding, string privateKey, byte[] publicKey = null)
        {
            _encoding = encoding;
            if (!string.IsNullOrEmpty(privateKey))
            {
                _privateKeyRsa = RSA.Create();
                _privateKeyRsa.ImportFromPem(privateKey);
            }
            if (publicKey != null)
            {
                _publicKeyRsa = RSA.Create();
                _publicKeyRsa.ImportFromPem(encoding.GetString(publicKey));
            }
        }

        /// <summary>
        /// Encrypts with the public key into one block of the key's size (128 bytes for 1024 bits).
        /// </summary>
        public byte[] Encrypt(byte[] data)
        {
            return _publicKeyRsa.Encrypt(data, RSAEncryptionPadding.Pkcs1);
        }

        /// <summary>
        /// Decrypts base64 cipher text with the private key into text in the given encoding.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            byte[] plain = _privateKeyRsa.Decrypt(Convert.FromBase64String(cipherText), RSAEncryptionPadding.Pkcs1);
            return _encoding.GetString(plain);
        }
    }
}
