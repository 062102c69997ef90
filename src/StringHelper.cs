using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from);
            if (to < 0) return "";
            return text.Substring(from, to - from);
        }

        public static string Left(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }

        public static string Right(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = KeyPair(key))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
            }
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = KeyPair(key))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
            }
        }

        // The key "" is the program's own key pair; a named key container keeps it from one run to the next.
        private static RSACryptoServiceProvider KeyPair(string key)
        {
            var container = new CspParameters { KeyContainerName = key == "" ? "Obsalin" : key };
            return new RSACryptoServiceProvider(2048, container);
        }
    }
}
