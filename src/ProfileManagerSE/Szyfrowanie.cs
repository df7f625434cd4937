using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa szyfrująca hasło do bazy danych przechowywane w pliku ini (AES, tekst w Base64).
    /// </summary>
    public static class Szyfrowanie
    {
        /// <summary>
        /// Stały klucz szyfrowania (256 bitów).
        /// </summary>
        private static readonly byte[] klucz = Encoding.ASCII.GetBytes("ProfileManager-Ustawienia-Haslo!");

        /// <summary>
        /// Szyfruje podany tekst
        /// </summary>
        /// <param name="tekst">Tekst do zaszyfrowania</param>
        /// <returns>Szyfrogram (losowy wektor IV i dane) zapisany w Base64</returns>
        public static string Szyfruj(string tekst)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = klucz;
                aes.GenerateIV();
                using (MemoryStream strumien = new MemoryStream())
                {
                    strumien.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream szyfrator = new CryptoStream(strumien, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] dane = Encoding.UTF8.GetBytes(tekst ?? "");
                        szyfrator.Write(dane, 0, dane.Length);
                    }
                    return Convert.ToBase64String(strumien.ToArray());
                }
            }
        }

        /// <summary>
        /// Odszyfrowuje tekst zaszyfrowany metodą Szyfruj
        /// </summary>
        /// <param name="szyfr">Szyfrogram w Base64</param>
        /// <returns>Odszyfrowany tekst; pusty tekst, gdy szyfrogram jest pusty lub null</returns>
        public static string Deszyfruj(string szyfr)
        {
            if (string.IsNullOrEmpty(szyfr))
                return "";

            byte[] dane = Convert.FromBase64String(szyfr);
            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(dane, iv, iv.Length);
                aes.Key = klucz;
                aes.IV = iv;
                using (ICryptoTransform deszyfrator = aes.CreateDecryptor())
                {
                    byte[] tekst = deszyfrator.TransformFinalBlock(dane, iv.Length, dane.Length - iv.Length);
                    return Encoding.UTF8.GetString(tekst);
                }
            }
        }
    }
}
