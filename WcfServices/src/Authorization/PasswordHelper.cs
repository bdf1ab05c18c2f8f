/*
 * Builds and checks salted PBKDF2 password hashes. GeneratePasswordHash draws a random 16-byte
 * salt, derives a 20-byte hash with 10000 iterations, and Base64-encodes salt plus hash.
 * ValidatePassword reads the salt back from that string and derives again with the same settings.
 */
using System;
using System.Security.Cryptography;

namespace WcfServices.Authorization
{
    public static class PasswordHelper
    {
        public static string GeneratePasswordHash(string password)
        {
            byte[] salt;
            new RNGCryptoServiceProvider().GetBytes(salt = new byte[16]);

            var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000);
            byte[] hash = pbkdf2.GetBytes(20);

            // Layout is bytes 0–15 salt and 16–35 hash; the 36 bytes encode to 48 Base64
            // characters.
            byte[] hashBytes = new byte[36];
            Array.Copy(salt, 0, hashBytes, 0, 16);
            Array.Copy(hash, 0, hashBytes, 16, 20);

            var passwordHash = Convert.ToBase64String(hashBytes);
            return passwordHash;
        }

        public static bool ValidatePassword(string passwordHash, string enteredPassword)
        {
            bool check = true;
            byte[] hashBytes = Convert.FromBase64String(passwordHash);

            byte[] salt = new byte[16];
            Array.Copy(hashBytes, 0, salt, 0, 16);

            var pbkdf2 = new Rfc2898DeriveBytes(enteredPassword, salt, 10000);
            byte[] hash = pbkdf2.GetBytes(20);

            // The loop compares all 20 bytes without stopping early; any mismatch only clears
            // check.
            for (int i = 0; i < 20; i++)
                if (hashBytes[i + 16] != hash[i])
                    check = false;

            return check;
        }
    }
}
