/*
 * Encrypts and decrypts with AES in CBC mode with PKCS7 padding, using as key the SHA-256 hash of
 * the UTF-8 admin number, which is 32 bytes and so selects AES-256. Each encryption makes a random
 * IV, writes it before the ciphertext and Base64-encodes the whole. EncryptData turns text into
 * UTF-8 and passes it to EncrypteImageBinaryMN; DecryptData reads the same layout back. The one
 * instance is created on the first GetInstance call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 管理番号を鍵にしたAES暗号化（CBC/PKCS7、先頭16バイトがIV、Base64）
    /// </summary>
    public class FBEncryptorAES
    {
        private static FBEncryptorAES _instance;

        private FBEncryptorAES()
        {
        }

        public static FBEncryptorAES GetInstance()
        {
            if (_instance == null)
            {
                _instance = new FBEncryptorAES();
            }
            return _instance;
        }

        /// <summary>
        /// 文字列を暗号化する。空（null）は "" のまま返す
        /// </summary>
        public string EncryptData(string adminNo, string plain)
        {
            // Empty input gives "" without encrypting, and DecryptData maps "" back to "", so
            // empty text round-trips.
            if (string.IsNullOrEmpty(plain))
            {
                return "";
            }
            return EncrypteImageBinaryMN(adminNo, Encoding.UTF8.GetBytes(plain));
        }

        /// <summary>
        /// 復号する。空（null）は ""、復号できなければ null
        /// </summary>
        public string DecryptData(string adminNo, string cipher)
        {
            if (string.IsNullOrEmpty(cipher))
            {
                return "";
            }
            try
            {
                byte[] data = Convert.FromBase64String(cipher);
                // At least 16 IV bytes plus one 16-byte block are needed; shorter data gives null.
                if (data.Length < 32)
                {
                    return null;
                }
                using (var sha = SHA256.Create())
                using (var aes = Aes.Create())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    // Same key derivation as EncrypteImageBinaryMN; a null adminNo hashes as "".
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(adminNo ?? ""));
                    byte[] iv = new byte[16];
                    Array.Copy(data, iv, 16);
                    aes.IV = iv;
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        // Skips the 16 IV bytes; a padding mismatch from a wrong key or damaged
                        // data throws and is caught below.
                        byte[] plain = decryptor.TransformFinalBlock(data, 16, data.Length - 16);
                        return Encoding.UTF8.GetString(plain, 0, plain.Length);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including invalid Base64, gives null, which callers can tell apart
                // from "" for empty input.
                return null;
            }
        }

        /// <summary>
        /// バイト列（画像）を暗号化する
        /// </summary>
        public string EncrypteImageBinaryMN(string adminNo, byte[] image)
        {
            using (var sha = SHA256.Create())
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(adminNo ?? ""));
                // A fresh random IV per call, so the same input encrypts differently each time.
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                using (var ms = new MemoryStream())
                {
                    // Layout is IV then ciphertext; 5 input bytes give 16 + 16 = 32 bytes, or 44
                    // Base64 characters.
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    byte[] encrypted = encryptor.TransformFinalBlock(image, 0, image.Length);
                    ms.Write(encrypted, 0, encrypted.Length);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }
}
