/*
 * Encrypts and decrypts byte arrays with AES in CBC mode. Each call builds a fresh AesManaged from
 * the caller's key and IV and writes the data through a CryptoStream into a MemoryStream, so a
 * round trip needs the same key and IV.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Honeywell.Zenvefen.PSTools.Globals
{
    public class Encryption
    {
        int KEY_SIZE = 256;
        int BLOCk_SIZE = 128;
        CipherMode CIPHER_MODE = CipherMode.CBC;
        /// <summary>
        /// Assigning Key sets the real key size from its length (16, 24 or 32 bytes). The IV must
        /// be 16 bytes to match the 128-bit block, or the setter throws CryptographicException.
        /// </summary>
        private AesManaged GetAesObjetc(byte[] key, byte[] IV)
        {
            AesManaged managedKey = new AesManaged();
            managedKey.KeySize = this.KEY_SIZE;
            managedKey.BlockSize = this.BLOCk_SIZE;
            managedKey.Key = key;
            managedKey.IV = IV;
            managedKey.Mode = this.CIPHER_MODE;
            return managedKey;
        }
        public byte[] EncryptDataToBytes_Aes(byte[] toEncrypt, byte[] key, byte[] IV)
        {

            // Empty arrays are also rejected with ArgumentNullException.
            if (toEncrypt == null || toEncrypt.Length == 0)
                throw new ArgumentNullException("toEncrypt");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("IV");
            byte[] encrypted;
            using (MemoryStream mStream = new MemoryStream())
            {
                using (AesManaged managedKey = GetAesObjetc(key, IV))
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, managedKey.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cStream.Write(toEncrypt, 0, toEncrypt.Length);
                        // Closing flushes the last PKCS7-padded block, so 20 input bytes become 32
                        // and exactly 16 become 32. ToArray still works on the closed stream.
                        cStream.Close();
                    }
                    encrypted = mStream.ToArray();
                }
            }
            return encrypted;
        }

        public byte[] DecryptDataToBytes_Aes(byte[] toDecrypt, byte[] key, byte[] IV)
        {

            if (toDecrypt == null || toDecrypt.Length == 0)
                throw new ArgumentNullException("toEncrypt");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("IV");
            byte[] decrypted;
            using (MemoryStream mStream = new MemoryStream())
            {
                using (AesManaged managedKey = GetAesObjetc(key, IV))
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, managedKey.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cStream.Write(toDecrypt, 0, toDecrypt.Length);
                        // Close strips the padding; a wrong key or IV usually throws
                        // CryptographicException here.
                        cStream.Close();
                    }
                    decrypted = mStream.ToArray();
                }
            }
            return decrypted;
        }

    }
}
