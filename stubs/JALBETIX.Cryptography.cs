// Stand-in for the maker's library JALBETIX.Cryptography, which can't be had here.
// AESsvr (AES-128, CBC, PKCS7) and RSAsvr (signature check) hand the work on to System.Security.Cryptography.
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

    /// <summary>
    /// Verifies data signed with the maker's private key: the last 128 bytes are an RSA (1024-bit)
    /// SHA-1 signature of the bytes before them.
    /// </summary>
    public class RSAsvr
    {
        private const int SignatureLength = 128;
        private readonly byte[] modulus;

        public RSAsvr(byte[] modulus)
        {
            this.modulus = modulus;
        }

        public bool Verify(byte[] signedData)
        {
            if (modulus == null || signedData == null || signedData.Length <= SignatureLength)
                return false;
            int length = signedData.Length - SignatureLength;
            byte[] data = new byte[length];
            byte[] signature = new byte[SignatureLength];
            System.Array.Copy(signedData, data, length);
            System.Array.Copy(signedData, length, signature, 0, SignatureLength);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(new RSAParameters { Modulus = modulus, Exponent = new byte[] { 1, 0, 1 } });
                return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA1"), signature);
            }
        }
    }
}
