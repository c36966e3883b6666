using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace CLI
{
    /// <summary>
    /// Static AES helpers for packet payloads, using CBC with a 128-bit block and the default PKCS7
    /// padding, so ciphertext is always a whole number of 16-byte blocks.
    /// </summary>
    class CCPEncryption
    {
        private const int KEY_SIZE = 256;
        private const int BLOCk_SIZE = 128;
        private const CipherMode CIPHER_MODE = CipherMode.CBC;

        /// <summary>
        /// Order matters: setting KeySize discards any key and setting BlockSize discards any IV,
        /// so both sizes must be set before Key and IV. The key must be 16, 24 or 32 bytes and the
        /// IV 16 bytes, or the setters throw.
        /// </summary>
        private static AesManaged GetAesObjetc(byte[] key, byte[] IV)
        {
            AesManaged aesAlg = new AesManaged();

            aesAlg.KeySize = KEY_SIZE;
            aesAlg.BlockSize = BLOCk_SIZE;
            aesAlg.Key = key;
            aesAlg.IV = IV;
            aesAlg.Mode = CIPHER_MODE;

            return aesAlg;
        }

        /// <summary>
        /// Encrypts data using aes encryption
        /// </summary>
        /// <param name="toEncrypt">data to encrypt</param>
        /// <param name="key">encryption key</param>
        /// <param name="IV">Initilization Vector</param>
        /// <returns>encrypted data</returns>
        public static byte[] EncryptDataToBytes_Aes(byte[] toEncrypt, byte[] key, byte[] IV)
        {
            // Check arguments. 
            if (toEncrypt == null || toEncrypt.Length == 0)
                throw new ArgumentNullException("no data found for encryption");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Not found decryption key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Not found initilization vector");

            // Declare the stream used to hold the encrypted bytes.
            MemoryStream msEncrypt;
            byte[] encrypted;

            // Create an AesManaged object  
            // with the specified key and IV. 
            using (AesManaged aesAlg = GetAesObjetc(key, IV))
            {
                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor();

                // Create the streams used for encryption. 
                using (msEncrypt = new MemoryStream())
                {

                    // In write mode the last padded block is only emitted when the stream is
                    // closed, so ToArray must come after Close.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // Write all data to the stream.
                        csEncrypt.Write(toEncrypt, 0, toEncrypt.Length);
                        csEncrypt.Close();
                    }

                    // MemoryStream.ToArray still works after the CryptoStream has closed it.
                    encrypted = msEncrypt.ToArray();

                }
            }



            // Return the encrypted bytes from the memory stream. 
            return encrypted;
        }

        /// <summary>
        /// Decryipts data using aes encryption 
        /// </summary>
        /// <param name="toDecrypt">encryted data</param>
        /// <param name="key">decryption key</param>
        /// <param name="IV">Initilization vector</param>
        /// <returns>decrypted data</returns>
        public static byte[] DecryptDataToBytes_Aes(byte[] toDecrypt, byte[] key, byte[] IV)
        {
            // Check arguments.
            if (toDecrypt == null || toDecrypt.Length == 0)
                throw new ArgumentNullException("no data found for decryption");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Not found encryption key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Not found initilization vector");

            // Declare the stream used to hold the encrypted bytes.
            MemoryStream msDecrypt;
            byte[] decrypted;
            // Create an AesManaged object  
            // with the specified key and IV. 
            using (AesManaged aesAlg = GetAesObjetc(key, IV))
            {
                // Create a decryptor to perform the stream transform.
                ICryptoTransform decryptor = aesAlg.CreateDecryptor();

                // Create the streams used for decryption. 
                using (msDecrypt = new MemoryStream())
                {
                    // Decryption also runs in write mode; the padding is checked and stripped when
                    // the stream closes.
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Write))
                    {
                        csDecrypt.Write(toDecrypt, 0, toDecrypt.Length);
                        // A wrong key or an input length that is not a multiple of 16 usually
                        // surfaces here as a CryptographicException.
                        csDecrypt.Close();
                    }
                    // The result is 1 to 16 bytes shorter than the input, because the padding has
                    // been removed.
                    decrypted = msDecrypt.ToArray();
                }
            }

            return decrypted;
        }
    }
}
