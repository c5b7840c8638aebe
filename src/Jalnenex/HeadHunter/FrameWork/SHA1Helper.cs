/*
 * Hashes a string's UTF-8 bytes with SHA-1 and returns the 40-character uppercase hex digest, with
 * BitConverter's dashes removed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    public class SHA1Helper
    {
        public static string HashSHA1(string input)
        {

            using (HashAlgorithm provider = new SHA1Cng())
            {
                return BitConverter
                    .ToString(provider.ComputeHash(Encoding.UTF8.GetBytes(input)))
                    .Replace("-", "");
            }
        }
    }
}
