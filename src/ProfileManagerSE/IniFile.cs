using System;
using System.Collections.Generic;
using System.IO;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa do odczytu i zapisu wartości w pliku ini.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Ścieżka do pliku ini.
        /// </summary>
        private string sciezka;

        /// <summary>
        /// Konstruktor klasy pliku ini
        /// </summary>
        /// <param name="path">Ścieżka do pliku ini</param>
        public IniFile(string path)
        {
            sciezka = path;
        }

        /// <summary>
        /// Odczytuje wartość klucza z podanej sekcji pliku ini
        /// </summary>
        /// <param name="sekcja">Nazwa sekcji</param>
        /// <param name="klucz">Nazwa klucza</param>
        /// <returns>Wartość klucza lub null, gdy nie ma pliku, sekcji lub klucza</returns>
        public string WczytajWartosc(string sekcja, string klucz)
        {
            if (!File.Exists(sciezka))
                return null;

            bool wSekcji = false;
            foreach (string wiersz in File.ReadAllLines(sciezka))
            {
                string linia = wiersz.Trim();
                if (linia.StartsWith("[") && linia.EndsWith("]"))
                    wSekcji = CzyTaSekcja(linia, sekcja);
                else if (wSekcji && CzyTenKlucz(linia, klucz))
                    return linia.Substring(linia.IndexOf('=') + 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// Zapisuje wartość klucza w podanej sekcji pliku ini (dodaje lub zastępuje klucz)
        /// </summary>
        /// <param name="sekcja">Nazwa sekcji</param>
        /// <param name="klucz">Nazwa klucza</param>
        /// <param name="wartosc">Wartość do zapisania</param>
        public void ZapiszWartosc(string sekcja, string klucz, string wartosc)
        {
            List<string> wiersze = File.Exists(sciezka) ? new List<string>(File.ReadAllLines(sciezka)) : new List<string>();
            string nowyWiersz = klucz + "=" + wartosc;

            // Szukamy sekcji; miejsce wstawienia to koniec jej ostatniego niepustego wiersza.
            int koniecSekcji = -1;
            for (int i = 0; i < wiersze.Count; i++)
            {
                string linia = wiersze[i].Trim();
                if (linia.StartsWith("[") && linia.EndsWith("]"))
                {
                    if (koniecSekcji >= 0)
                        break;
                    if (CzyTaSekcja(linia, sekcja))
                        koniecSekcji = i;
                }
                else if (koniecSekcji >= 0)
                {
                    if (CzyTenKlucz(linia, klucz))
                    {
                        wiersze[i] = nowyWiersz;
                        Zapisz(wiersze);
                        return;
                    }
                    if (linia != "")
                        koniecSekcji = i;
                }
            }

            if (koniecSekcji >= 0)
                wiersze.Insert(koniecSekcji + 1, nowyWiersz);
            else
            {
                wiersze.Add("[" + sekcja + "]");
                wiersze.Add(nowyWiersz);
            }
            Zapisz(wiersze);
        }

        /// <summary>
        /// Zapisuje wiersze do pliku, tworząc w razie potrzeby jego katalog
        /// </summary>
        private void Zapisz(List<string> wiersze)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(sciezka)));
            File.WriteAllLines(sciezka, wiersze.ToArray());
        }

        private static bool CzyTaSekcja(string linia, string sekcja)
        {
            return string.Equals(linia.Substring(1, linia.Length - 2).Trim(), sekcja, StringComparison.OrdinalIgnoreCase);
        }

        private static bool CzyTenKlucz(string linia, string klucz)
        {
            int znak = linia.IndexOf('=');
            return znak > 0 && string.Equals(linia.Substring(0, znak).Trim(), klucz, StringComparison.OrdinalIgnoreCase);
        }
    }
}
