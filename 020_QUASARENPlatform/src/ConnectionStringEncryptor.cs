/*
 * Encrypts and decrypts short strings with an RSA key stored in a named machine key container, and
 * passes the ciphertext as base64. The container name comes from the caller or, failing that, from
 * the KeyContainerName app setting. Both methods report any failure by writing to the console and
 * returning an empty string instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Configuration;

namespace QUASAREN.Platform
{
    public static class ConnectionStringEncryptor
    {
        public const string EncryptedSetting = "DBStringEncrypted";
        public const string NPIEncryptedSetting = "NPIDBStringEncrypted";
        public static string Encrypt(string value, string keyContainerName = null)
        {
            var encryptedByteArray = new byte[0];
            string containerName = null;

            // An explicit container name takes precedence. With neither an argument nor the
            // setting, containerName stays null.
            if (keyContainerName != null)
            {
                containerName = keyContainerName;
            }
            else
            {
                containerName = ConfigurationManager.AppSettings[@"KeyContainerName"];
            }

            try
            {
                CspParameters cspparms = new CspParameters();
                // UseExistingKey makes a missing container fail rather than create a new key, so
                // Encrypt and Decrypt both reach the same stored key pair.
                cspparms.Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseExistingKey | CspProviderFlags.NoPrompt;
                cspparms.KeyContainerName = containerName;

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048, cspparms))
                {
                    var bytevalue = Encoding.UTF8.GetBytes(value);
                    // OAEP padding (true) with a 2048-bit key limits input to 214 bytes of UTF-8;
                    // a longer value throws and ends in the empty-string return.
                    encryptedByteArray = rsa.Encrypt(bytevalue, true);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Encryption Exception: {0}", e.Message);
                // Any successful call returns non-empty base64, so an empty string from Encrypt
                // means it failed.
                return ("");
            }
            return Convert.ToBase64String(encryptedByteArray);
        }

        public static string Decrypt(string value, string keyContainerName = null)
        {
            string dvalue = null;
            byte[] bvalue;
            string containerName = null;

            if (keyContainerName != null)
            {
                containerName = keyContainerName;
            }
            else
            {
                containerName = ConfigurationManager.AppSettings["KeyContainerName"];
            }

            try
            {
                // Malformed base64 is reported and turned into an empty result before any key is
                // opened.
                bvalue = Convert.FromBase64String(value);
            }
            catch (Exception e)
            {
                Console.WriteLine("Value Exception: {0}", e.Message);
                return ("");
            }

            try
            {
                CspParameters cspparms = new CspParameters();
                cspparms.Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseExistingKey | CspProviderFlags.NoPrompt;
                cspparms.KeyContainerName = containerName;

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048, cspparms))
                {
                    // This needs the private key of the container that encrypted the value, with
                    // the same OAEP setting.
                    var descryptedBytes = rsa.Decrypt(bvalue, true);
                    dvalue = Encoding.UTF8.GetString(descryptedBytes);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Decryption Exception: {0}", e.Message);
                return ("");
            }
            return dvalue;
        }
    }
}
