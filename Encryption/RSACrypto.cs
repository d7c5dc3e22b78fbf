/*
 * Encrypts short strings with RSA and OAEP padding. Text becomes bytes through the shared static
 * encoding, is encrypted with an XML public key and is returned as Base64, and decryption reverses
 * those steps. Callers generate a pair, keep the private XML and hand out the public XML.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace Encryption {
    public class RSACrypto {
        // This is here so that they can hand it around.
        private static System.Text.Encoding m_encoding = System.Text.Encoding.Unicode;
        /// <summary>
        /// Shared by encrypt and both decrypt overloads, so changing it between the two calls turns
        /// the same bytes into different text.
        /// </summary>
        public static System.Text.Encoding Encoding {
            get { return m_encoding; }
            set { m_encoding = value; }
        }

        // Do this otherwise we can only encrypt limited size text
        private static int m_keySize = 2048;


        /// <summary>
        /// Encrypt the string.
        /// Returns encrypted string or the error message
        /// </summary>
        public static string encrypt(string textToEncrypt, string publicKey) {
            // The limit counts chars, not bytes: with the default UTF-16, 26 chars are 52 bytes.
            // Longer text gets this message instead of an exception, so callers must check the
            // result.
            if (textToEncrypt.Length > 26) {
                return("Encryption Error: Text too long for encryption");
            }
            using RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(m_keySize);
            // Importing the key takes its size from the XML, whatever size the constructor was
            // given.
            rsaProvider.FromXmlString(publicKey);
            byte[] encryptedBytes;
            byte[] encryptPlainBytes = StringToByteArray(textToEncrypt);

            try {
                encryptedBytes = rsaProvider.Encrypt(encryptPlainBytes, true);
            } catch (CryptographicException ce) {
                return("Encryption Error: " + ce.Message);
            }

            return Convert.ToBase64String(encryptedBytes);
        }

        /// <summary>
        /// The caller owns and must dispose the returned provider, which lets the two-argument
        /// decrypt reuse one imported key.
        /// </summary>
        public static RSACryptoServiceProvider getCryptoProvider(string key) {
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(m_keySize);
            rsaProvider.FromXmlString(key);
            return rsaProvider;
        }

        /// <summary>
        /// Decrypt the text
        /// </summary>
        public static string decrypt(string textToDecrypt, string privateKey) {
            using RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(m_keySize);
            rsaProvider.FromXmlString(privateKey);

            byte[] encryptedBytes = Convert.FromBase64String(textToDecrypt);

            // Unlike encrypt, failures throw: FormatException for bad Base64,
            // CryptographicException for a wrong key.
            return m_encoding.GetString(rsaProvider.Decrypt(encryptedBytes, true));
        }

        public static string decrypt(RSACryptoServiceProvider rsaProvider, string textToDecrypt) {
            byte[] encryptedBytes = Convert.FromBase64String(textToDecrypt);

            return m_encoding.GetString(rsaProvider.Decrypt(encryptedBytes, true));
        }

        public static void generateKeyPair(ref string pubKey, ref string privKey) {
            using RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(m_keySize);

            // true includes the private parameters, so getPublicKey can derive the public key from
            // this string.
            privKey = rsaProvider.ToXmlString(true);
            pubKey = rsaProvider.ToXmlString(false);
        }

        public static string getPublicKey(string privKey) {
            using RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            rsaProvider.FromXmlString(privKey);
            return rsaProvider.ToXmlString(false);
        }

        private static byte[] StringToByteArray(String str) {
            return m_encoding.GetBytes(str);
        }
    }
}
