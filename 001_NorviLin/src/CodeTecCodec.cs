/*
 * Turns a byte array into the backup format and back. CompressData gzips the data and AES_Encrypt
 * seals the result; AES_Decrypt and then DecompressData undo them in the reverse order. Each
 * encryption draws a fresh random 16-byte salt and writes it ahead of the ciphertext, so
 * AES_Decrypt reads it back from the first 16 bytes and CreateAes rebuilds the same key and IV
 * from it. ElveVoCodec is a separate pair that turns text into Base64 of its UTF-8 bytes and back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace NorviLin
{
    /// <summary>
    /// The backup file format: GZip compression, then AES-256 (CBC) with a key and IV derived from the
    /// password and a salt stored in front of the data.
    /// </summary>
    public static class CodeTecCodec
    {
        private const int SaltSize = 16;

        public static byte[] CompressData(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                // The inner using has to close the GZipStream before ToArray, because gzip writes
                // its last block and footer only on dispose.
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] DecompressData(byte[] data)
        {
            using (var input = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] AES_Encrypt(byte[] data, string password)
        {
            var salt = new byte[SaltSize];
            // The salt is new on every call, so encrypting the same data twice with one password
            // gives different output.
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            using (var aes = CreateAes(password, salt))
            using (var output = new MemoryStream())
            {
                // The salt is written before the CryptoStream is attached, so it stays in plain
                // form at offset 0. The output is laid out as 16 salt bytes followed by the
                // ciphertext.
                output.Write(salt, 0, salt.Length);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    crypto.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// A wrong password mostly throws CryptographicException (the padding doesn't check out); else it gives other bytes.
        /// </summary>
        public static byte[] AES_Decrypt(byte[] data, string password)
        {
            var salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (var aes = CreateAes(password, salt))
            using (var output = new MemoryStream())
            {
                using (var crypto = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Everything after the salt is ciphertext. For a 48-byte input, bytes 0–15 are
                    // the salt and the 32 bytes after them are two AES blocks.
                    crypto.Write(data, SaltSize, data.Length - SaltSize);
                }
                return output.ToArray();
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // Key and IV both come from one PBKDF2 stream with 10000 iterations: the first 32
            // bytes become the key and the next 16 the IV. Swapping the two reads, or changing the
            // iteration count, would leave every existing backup unreadable.
            using (var key = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password), salt, 10000))
            {
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
            }
            return aes;
        }
    }

    public static class ElveVoCodec
    {
        public static string Base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        public static string Base64Decode(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encoded));
        }
    }
}
