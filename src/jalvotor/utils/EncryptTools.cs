/*
 * Applies AES-128 in CBC mode with PKCS7 padding using a device's Keys. Encrypt uses the sender's
 * own key and IV, decryption uses the receiver pair, and SecretKey and SecretKeyIV produce those
 * values in the first place.
 */
using System;
using System.Security.Cryptography;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.dalvoro.utils;

namespace net.jalvotor.utils
{
    public class EncryptTools
    {
        /// <summary>
        /// Used as the source tag in MyLog entries.
        /// </summary>
        private static String className = typeof(EncryptTools).Name;
        private static Object forSynchronize = new Object();
    

        public static byte[] Encrypt(Keys keys, byte[] dataContent)
        {
            // Creates a fresh AesManaged on every call. Output is padded to whole 16-byte blocks,
            // so 20 input bytes give 32, and exactly 16 bytes also give 32.
            AesManaged aesManaged = GetAesManaged(keys.MySecretKey, keys.MySecretKeyIV);
            ICryptoTransform encryptor = aesManaged.CreateEncryptor();
            byte[] encryptedBytes = encryptor.TransformFinalBlock(dataContent, 0, dataContent.Length);
            return encryptedBytes;
        }

        public static byte[] DecryptBytes(Keys keys, byte[] dataContent)
        {
            // Uses the Receiver key and IV rather than the My pair, so the data must have been
            // encrypted with the peer's own key. A wrong key or IV usually fails the padding
            // check, and TransformFinalBlock then throws a CryptographicException.
            AesManaged aesManaged = GetAesManaged(keys.ReceiverSecretKey, keys.ReceiverSecretKeyIV);
            ICryptoTransform decryptor = aesManaged.CreateDecryptor();
            byte[] decryptedBytes = decryptor.TransformFinalBlock(dataContent, 0, dataContent.Length);
            return decryptedBytes;
        }

        public static string Decrypt(Keys keys, byte[] dataContent)
        {
            return System.Text.Encoding.UTF8.GetString(DecryptBytes(keys, dataContent));
        }


        /// <summary>
        /// Derives a key with PBKDF2 from the passphrase, using a fixed salt and 1024 iterations,
        /// and takes 16 bytes for AES-128. The same passphrase therefore always gives the same key.
        /// On any error it logs and returns null.
        /// </summary>
        public static byte[] SecretKey(String key)
        {
            byte[] result = null;
            try
            {
                byte[] salt = System.Text.Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");
                int iterationNb = 1024;
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(key, salt, iterationNb);
                result = rfc2898DeriveBytes.GetBytes(16);
            }
            catch (Exception e)
            {
                MyLog.E(className, "SecretKey", e);
            }
            return result;
        }

        /// <summary>
        /// The result is the random IV that AesManaged creates; assigning the key does not derive
        /// it. Calls with the same key therefore give different IVs, and the IV has to be kept
        /// alongside the key. If the key is rejected, it logs and returns null.
        /// </summary>
        public static byte[] SecretKeyIV(byte[] secretKey)
        {
            byte[] result = null;
            try
            {
                AesManaged aesManaged = new AesManaged();
                aesManaged.KeySize = 128;
                aesManaged.BlockSize = 128;                
                aesManaged.Mode = CipherMode.CBC;
                aesManaged.Padding = PaddingMode.PKCS7;
                aesManaged.Key = secretKey;
                result = aesManaged.IV;
            }
            catch (Exception e)
            {
                MyLog.E(className, "SecretKeyIV", e);
            }
            return result;
        }






        private static AesManaged GetAesManaged(byte[] secretKey, byte[] aesCipherIV) 
        {
            AesManaged aesManaged = new AesManaged();
            aesManaged.KeySize = 128;
            aesManaged.BlockSize = 128;
            aesManaged.Mode = CipherMode.CBC;
            aesManaged.Padding = PaddingMode.PKCS7;
            aesManaged.Key = secretKey;
            aesManaged.IV = aesCipherIV;
            return aesManaged;
        }
    }
}
