/*
 * Encrypts and decrypts byte buffers with 128-bit AES in CBC mode with PKCS7 padding. Both methods
 * derive key and IV the same way. When the caller passes a shared key, both come from it;
 * otherwise they come from the built-in Key and IV properties. Failures inside the stream work are
 * logged and returned as null rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

namespace DorneLix.Util
{
    public class AES
    {
        public static byte[] Key
        {
            get { return Encoding.UTF8.GetBytes("AES_KEY_PLACEHOLDR"); }
        }
        static byte[] IV
        {
            get { return Encoding.UTF8.GetBytes("AES_IV_PLACEHOLDER"); }
        }

        /// <summary>
        /// Logs bytes as lowercase hex without zero padding, each followed by a comma, so { 0x0A,
        /// 0xFF } prints "a,ff,".
        /// </summary>
        public static void print_bytes(byte[] bytes)
        {
            string bytestr = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                bytestr += Convert.ToString(bytes[i], 16);
                bytestr += ",";
            }
            Debug.Log("aes enc " + bytestr);
        }

        /// <summary>
        /// Only the first length bytes are encrypted. The output is rounded up to the next multiple
        /// of 16, so 20 input bytes give 32.
        /// </summary>
        public static byte[] AESEncrypt(byte[] bytes, int length, byte[] encrpty_share_key)
        {
            byte[] keyBytes = new byte[16];
            // The source must hold at least 16 bytes, or Array.Copy throws outside the try block.
            Array.Copy(encrpty_share_key==null?Key:encrpty_share_key, keyBytes, 16);

            byte[] ivBytes = new byte[16];
            // The IV is two zero bytes followed by the first 14 bytes of the same source, so with
            // a shared key the key and IV share 14 bytes.
            ivBytes[0] = ivBytes[1] = 0;
            Array.Copy(encrpty_share_key == null ? IV : encrpty_share_key, 0, ivBytes, 2, 14);

            byte[] encryptbytes = bytes;

            var aes = new RijndaelManaged();
            aes.KeySize = 128;
            aes.Key = keyBytes;
            aes.IV = ivBytes;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            try
            {
                using (var memory = new MemoryStream())
                {
                    using (var crypto = new CryptoStream(memory,aes.CreateEncryptor(),CryptoStreamMode.Write))
                    {
                        crypto.Write(encryptbytes, 0, length);
                        // FlushFinalBlock writes the padded last block; without it that block
                        // would be missing from memory.
                        crypto.FlushFinalBlock();
                        return memory.ToArray();
                    }
                }
            }
            catch (Exception e) { Debug.Log(e.ToString()); }
            // Reached only when the stream work threw, since the success path returns inside the
            // using blocks.
            aes.Clear();
            return null;
        }

        /// <summary>
        /// Mirrors AESEncrypt with identical key and IV derivation. Data decrypts only with the
        /// same shared key, or with null on both sides; a wrong key or bad padding ends in the
        /// logged exception and null.
        /// </summary>
        public static byte[] AESDecrypt(byte[] bytes, int length, byte[] encrpty_share_key)
        {
            byte[] keyBytes = new byte[16];
            Array.Copy(encrpty_share_key == null ? Key : encrpty_share_key, keyBytes, 16);

            byte[] ivBytes = new byte[16];
            ivBytes[0] = ivBytes[1] = 0;
            Array.Copy(encrpty_share_key == null ? IV : encrpty_share_key, 0, ivBytes, 2, 14);

            byte[] encryptbytes = bytes;

            var aes = new RijndaelManaged();
            aes.KeySize = 128;
            aes.Key = keyBytes;
            aes.IV = ivBytes;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            try
            {
                using (var memory = new MemoryStream())
                {
                    using (var crypto = new CryptoStream(memory, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(encryptbytes, 0, length);
                        crypto.FlushFinalBlock();
                        return memory.ToArray();
                    }
                }
            }
            catch (Exception e) { Debug.Log(e.ToString()); }
            aes.Clear();
            return null;
        }
    }
}
