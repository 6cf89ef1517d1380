/*
 * String helpers the forms call: cutting text between two markers, splitting on a string, and the
 * RSA encryption of stored passwords, Base64 text on the named key container.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string source, string start, string end)
        {
            int from = source.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = source.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return "";
            return source.Substring(from, to - from);
        }

        public static string[] Split(this string source, string separator)
        {
            return source.Split(new[] { separator }, StringSplitOptions.None);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
            }
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
