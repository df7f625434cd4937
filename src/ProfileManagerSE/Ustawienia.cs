/*
 * A settings dialog where the user enters SQL Server connection parameters, tests them and saves
 * them to an INI file. On load it fills the fields from that INI file, and Ok saves only after a
 * fresh connection attempt succeeds. The static connection check is shared by the Ok and test
 * buttons, and the static pobierzConnString rebuilds a connection string from the same INI keys in
 * section Sql. The password is written through Szyfrowanie.Szyfruj and read back through
 * Szyfrowanie.Deszyfruj, so the two must stay paired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna ustawień programu.
    /// </summary>
    public class Ustawienia : Form
    {
        /// <summary>
        /// Obiekt przechowujący parametry połączenia do bazy SQL.
        /// </summary>
        private static SqlConnection dbSqlConn;
        
        /// <summary>
        /// Obiekt do komunikacji z plikiem ini.
        /// </summary>
        public IniFile plikIni;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button KeyCancelButton;
        private System.Windows.Forms.Button KeyOkButton;
        private System.Windows.Forms.TabPage tabPageMsSql;
        public System.Windows.Forms.TextBox tb_MsSQL_haslo;
        public System.Windows.Forms.TextBox tb_MsSQL_login;
        public System.Windows.Forms.TextBox tb_MsSQL_baza;
        public System.Windows.Forms.TextBox tb_MsSQL_Serwer;
        private System.Windows.Forms.Button KeyTestButton;
        /// <summary>
        /// Checked means Windows integrated security; unchecked means SQL login with user and
        /// password.
        /// </summary>
        public System.Windows.Forms.CheckBox chk_MsSQL_autentykacja;
        private System.Windows.Forms.Label lblHaslo;
        private System.Windows.Forms.Label lblUzytkownik;
        private System.Windows.Forms.Label lblBaza;
        private System.Windows.Forms.Label lblSerwer;
        private System.Windows.Forms.TabControl tabControlUstawienia;
        private System.Windows.Forms.Label lblDodatkowaBaza;
        public System.Windows.Forms.TextBox tb_msSQL_DodatkowaBaza;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button btnSprawdzPolaczenie;
        private DataSet1 dataSet1;


        /// <summary>
        /// Konstruktor klasy okna ustawień programu
        /// </summary>
        public Ustawienia()
        {
            // InitializeComponent never assigns components, so it stays null and Dispose skips its
            // branch.
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Metoda obsługi przycisku Ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyOkButton_Click(object sender, EventArgs e)
        {         
            // Windows authentication needs only server and database; SQL login also needs a user
            // name, but the password may be empty.
            if (chk_MsSQL_autentykacja.Checked)
            {
                if ((tb_MsSQL_baza.Text == "") || (tb_MsSQL_Serwer.Text == ""))
                {
                    MessageBox.Show("Pola Serwer oraz Baza nie mogą być puste.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // The Ok button's designer DialogResult is OK, which would close the form.
                    // Resetting to None keeps the dialog open so the user can correct the fields.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                if ((tb_MsSQL_baza.Text == "") || (tb_MsSQL_Serwer.Text == "") || (tb_MsSQL_login.Text == ""))
                {
                    MessageBox.Show("Pola Serwer, Baza oraz Użytkownik nie mogą być puste.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }


            // Messages are suppressed here (last argument false), so a failure produces only the
            // generic message below and not the exception text.
            if (!sprawdzPolaczenieZBaza(tb_MsSQL_Serwer.Text, tb_MsSQL_baza.Text, tb_MsSQL_login.Text, tb_MsSQL_haslo.Text, chk_MsSQL_autentykacja.Checked, false))
            {
                MessageBox.Show("Nie udało się połączyć z bazą: " + tb_MsSQL_baza.Text + ". Sprawdź poprawność tych ustawień i powtórz operację.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // próba połączenia zakończyła się powodzeniem, zapisz ustawienia i powróć do ekranu głównego programu
                // Settings are written only after a successful connection, so the INI file only
                // receives settings that have just opened a connection. A failed write clears OK.
                this.DialogResult = DialogResult.OK;
                zapiszUstawienia();
            }
        }

        /// <summary>
        /// Metoda zapisuje ustawienia w pliku ini
        /// </summary>
        private void zapiszUstawienia()
        {
            // Any exception while opening or writing the INI file is shown to the user, and the
            // dialog stays open.
            try
            {
                // The path is startSciezka, then optionName as a folder, then optionName plus
                // ".ini". For example, "C:\App" and "X" give "C:\App\X\X.ini". Load and
                // pobierzConnString build the same path.
                plikIni = new IniFile(Form1.startSciezka + "\\" + Form1.optionName + "\\" + Form1.optionName + ".ini");

                plikIni.ZapiszWartosc("Sql", "Serwer", tb_MsSQL_Serwer.Text);
                plikIni.ZapiszWartosc("Sql", "Baza", tb_MsSQL_baza.Text);
                plikIni.ZapiszWartosc("Sql", "Uzytkownik", tb_MsSQL_login.Text);
                // Only the encrypted form is stored. Readers must call Deszyfruj on this key.
                plikIni.ZapiszWartosc("Sql", "Haslo", Szyfrowanie.Szyfruj(tb_MsSQL_haslo.Text));
                // bool.ToString writes "True" or "False", which Convert.ToBoolean parses back in
                // Ustawienia_Load and pobierzConnString.
                plikIni.ZapiszWartosc("Sql", "Autentykacja", chk_MsSQL_autentykacja.Checked.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd operacji: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Metoda obsługi przycisku Anuluj
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyCancelButton_Click(object sender, EventArgs e)
        {
            // Matches the Cancel button's designer DialogResult, so the dialog closes without
            // saving.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Metoda obsługi formatki
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ustawienia_Load(object sender, EventArgs e)
        {
            // Any exception stops loading at that point. Fields already filled keep their values,
            // and the rest keep their defaults.
            try
            {
                plikIni = new IniFile(Form1.startSciezka + "\\" + Form1.optionName + "\\" + Form1.optionName + ".ini");

                tb_MsSQL_Serwer.Text = plikIni.WczytajWartosc("Sql", "Serwer");
                tb_MsSQL_baza.Text = plikIni.WczytajWartosc("Sql", "Baza");
                tb_MsSQL_login.Text = plikIni.WczytajWartosc("Sql", "Uzytkownik");
                // The password box is filled only when the decrypted value is non-empty.
                if (!Szyfrowanie.Deszyfruj(plikIni.WczytajWartosc("Sql", "Haslo")).Equals(""))
                    tb_MsSQL_haslo.Text = Szyfrowanie.Deszyfruj(plikIni.WczytajWartosc("Sql", "Haslo"));
                // An empty or unrecognised value makes Convert.ToBoolean throw, which the catch
                // swallows. Setting Checked to true raises CheckedChanged and disables the login
                // fields.
                chk_MsSQL_autentykacja.Checked = Convert.ToBoolean(plikIni.WczytajWartosc("Sql", "Autentykacja"));
            }
            catch (System.Exception)
            {   }
        }

        /// <summary>
        /// Metoda obsługi pzycisku sprawdź połączenie z bazą MS SQL Server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyTestButton_Click(object sender, EventArgs e)
        {
            // Shows success or error messages but saves nothing, so Ok must still be pressed.
            sprawdzPolaczenieZBaza(tb_MsSQL_Serwer.Text, tb_MsSQL_baza.Text, tb_MsSQL_login.Text, tb_MsSQL_haslo.Text, chk_MsSQL_autentykacja.Checked, true);
        }

        /// <summary>
        /// Metoda obsługi zmiany autentykacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_MsSQL_autentykacja_CheckedChanged(object sender, EventArgs e)
        {
            // With Windows authentication the user and password boxes are disabled. Their text is
            // kept and still saved.
            tb_MsSQL_haslo.Enabled = !chk_MsSQL_autentykacja.Checked;
            tb_MsSQL_login.Enabled = !chk_MsSQL_autentykacja.Checked;
        }

        /// <summary>
        /// Sprawdza poprawność połączenia z bazą danych
        /// </summary>
        /// <param name="serwer">Adres serwera</param>
        /// <param name="baza">Nazwa bazy danych</param>
        /// <param name="uzytkownik">Nazwa użytkownika bazy danych</param>
        /// <param name="haslo">Hasło użytkownika bazy danych</param>
        /// <param name="autentykacja">Rodzaj logowania windowsowa/bazodanowa</param>
        /// <param name="wyswietlajKomunikaty">Informuje czy mają być wyświetlane kominikaty</param>
        /// <returns>Metoda zwraca true jeżeli połączenie przebiegło pomyślnie</returns>
        public static bool sprawdzPolaczenieZBaza(string serwer, string baza, string uzytkownik, string haslo, bool autentykacja, bool wyswietlajKomunikaty)
        {
            // Starts true and turns false only if Open throws.
            bool test = true;

            // zbuduj string połączenia
            SqlConnectionStringBuilder connString = new SqlConnectionStringBuilder();
            // With this false, the connection's ConnectionString no longer exposes the password
            // once the connection has been opened.
            connString.PersistSecurityInfo = false;
            // Null arguments are replaced with empty strings before reaching the builder.
            connString.DataSource = serwer ?? "";
            connString.InitialCatalog = baza ?? "";

            // UserID and Password are set only for SQL login. Otherwise IntegratedSecurity is used
            // and any user name is ignored.
            if (autentykacja == false)
            {
                connString.UserID = uzytkownik ?? "";
                connString.Password = haslo ?? "";
            }
            else
                connString.IntegratedSecurity = true;

            // The static field is replaced on every call, so all callers share one connection
            // object.
            dbSqlConn = new SqlConnection(connString.ToString());

            try
            {
                // Success is decided solely by whether Open completes without an exception. No
                // query is run.
                dbSqlConn.Open();
                if (wyswietlajKomunikaty)
                    MessageBox.Show("Pomyślnie połączono z bazą: " + baza + ". Należy jeszcze tylko zapisać ustawienia.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                test = false;
                if (wyswietlajKomunikaty)
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                // Runs after both success and failure, so every test connection is closed before
                // returning.
                dbSqlConn.Close();
            }

            return test;
        }


        /// <summary>
        /// Metoda pobiera parametry połączenia z bazą MS SQL Server
        /// </summary>
        /// <returns>Zwraca parametry połączenia z bazą MS SQL Server </returns>
        public static string pobierzConnString()
        {
            // Reads the saved values, not the dialog's fields, so it reflects only what was last
            // written by zapiszUstawienia.
            IniFile plikIni = new IniFile(Form1.startSciezka + "\\" + Form1.optionName + "\\" + Form1.optionName + ".ini");
            
            string parametry = "";
            try
            {
                // Read first, so an unparseable Autentykacja value skips the rest and the method
                // returns an empty string.
                bool autentykacjaWindows = Convert.ToBoolean(plikIni.WczytajWartosc("Sql", "Autentykacja"));
                SqlConnectionStringBuilder budowniczy = new SqlConnectionStringBuilder();
                budowniczy.PersistSecurityInfo = false;
                budowniczy.DataSource = plikIni.WczytajWartosc("Sql", "Serwer") ?? "";
                budowniczy.InitialCatalog = plikIni.WczytajWartosc("Sql", "Baza") ?? "";

                if (autentykacjaWindows)
                    budowniczy.IntegratedSecurity = true;
                else
                {
                    budowniczy.UserID = plikIni.WczytajWartosc("Sql", "Uzytkownik") ?? "";
                    // Decrypts the value stored by zapiszUstawienia. A null result becomes an
                    // empty password.
                    budowniczy.Password = Szyfrowanie.Deszyfruj(plikIni.WczytajWartosc("Sql", "Haslo")) ?? "";
                }

                // Any exception above leaves parametry as the empty string. Callers must handle an
                // empty connection string.
                parametry = budowniczy.ConnectionString;
            }
            catch (System.Exception)
            { }

            return parametry;
        }

        /// <summary>
        /// Zwalnia zasoby okna
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call and only when it exists.
            // Child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: one "MS SQL Server" tab with the connection fields, plus Ok, Cancel
        /// and a test button below it. AcceptButton and CancelButton map Enter to Ok and Esc to
        /// Cancel. Both test buttons are wired to KeyTestButton_Click. The additional-database
        /// label and text box are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ustawienia));
            this.KeyCancelButton = new System.Windows.Forms.Button();
            this.KeyOkButton = new System.Windows.Forms.Button();
            this.tabPageMsSql = new System.Windows.Forms.TabPage();
            this.lblDodatkowaBaza = new System.Windows.Forms.Label();
            this.tb_msSQL_DodatkowaBaza = new System.Windows.Forms.TextBox();
            this.tb_MsSQL_haslo = new System.Windows.Forms.TextBox();
            this.tb_MsSQL_login = new System.Windows.Forms.TextBox();
            this.tb_MsSQL_baza = new System.Windows.Forms.TextBox();
            this.tb_MsSQL_Serwer = new System.Windows.Forms.TextBox();
            this.KeyTestButton = new System.Windows.Forms.Button();
            this.chk_MsSQL_autentykacja = new System.Windows.Forms.CheckBox();
            this.lblHaslo = new System.Windows.Forms.Label();
            this.lblUzytkownik = new System.Windows.Forms.Label();
            this.lblBaza = new System.Windows.Forms.Label();
            this.lblSerwer = new System.Windows.Forms.Label();
            this.tabControlUstawienia = new System.Windows.Forms.TabControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnSprawdzPolaczenie = new System.Windows.Forms.Button();
            this.tabPageMsSql.SuspendLayout();
            this.tabControlUstawienia.SuspendLayout();
            this.SuspendLayout();
            // 
            // KeyCancelButton
            // 
            this.KeyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.KeyCancelButton.Location = new System.Drawing.Point(337, 206);
            this.KeyCancelButton.Name = "KeyCancelButton";
            this.KeyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.KeyCancelButton.TabIndex = 1;
            this.KeyCancelButton.Text = "Anuluj";
            this.KeyCancelButton.UseVisualStyleBackColor = true;
            this.KeyCancelButton.Click += new System.EventHandler(this.KeyCancelButton_Click);
            // 
            // KeyOkButton
            // 
            this.KeyOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.KeyOkButton.Location = new System.Drawing.Point(256, 206);
            this.KeyOkButton.Name = "KeyOkButton";
            this.KeyOkButton.Size = new System.Drawing.Size(75, 23);
            this.KeyOkButton.TabIndex = 2;
            this.KeyOkButton.Text = "Ok";
            this.KeyOkButton.UseVisualStyleBackColor = true;
            this.KeyOkButton.Click += new System.EventHandler(this.KeyOkButton_Click);
            // 
            // tabPageMsSql
            // 
            this.tabPageMsSql.Controls.Add(this.lblDodatkowaBaza);
            this.tabPageMsSql.Controls.Add(this.tb_msSQL_DodatkowaBaza);
            this.tabPageMsSql.Controls.Add(this.tb_MsSQL_haslo);
            this.tabPageMsSql.Controls.Add(this.tb_MsSQL_login);
            this.tabPageMsSql.Controls.Add(this.tb_MsSQL_baza);
            this.tabPageMsSql.Controls.Add(this.tb_MsSQL_Serwer);
            this.tabPageMsSql.Controls.Add(this.KeyTestButton);
            this.tabPageMsSql.Controls.Add(this.chk_MsSQL_autentykacja);
            this.tabPageMsSql.Controls.Add(this.lblHaslo);
            this.tabPageMsSql.Controls.Add(this.lblUzytkownik);
            this.tabPageMsSql.Controls.Add(this.lblBaza);
            this.tabPageMsSql.Controls.Add(this.lblSerwer);
            this.tabPageMsSql.Location = new System.Drawing.Point(4, 22);
            this.tabPageMsSql.Name = "tabPageMsSql";
            this.tabPageMsSql.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMsSql.Size = new System.Drawing.Size(392, 162);
            this.tabPageMsSql.TabIndex = 1;
            this.tabPageMsSql.Text = "MS SQL Server";
            this.tabPageMsSql.UseVisualStyleBackColor = true;
            // 
            // lblDodatkowaBaza
            // 
            this.lblDodatkowaBaza.AutoSize = true;
            this.lblDodatkowaBaza.Location = new System.Drawing.Point(7, 190);
            this.lblDodatkowaBaza.Name = "lblDodatkowaBaza";
            this.lblDodatkowaBaza.Size = new System.Drawing.Size(129, 13);
            this.lblDodatkowaBaza.TabIndex = 12;
            this.lblDodatkowaBaza.Text = "Dodatkowa baza danych:";
            this.lblDodatkowaBaza.Visible = false;
            // 
            // tb_msSQL_DodatkowaBaza
            // 
            this.tb_msSQL_DodatkowaBaza.Location = new System.Drawing.Point(142, 187);
            this.tb_msSQL_DodatkowaBaza.Name = "tb_msSQL_DodatkowaBaza";
            this.tb_msSQL_DodatkowaBaza.Size = new System.Drawing.Size(237, 20);
            this.tb_msSQL_DodatkowaBaza.TabIndex = 11;
            this.tb_msSQL_DodatkowaBaza.Visible = false;
            // 
            // tb_MsSQL_haslo
            // 
            this.tb_MsSQL_haslo.Location = new System.Drawing.Point(85, 128);
            this.tb_MsSQL_haslo.Name = "tb_MsSQL_haslo";
            this.tb_MsSQL_haslo.PasswordChar = '*';
            this.tb_MsSQL_haslo.Size = new System.Drawing.Size(294, 20);
            this.tb_MsSQL_haslo.TabIndex = 7;
            // 
            // tb_MsSQL_login
            // 
            this.tb_MsSQL_login.Location = new System.Drawing.Point(85, 98);
            this.tb_MsSQL_login.Name = "tb_MsSQL_login";
            this.tb_MsSQL_login.Size = new System.Drawing.Size(294, 20);
            this.tb_MsSQL_login.TabIndex = 5;
            // 
            // tb_MsSQL_baza
            // 
            this.tb_MsSQL_baza.Location = new System.Drawing.Point(85, 69);
            this.tb_MsSQL_baza.Name = "tb_MsSQL_baza";
            this.tb_MsSQL_baza.Size = new System.Drawing.Size(294, 20);
            this.tb_MsSQL_baza.TabIndex = 3;
            // 
            // tb_MsSQL_Serwer
            // 
            this.tb_MsSQL_Serwer.Location = new System.Drawing.Point(85, 39);
            this.tb_MsSQL_Serwer.Name = "tb_MsSQL_Serwer";
            this.tb_MsSQL_Serwer.Size = new System.Drawing.Size(294, 20);
            this.tb_MsSQL_Serwer.TabIndex = 1;
            // 
            // KeyTestButton
            // 
            this.KeyTestButton.Location = new System.Drawing.Point(6, 287);
            this.KeyTestButton.Name = "KeyTestButton";
            this.KeyTestButton.Size = new System.Drawing.Size(125, 23);
            this.KeyTestButton.TabIndex = 9;
            this.KeyTestButton.Text = "Sprawdź połączenie";
            this.KeyTestButton.UseVisualStyleBackColor = true;
            this.KeyTestButton.Click += new System.EventHandler(this.KeyTestButton_Click);
            // 
            // chk_MsSQL_autentykacja
            // 
            this.chk_MsSQL_autentykacja.AutoSize = true;
            this.chk_MsSQL_autentykacja.Location = new System.Drawing.Point(85, 16);
            this.chk_MsSQL_autentykacja.Name = "chk_MsSQL_autentykacja";
            this.chk_MsSQL_autentykacja.Size = new System.Drawing.Size(132, 17);
            this.chk_MsSQL_autentykacja.TabIndex = 8;
            this.chk_MsSQL_autentykacja.Text = "Autentykacja Windows";
            this.chk_MsSQL_autentykacja.UseVisualStyleBackColor = true;
            this.chk_MsSQL_autentykacja.CheckedChanged += new System.EventHandler(this.chk_MsSQL_autentykacja_CheckedChanged);
            // 
            // lblHaslo
            // 
            this.lblHaslo.AutoSize = true;
            this.lblHaslo.Location = new System.Drawing.Point(36, 131);
            this.lblHaslo.Name = "lblHaslo";
            this.lblHaslo.Size = new System.Drawing.Size(39, 13);
            this.lblHaslo.TabIndex = 6;
            this.lblHaslo.Text = "Hasło:";
            // 
            // lblUzytkownik
            // 
            this.lblUzytkownik.AutoSize = true;
            this.lblUzytkownik.Location = new System.Drawing.Point(14, 101);
            this.lblUzytkownik.Name = "lblUzytkownik";
            this.lblUzytkownik.Size = new System.Drawing.Size(65, 13);
            this.lblUzytkownik.TabIndex = 4;
            this.lblUzytkownik.Text = "Użytkownik:";
            // 
            // lblBaza
            // 
            this.lblBaza.AutoSize = true;
            this.lblBaza.Location = new System.Drawing.Point(7, 72);
            this.lblBaza.Name = "lblBaza";
            this.lblBaza.Size = new System.Drawing.Size(72, 13);
            this.lblBaza.TabIndex = 2;
            this.lblBaza.Text = "Baza danych:";
            // 
            // lblSerwer
            // 
            this.lblSerwer.AutoSize = true;
            this.lblSerwer.Location = new System.Drawing.Point(36, 42);
            this.lblSerwer.Name = "lblSerwer";
            this.lblSerwer.Size = new System.Drawing.Size(43, 13);
            this.lblSerwer.TabIndex = 0;
            this.lblSerwer.Text = "Serwer:";
            // 
            // tabControlUstawienia
            // 
            this.tabControlUstawienia.Controls.Add(this.tabPageMsSql);
            this.tabControlUstawienia.Location = new System.Drawing.Point(12, 12);
            this.tabControlUstawienia.Name = "tabControlUstawienia";
            this.tabControlUstawienia.SelectedIndex = 0;
            this.tabControlUstawienia.Size = new System.Drawing.Size(400, 188);
            this.tabControlUstawienia.TabIndex = 0;
            // 
            // btnSprawdzPolaczenie
            // 
            this.btnSprawdzPolaczenie.Location = new System.Drawing.Point(12, 206);
            this.btnSprawdzPolaczenie.Name = "btnSprawdzPolaczenie";
            this.btnSprawdzPolaczenie.Size = new System.Drawing.Size(142, 23);
            this.btnSprawdzPolaczenie.TabIndex = 13;
            this.btnSprawdzPolaczenie.Text = "Sprawdź połączenie";
            this.btnSprawdzPolaczenie.UseVisualStyleBackColor = true;
            this.btnSprawdzPolaczenie.Click += new System.EventHandler(this.KeyTestButton_Click);
            // 
            // Ustawienia
            // 
            this.AcceptButton = this.KeyOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.KeyCancelButton;
            this.ClientSize = new System.Drawing.Size(420, 235);
            this.Controls.Add(this.btnSprawdzPolaczenie);
            this.Controls.Add(this.KeyOkButton);
            this.Controls.Add(this.KeyCancelButton);
            this.Controls.Add(this.tabControlUstawienia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ustawienia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.Ustawienia_Load);
            this.tabPageMsSql.ResumeLayout(false);
            this.tabPageMsSql.PerformLayout();
            this.tabControlUstawienia.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
