/*
 * Encrypts and decrypts strings with AES in CBC mode, passing keys and results as base64 text.
 * NewKey makes a key string that Encrypt and Decrypt accept. Encrypt puts a fresh random IV in
 * front of each result, and Decrypt strips that IV off again, so the two must be used as a pair
 * with the same key.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace QUASAREN.Platform
{
    public static class AesCngEncryption
    {
        /// <summary>
        /// Takes 16 bytes from the system crypto RNG and returns them as a 24-character base64
        /// string, which decodes to a 128-bit AES key.
        /// </summary>
        public static string NewKey()
        {
            using (RNGCryptoServiceProvider rndCsp = new RNGCryptoServiceProvider())
            {
                var keys = new byte[16];
                rndCsp.GetBytes(keys);

                return Convert.ToBase64String(keys);
            }
        }

        /// <summary>
        /// The key string must decode to 16, 24 or 32 bytes, or assigning it to the AES instance
        /// throws.
        /// </summary>
        public static string Encrypt(string plainText, string key)
        {
            var bytekey = Convert.FromBase64String(key);
            return Convert.ToBase64String(EncryptStringToBytesUsingAes(plainText, bytekey));
        }

        public static string Decrypt(string cipherText, string key)
        {
            var bytekey = Convert.FromBase64String(key);
            return DecryptStringFromBytesUsingAes(Convert.FromBase64String(cipherText), bytekey);
        }

        private static byte[] EncryptStringToBytesUsingAes(string plainText, byte[] Key)
        {
            byte[] encrypted;
            byte[] iv;

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                // A new IV on every call means the same text encrypted twice gives different
                // bytes; the IV is kept so it can be stored ahead of the ciphertext.
                aesAlg.GenerateIV();
                iv = aesAlg.IV;

                aesAlg.Mode = CipherMode.CBC;

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }

                    // This is read only after the writer and CryptoStream are disposed, because
                    // disposing flushes the final padded block.
                    encrypted = msEncrypt.ToArray();
                }
            }

            // The layout is IV then ciphertext: a 5-byte UTF-8 text pads to one 16-byte block,
            // giving 32 bytes, or 44 base64 characters.
            var combinedIvCt = new byte[iv.Length + encrypted.Length];
            Array.Copy(iv, 0, combinedIvCt, 0, iv.Length);
            Array.Copy(encrypted, 0, combinedIvCt, iv.Length, encrypted.Length);

            return combinedIvCt;
        }

        private static string DecryptStringFromBytesUsingAes(byte[] cipherTextCombined, byte[] key)
        {
            string plaintext = null;

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = key;

                // BlockSize is 128 bits, so the first 16 bytes are taken as the IV and the rest as
                // ciphertext; the input must be at least that long.
                byte[] iv = new byte[aesAlg.BlockSize / 8];
                byte[] cipherText = new byte[cipherTextCombined.Length - iv.Length];

                Array.Copy(cipherTextCombined, iv, iv.Length);
                Array.Copy(cipherTextCombined, iv.Length, cipherText, 0, cipherText.Length);

                aesAlg.IV = iv;

                aesAlg.Mode = CipherMode.CBC;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                {
                    plaintext = srDecrypt.ReadToEnd();
                }
            }
            return plaintext;
        }
    }
}
