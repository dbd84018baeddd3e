using System;
using System.Security.Cryptography;
using System.Text;

namespace App.Records
{
    /// <summary>
    /// The format of a whole database file (and of the image container): the 4 bytes "SLR1", one
    /// flag byte (1 = the content was gzip-compressed before encryption), then an AesCipher block
    /// in CBC mode under the password.
    /// </summary>
    public class DatabaseEncryptor
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("SLR1");
        private readonly AesCipher cipher;
        private readonly bool compress;

        public DatabaseEncryptor(string password, bool compress)
        {
            cipher = new AesCipher(password, CipherMode.CBC);
            this.compress = compress;
        }

        /// <summary>True when the bytes start with this format's marker.</summary>
        public static bool IsEncrypted(byte[] data)
        {
            if (data == null || data.Length < Magic.Length + 1)
            {
                return false;
            }
            for (int i = 0; i < Magic.Length; i++)
            {
                if (data[i] != Magic[i]) return false;
            }
            return true;
        }

        public byte[] Encrypt(byte[] data)
        {
            byte[] body = cipher.EncryptBytes(compress ? AesCipher.Gzip(data) : data);
            byte[] result = new byte[Magic.Length + 1 + body.Length];
            Buffer.BlockCopy(Magic, 0, result, 0, Magic.Length);
            result[Magic.Length] = (byte)(compress ? 1 : 0);
            Buffer.BlockCopy(body, 0, result, Magic.Length + 1, body.Length);
            return result;
        }

        /// <summary>Throws CryptographicException for data of another format or a wrong password.</summary>
        public byte[] Decrypt(byte[] data)
        {
            if (!IsEncrypted(data))
            {
                throw new CryptographicException("The file is not an encrypted database.");
            }
            byte[] body = new byte[data.Length - Magic.Length - 1];
            Buffer.BlockCopy(data, Magic.Length + 1, body, 0, body.Length);
            byte[] plain = cipher.DecryptBytes(body);
            return data[Magic.Length] == 1 ? AesCipher.Gunzip(plain) : plain;
        }
    }
}
