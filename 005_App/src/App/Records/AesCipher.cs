/*
 * Encrypts and decrypts bytes and Base64 texts under a password and block mode fixed at
 * construction. Each EncryptBytes call draws a new random salt, so two encryptions of the same
 * data differ. EncryptText, WriteFile and Transform all end in EncryptBytes, and DecryptText ends
 * in DecryptBytes. CreateAes is the shared step both directions call with the salt, so they derive
 * the same key. Gzip and Gunzip are static and are also called without an instance.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace App.Records
{
    /// <summary>
    /// Password-based AES-256 encryption. A block is salt (16 bytes), IV (16 bytes, none in ECB)
    /// and the ciphertext (PKCS7 padding); the key comes from the password and the salt through
    /// PBKDF2 (Rfc2898DeriveBytes, 10,000 rounds). Texts travel as Base64 of the UTF-8 bytes.
    /// </summary>
    public class AesCipher : IEncryptionService
    {
        /// <summary>
        /// The salt fills the first 16 bytes of every block, and DecryptBytes reads it back from
        /// offset 0.
        /// </summary>
        private const int SaltSize = 16;
        private const int Rounds = 10000;
        private readonly string password;
        private readonly CipherMode mode;

        public AesCipher(string password, CipherMode mode)
        {
            // A null password becomes the empty one, so both directions derive keys from the same
            // string.
            this.password = password ?? string.Empty;
            this.mode = mode;
        }

        public EncryptionKind GetKind()
        {
            return EncryptionKind.Aes;
        }

        public string EncryptText(string text)
        {
            // Null stays null; otherwise the UTF-8 bytes are encrypted and Base64-encoded.
            return text == null ? null : Convert.ToBase64String(EncryptBytes(Encoding.UTF8.GetBytes(text)));
        }

        public string DecryptText(string text)
        {
            return text == null ? null : Encoding.UTF8.GetString(DecryptBytes(Convert.FromBase64String(text)));
        }

        public byte[] EncryptBytes(byte[] data)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(salt))
            {
                // ECB takes no IV, so none is generated or written, and the layout then depends on
                // the mode: decryption must use the same mode.
                if (mode != CipherMode.ECB)
                {
                    aes.GenerateIV();
                }
                using (MemoryStream output = new MemoryStream())
                {
                    output.Write(salt, 0, salt.Length);
                    if (mode != CipherMode.ECB)
                    {
                        output.Write(aes.IV, 0, aes.IV.Length);
                    }
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        // PKCS7 pads up to the next multiple of 16. For example, 20 bytes become
                        // 32 and 16 bytes become 32, so a CBC block of 20 input bytes is 16 + 16 +
                        // 32 = 64 bytes.
                        byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                        output.Write(cipher, 0, cipher.Length);
                    }
                    return output.ToArray();
                }
            }
        }

        public byte[] DecryptBytes(byte[] data)
        {
            int ivSize = mode == CipherMode.ECB ? 0 : 16;
            // The minimum is salt, IV and one padded block: 48 bytes in CBC or CFB and 32 in ECB.
            // Null input also throws here.
            if (data == null || data.Length < SaltSize + ivSize + 16)
            {
                throw new CryptographicException("The data is too short to be encrypted content.");
            }
            byte[] salt = new byte[SaltSize];
            Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
            using (Aes aes = CreateAes(salt))
            {
                if (ivSize > 0)
                {
                    byte[] iv = new byte[ivSize];
                    Buffer.BlockCopy(data, SaltSize, iv, 0, ivSize);
                    aes.IV = iv;
                }
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // Everything after salt and IV is ciphertext, and the padding is stripped
                    // here.
                    return decryptor.TransformFinalBlock(data, SaltSize + ivSize, data.Length - SaltSize - ivSize);
                }
            }
        }

        public void WriteFile(string source, string destination)
        {
            // The output has no marker or flag byte, only the block itself.
            File.WriteAllBytes(destination, EncryptBytes(File.ReadAllBytes(source)));
        }

        /// <summary>
        /// The source is read from its current position to its end. Neither stream is closed here.
        /// </summary>
        public void Transform(Stream source, Stream destination)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                source.CopyTo(buffer);
                byte[] result = EncryptBytes(buffer.ToArray());
                destination.Write(result, 0, result.Length);
            }
        }

        public byte[] Compress(byte[] data)
        {
            return Gzip(data);
        }

        internal static byte[] Gzip(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                // The GZipStream must be disposed before ToArray so that its final bytes reach
                // output.
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        internal static byte[] Gunzip(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }

        private Aes CreateAes(byte[] salt)
        {
            Aes aes = Aes.Create();
            // Setting KeySize makes a random key, which the derived 32-byte key (256 bits)
            // replaces below; the IV is not derived.
            aes.Mode = mode;
            aes.Padding = PaddingMode.PKCS7;
            aes.KeySize = 256;
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, Rounds))
            {
                aes.Key = kdf.GetBytes(32);
            }
            return aes;
        }
    }
}
