/*
 * These tests open the settings, login and main windows through Ui.Run and apply the trailing
 * actions, in order, to the windows that appear. They then check the window texts collected in
 * Ui.Seen and the settings file that was written. Each test first rewrites the shared settings or
 * data, because that file and Ui.Seen are shared between tests.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>Settings, login, About and the close question.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Puts the shared server, database and login into the dialog, so each step varies only the
        /// password.
        /// </summary>
        private static void Fill(Ustawienia u, string haslo)
        {
            u.tb_MsSQL_Serwer.Text = Ui.Serwer;
            u.tb_MsSQL_baza.Text = Ui.Baza;
            u.tb_MsSQL_login.Text = Ui.Login;
            u.tb_MsSQL_haslo.Text = haslo;
        }

        [Fact]
        public void SettingsAreSavedOnlyAfterAWorkingConnection()
        {
            Ui.WriteSettings();
            // Deleting the file just written lets saved[] show whether a refused Ok wrote it
            // again.
            File.Delete(Ui.SettingsFile());
            DialogResult result = DialogResult.None;
            // saved[0] is taken after the Ok with empty fields and saved[1] after the Ok with the
            // wrong password.
            bool[] saved = new bool[2];
            // Under Mono a dialog closes once its Ok button is pressed, even when the handler
            // sets DialogResult.None again, so each refused Ok needs the dialog opened anew.
            Ui.Run(() =>
            {
                new Ustawienia().ShowDialog();
                saved[0] = File.Exists(Ui.SettingsFile());
                new Ustawienia().ShowDialog();
                saved[1] = File.Exists(Ui.SettingsFile());
                result = new Ustawienia().ShowDialog();
            },
                Ui.Press("Ok"), Ui.Press("OK"),
                f => { Fill((Ustawienia)f, "zle"); Ui.Click(f, "btnSprawdzPolaczenie"); }, Ui.Press("OK"),
                f => { Fill((Ustawienia)f, Ui.Haslo); Ui.Click(f, "KeyTestButton"); }, Ui.Press("OK"),
                Ui.Fill<Ustawienia>(u => Fill(u, "zle"), "Ok"), Ui.Press("OK"),
                Ui.Fill<Ustawienia>(u => Fill(u, Ui.Haslo), "Ok"));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { false, false }, saved);
            // Seen follows the order of the windows. Index 1 is the box after the empty Ok, 3 the
            // failed check, 4 the key test with the right password and 5 the refused save.
            Assert.Equal("Pola Serwer, Baza oraz Użytkownik nie mogą być puste.", Ui.Seen[1]);
            Assert.Contains("Login failed", Ui.Seen[3]);
            Assert.StartsWith("Pomyślnie połączono z bazą: firma.", Ui.Seen[4]);
            Assert.StartsWith("Nie udało się połączyć z bazą: firma.", Ui.Seen[5]);
            IniFile ini = new IniFile(Ui.SettingsFile());
            Assert.Equal(Ui.Baza, ini.WczytajWartosc("Sql", "Baza"));
            // The file holds the password in another form, while the connection string built from
            // it carries the plain one.
            Assert.NotEqual(Ui.Haslo, ini.WczytajWartosc("Sql", "Haslo"));
            Assert.Contains("Password=" + Ui.Haslo, Ustawienia.pobierzConnString());
        }

        [Fact]
        public void SettingsOfWindowsAuthenticationNeedOnlyServerAndDatabase()
        {
            Ui.WriteSettings();
            // With Windows authentication checked, clearing only the database triggers the shorter
            // message. The password written beforehand survives the refused Ok.
            Ui.Run(() => new Ustawienia().ShowDialog(),
                f => { ((Ustawienia)f).chk_MsSQL_autentykacja.Checked = true; ((Ustawienia)f).tb_MsSQL_baza.Text = ""; Ui.Press("Ok")(f); },
                Ui.Press("OK"));
            Assert.Equal("Pola Serwer oraz Baza nie mogą być puste.", Ui.Seen[1]);
            Assert.Equal(Ui.Haslo, Szyfrowanie.Deszyfruj(new IniFile(Ui.SettingsFile()).WczytajWartosc("Sql", "Haslo")));
        }

        [Fact]
        public void LoginAcceptsOnlyAWorkingPassword()
        {
            Ui.WriteSettings();
            DialogResult result = DialogResult.None;
            // The wrong password brings a message box but leaves the dialog open, so the second
            // fill only replaces the password.
            Ui.Run(() => result = new Logowanie().ShowDialog(),
                Ui.Fill<Logowanie>(l => { l.tb_Login.Text = Ui.Login; l.tb_Haslo.Text = "zle"; }, "Ok"), Ui.Press("OK"),
                Ui.Fill<Logowanie>(l => l.tb_Haslo.Text = Ui.Haslo, "Ok"));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "Logowanie", "Nie udało się zalogować. Sprawdź nazwę użytkownika i hasło." }, Ui.Seen);
        }

        [Fact]
        public void AboutShowsTheAssemblyAttributesAndClosingAsksWhenDirty()
        {
            Ui.ResetData();
            string about = null;
            bool openAfterNo = false;
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                // The About handler reads the About dialog's labels, joins them with "|" and
                // closes the dialog with Ok.
                Ui.Click(form, "menuOProgramie");
                // While isDirty is true, Close asks first, and answering No keeps the window
                // visible. With isDirty false it closes without asking, so only About and that
                // question reach Seen.
                Ui.Set(form, "isDirty", true);
                form.Close();
                openAfterNo = form.Visible;
                Ui.Set(form, "isDirty", false);
                form.Close();
            }, f => { about = string.Join("|", Ui.Controls(f).OfType<Label>().Select(l => l.Text)); Ui.Press("Ok")(f); }, Ui.Press("No"));
            Assert.Contains("Profile Manager", about);
            Assert.Contains("Wersja 1.1.2.7", about);
            Assert.True(openAfterNo);
            Assert.Equal(2, Ui.Seen.Count);
        }
    }
}
