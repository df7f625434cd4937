using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProfileManagerSE.Tests
{
    /// <summary>
    /// Test helpers: runs WinForms code on its own thread, answers the program's modal dialogs in
    /// order and records what they said, and opens the main window behind the licence check.
    /// </summary>
    internal static class Ui
    {
        // The stand-in's database (stubs/SqlServer/start.sh); the tests' settings file points at it.
        public static readonly string Serwer = Environment.GetEnvironmentVariable("PM_SERWER") ?? "127.0.0.1";
        public const string Baza = "firma", Login = "pm", Haslo = "pm-haslo";

        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>The dialogs shown so far: a message box's text, or another window's title.</summary>
        public static readonly List<string> Seen = new List<string>();

        /// <summary>When set, each dialog seen is also written to the standard output.</summary>
        public static bool Echo;

        /// <summary>Starts answering, on this thread, the dialogs that open next.</summary>
        public static System.Windows.Forms.Timer Answer(params Action<Form>[] dialogs)
        {
            answers.Clear(); answered.Clear(); Seen.Clear(); pending = false;
            foreach (Action<Form> a in dialogs) answers.Enqueue(a);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => AnswerDialog();
            timer.Start();
            return timer;
        }

        /// <summary>Runs the body on a new STA thread; the given answers close the dialogs it opens.</summary>
        public static void Run(Action body, params Action<Form>[] dialogs)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = Answer(dialogs);
                try { body(); }
                catch (Exception ex) { failure = ex; }
                finally
                {
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("Okno nie zostało zamknięte.");
            if (failure != null) throw new Exception(failure.Message, failure);
            Xunit.Assert.Empty(answers);
        }

        private static bool pending;

        /// <summary>
        /// Gives the next answer to the dialog on top. The answer runs after this tick, so a
        /// dialog that it opens in turn is answered by a later tick.
        /// </summary>
        private static void AnswerDialog()
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (pending || dialog == null) return;
            if (answered.Add(dialog))
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                if (Echo) Console.WriteLine(Seen[Seen.Count - 1].Replace("\n", " "));
            }
            if (answers.Count == 0)
            {
                dialog.DialogResult = DialogResult.Cancel;
                return;
            }
            Action<Form> answer = answers.Dequeue();
            pending = true;
            dialog.BeginInvoke((Action)(() => { pending = false; answer(dialog); }));
        }

        /// <summary>An answer that clicks the dialog's button with this text.</summary>
        public static Action<Form> Press(string button)
        {
            return f => Controls(f).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>An answer that fills the dialog in and then clicks a button.</summary>
        public static Action<Form> Fill<T>(Action<T> fill, string button) where T : Form
        {
            return f => { fill((T)f); Press(button)(f); };
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }

        public static object Get(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).SetValue(target, value);
        }

        /// <summary>Calls a private method; an exception it throws comes out as itself.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a link label, button or menu item of the form by its field name.</summary>
        public static void Click(object form, string name)
        {
            object control = Get(form, name);
            if (control is LinkLabel)
                Call(control, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]));
            else if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Writes the settings file in the program folder as Ustawienia does, pointing at the
        /// stand-in (or at the given password and database).
        /// </summary>
        public static void WriteSettings(string haslo = Haslo, string baza = Baza)
        {
            Form1.startSciezka = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pm-testy")).FullName;
            Form1.optionName = "";
            string plik = SettingsFile();
            if (File.Exists(plik)) File.Delete(plik);
            IniFile ini = new IniFile(plik);
            ini.ZapiszWartosc("Sql", "Serwer", Serwer);
            ini.ZapiszWartosc("Sql", "Baza", baza);
            ini.ZapiszWartosc("Sql", "Uzytkownik", Login);
            ini.ZapiszWartosc("Sql", "Haslo", Szyfrowanie.Szyfruj(haslo));
            ini.ZapiszWartosc("Sql", "Autentykacja", "False");
        }

        public static string SettingsFile()
        {
            return Form1.startSciezka + "\\" + Form1.optionName + "\\" + Form1.optionName + ".ini";
        }

        /// <summary>Runs SQL against the stand-in's database and gives back the first value.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(new SqlConnectionStringBuilder { DataSource = Serwer, InitialCatalog = Baza, UserID = Login, Password = Haslo }.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Empties the program's own tables, so each test starts from the seed alone; new profiles
        /// are numbered from 1 again, as the code filter shows only some numbers.
        /// </summary>
        public static void ResetData()
        {
            Sql("TRUNCATE TABLE Profile; TRUNCATE TABLE ManPro_ProfileUzytkownicy; TRUNCATE TABLE ProfileUprawnienia; TRUNCATE TABLE ProfileZestawienia; " +
                "TRUNCATE TABLE ProfileSlowniki; TRUNCATE TABLE ProfileTransformacje; TRUNCATE TABLE UzytkownicyMagazyny; TRUNCATE TABLE UzytkownicyKasy; " +
                "TRUNCATE TABLE Gridy; UPDATE ProgSerwis SET Blokada = 1");
        }

        /// <summary>
        /// Opens the main window as OnFormLoad does once the licence check, login and setup scripts
        /// are behind it: connection, adapters, the filter seeds, the code filter and the data load.
        /// </summary>
        public static Form1 OpenMainWindow()
        {
            WriteSettings();
            Form1 form = new Form1(new string[0]);
            MethodInfo onLoad = typeof(Form1).GetMethod("OnFormLoad", BindingFlags.NonPublic | BindingFlags.Instance);
            typeof(Form).GetEvent("Load").RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), form, onLoad));
            SqlConnection connection = new SqlConnection(Ustawienia.pobierzConnString());
            connection.Open();
            Set(form, "connection", connection);
            Call(form, "InitializeDataAdapters");
            Set(form, "codeFilterExpression", "Id IN (NULL");
            Set(form, "baseFilter", ")");
            Call(form, "ApplyCodeFilter", form, null);
            Call(form, "ReloadAllData", false);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static DataSet1 Data(Form1 form)
        {
            return (DataSet1)Get(form, "dataSet1");
        }

        public static DataGridView Grid(Form1 form, string name)
        {
            return (DataGridView)Get(form, name);
        }

        /// <summary>Selects exactly the rows of the grid whose column has one of the values.</summary>
        public static void Select(DataGridView grid, string column, params object[] values)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = values.Any(v => v.ToString() == Convert.ToString(row.Cells[column].Value));
            Application.DoEvents();
        }
    }
}
