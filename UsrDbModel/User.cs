namespace UsrDbModel
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public partial class User
    {
        /// <summary>
        /// Hash stored for a password: SHA-256 of its UTF-8 bytes, 64 lower-case hex digits.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""))).Replace("-", "").ToLowerInvariant();
            }
        }

        public bool HasPassword(string password)
        {
            return PasswordHash == HashPassword(password);
        }
    }
}
