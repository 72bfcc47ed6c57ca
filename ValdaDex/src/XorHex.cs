/*
 * Encrypt XORs a string's bytes with a repeating key and writes each result byte as two lowercase
 * hex digits. Decrypt parses the hex back to bytes, applies the same XOR and decodes the text. A
 * string round-trips only when both run with the same default encoding.
 */
using System;
using System.Text;

namespace ValdaDex
{
    public class XorHex
    {
        private const string KEY = "MyKey";

        public static string Encrypt(string txt)
        {
            StringBuilder sb = new StringBuilder();
            byte[] bytes = Encoding.Default.GetBytes(txt);
            byte[] bytesKey = Encoding.Default.GetBytes(KEY);
            for (int i = 0; i < bytes.Length; i++)
            {
                // The key index wraps with modulo, so for a five-byte key, text byte 5 reuses key
                // byte 0.
                bytes[i] = (byte)(bytes[i] ^ bytesKey[i % bytesKey.Length]);
            }
            foreach (byte bt in bytes)
            {
                sb.AppendFormat("{0:x2}", bt);
            }
            return sb.ToString();
        }

        public static string Decrypt(string txt)
        {
            int byteNum = txt.Length;
            // Integer halving means an odd-length input loses its last hex digit.
            byte[] bytes = new byte[byteNum / 2];

            for (int i = 0; i < byteNum / 2; i++)
            {
                bytes[i] = (byte)Convert.ToInt32(txt.Substring(i * 2, 2), 16);
            }
            byte[] bytesKey = Encoding.Default.GetBytes(KEY);
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)(bytes[i] ^ bytesKey[i % bytesKey.Length]);
            }
            return Encoding.Default.GetString(bytes);
        }
    }
}
