// Encrypts and decrypts short texts (a stored password) with a key text, through AesCipher.
using System.Security.Cryptography;
using App.Records;

namespace Selriro.Core
{
    public static class AesStringCipher
    {
        public static string Encrypt(string text, string key)
        {
            return new AesCipher(key, CipherMode.CBC).EncryptText(text);
        }

        public static string Decrypt(string text, string key)
        {
            return new AesCipher(key, CipherMode.CBC).DecryptText(text);
        }
    }
}
