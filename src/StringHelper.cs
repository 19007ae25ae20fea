using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>The first n characters, or the whole string when it is shorter.</summary>
        public static string Left(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(0, n);
        }

        /// <summary>The last n characters, or the whole string when it is shorter.</summary>
        public static string Right(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        /// <summary>The text between the first start and the next end; "" when either is absent.</summary>
        public static string GetBetween(this string s, string start, string end)
        {
            int from = s.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = s.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : s.Substring(from, to - from);
        }

        /// <summary>Encrypts with an RSA public key in XML form; the cipher text comes as Base64.</summary>
        public static string EncryptRSA(this string s, string publicKeyXml)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKeyXml);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), true));
            }
        }

        /// <summary>Decrypts Base64 cipher text made by EncryptRSA with the RSA private key in XML form.</summary>
        public static string DecryptRSA(this string s, string privateKeyXml)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKeyXml);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), true));
            }
        }
    }
}
