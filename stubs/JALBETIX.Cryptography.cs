// Stand-in for the maker's library JALBETIX.Cryptography, which can't be had here.
// AESsvr hands the work on to System.Security.Cryptography (AES-128, CBC, PKCS7).
using System.Security.Cryptography;

namespace JALBETIX.Cryptography
{
    public class AESsvr
    {
        public byte[] Key { get; set; }

        public byte[] IV { get; set; }

        public byte[] Encrypt(byte[] data)
        {
            using (Aes aes = Create())
            using (ICryptoTransform transform = aes.CreateEncryptor())
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// Decrypts data; null when it does not decrypt with this key (the padding is wrong).
        /// </summary>
        public byte[] Decrypt(byte[] data)
        {
            try
            {
                using (Aes aes = Create())
                using (ICryptoTransform transform = aes.CreateDecryptor())
                    return transform.TransformFinalBlock(data, 0, data.Length);
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private Aes Create()
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Key;
            aes.IV = IV;
            return aes;
        }
    }

    public class RSAsvr
    {
    }
}
