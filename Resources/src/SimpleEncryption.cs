using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Resources
{
    public class SimpleEncryption
    {
        //Vector to be used - must be 16 bytes
        private const string InitVector = "T=A4rAzu94ez-dra";
        //Any random string
        private const string SaltValue = "SALT_PLACEHOLDER";
        //Can be any number
        private const int PasswordIterations = 1000;

        //Used to turn a string into encryption Key
        //force encryption Key to be the required size

        private readonly byte[] _InitVectorBytes;
        private readonly byte[] _KeyBytes;
        //ASCII encoding will encode everything as '?'
        //UTF8 encoding only encodes extended (2 byte) characters using extended encodings
        private readonly Rfc2898DeriveBytes _DeriveBytes;

        public SimpleEncryption(string password)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            byte[] saltBytes = Encoding.UTF8.GetBytes(SaltValue);
            //The (salt) should be prepended to the hashed password - if we
            //use a salt that is not contained in the dictionary the attacker would have to precompute
            //a rainbow table for each salt. I.e. using a salt prevents precomputed attacks.

            _DeriveBytes = new Rfc2898DeriveBytes(passwordBytes, saltBytes, PasswordIterations);
            _InitVectorBytes = Encoding.UTF8.GetBytes(InitVector);
            _KeyBytes = _DeriveBytes.GetBytes(32);
        }

        /// <summary>
        ///     Uses Rijndael encryption
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public string Encrypt(string plainText)
        {
            string cipherText;

            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            RijndaelManaged rijndaelCipher = new RijndaelManaged {Mode = CipherMode.CBC};
            using (ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor(_KeyBytes, _InitVectorBytes))
            using (MemoryStream memoryStream = new MemoryStream())
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
            {
                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                cryptoStream.FlushFinalBlock();

                byte[] cipherTextBytes = memoryStream.ToArray();
                cipherText = Convert.ToBase64String(cipherTextBytes);
            }

            return cipherText;
        }

        public string Decrypt(string encryptedText)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(encryptedText);

            string plainText;

            // Decrypt the bytes into a string.
            RijndaelManaged rijndaelCipher = new RijndaelManaged { Mode = CipherMode.CBC };
            try
            {
                using (ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor(_KeyBytes, _InitVectorBytes))
                using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                {
                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                    int decryptedByteCount = 0, readByteCount;
                    while ((readByteCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                    {
                        decryptedByteCount += readByteCount;
                    }

                    plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                }
            }
            catch (CryptographicException)
            {
                plainText = string.Empty;
            }
            return plainText;
        }
    }
}
