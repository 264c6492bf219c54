using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.Slowniki.Tests
{
    /// <summary>Each test gets a database of its own, created from the schema on first use.</summary>
    public abstract class TestBazy : IDisposable
    {
        private readonly string plik = Path.Combine(Path.GetTempPath(), "slowniki-test-" + Guid.NewGuid() + ".db");

        protected TestBazy()
        {
            Baza.Polaczenie = "Data Source=" + plik;
            // The program's caches are read from this test's database, as at a start.
            Waluty.OdswiezWaluty();
            JednostkiMiary.OdswiezJednMiar();
            SposobPlatnosci.Odswiez();
            Pomoc.Komunikaty.Clear();
        }

        public virtual void Dispose()
        {
            Pomoc.PrzestanCzekac();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            File.Delete(plik);
        }
    }

    /// <summary>Reaches the forms' own controls and handlers, and answers their modal dialogs.</summary>
    public static class Pomoc
    {
        private const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Texts of the message boxes answered so far in this test.</summary>
        public static readonly List<string> Komunikaty = new List<string>();

        public static T Pole<T>(object o, string nazwa)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nazwa, Wszystkie);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nazwa);
        }

        public static object Wywolaj(object o, string metoda, params object[] argumenty)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Wszystkie).FirstOrDefault(x => x.Name == metoda && x.GetParameters().Length == argumenty.Length);
                if (m != null)
                    return m.Invoke(o, argumenty);
            }
            throw new MissingMethodException(o.GetType().Name, metoda);
        }

        /// <summary>The rows a list shows, after its filter.</summary>
        public static string[] Widoczne(ContainerListView lista) => lista.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>Types the number into a number box's text, as the keyboard does.</summary>
        public static void Wpisz(object o, string pole, decimal liczba) => Pole<NumericUpDown>(o, pole).Controls.OfType<TextBox>().Single().Text = liczba.ToString();

        /// <summary>Opens the dictionary's editor inside a new main window, as a click on its entry does.</summary>
        public static T Otworz<T>(string wpis) where T : Form
        {
            FmSlowniki fm = new FmSlowniki(null);
            fm.Show();
            Pole<ListView>(fm, "lvSlowniki").Items.Cast<ListViewItem>().Single(i => i.Text == wpis).Selected = true;
            Wywolaj(fm, "lvSlowniki_Click", null, EventArgs.Empty);
            return fm.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Presses the key in the control (in a list's own rows), through the program's message loop
        /// as a key press from the keyboard reaches it.
        /// </summary>
        public static void Nacisnij(Control c, Keys klawisz)
        {
            if (c is ContainerListView)
                c = c.Controls.OfType<ListView>().Single();
            c.Focus();
            MethodInfo wyslij = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(Wszystkie)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            wyslij.Invoke(null, new object[] { c.Handle, Enum.ToObject(wyslij.GetParameters()[1].ParameterType, 0x100), (IntPtr)(int)klawisz, IntPtr.Zero });
            Application.DoEvents();
        }

        /// <summary>Clicks a form's button or tool-strip button held in the named field.</summary>
        public static void Kliknij(object o, string pole)
        {
            object c = Pole<object>(o, pole);
            if (c is ToolStripItem ti)
                ti.PerformClick();
            else
                ((Button)c).PerformClick();
        }

        /// <summary>The next form of type T to be shown gets the action, run inside its modal loop.</summary>
        public static void Odpowiedz<T>(Action<T> akcja) where T : Form
        {
            Czekaj(f => f is T, f => akcja((T)f));
        }

        /// <summary>
        /// The next file dialog gets the file name typed in and is confirmed; potem runs first,
        /// to answer the dialog that follows it.
        /// </summary>
        public static void OdpowiedzPlik(string plik, Action potem = null)
        {
            Czekaj(f => f.GetType().Name == "DialogForm" && Pole<object>(f, "owner") is FileDialog, f =>
            {
                FileDialog d = (FileDialog)Pole<object>(f, "owner");
                potem?.Invoke();
                Pole<ComboBox>(d, "fileNameComboBox").Text = plik;
                Pole<Button>(d, "openSaveButton").PerformClick();
            });
        }

        /// <summary>The next message boxes are answered in turn with the results, their texts kept in Komunikaty.</summary>
        public static void OdpowiedzKomunikaty(params DialogResult[] wyniki)
        {
            Czekaj(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Komunikaty.Add(Pole<string>(f, "msgbox_text"));
                f.DialogResult = wyniki[0];
                if (wyniki.Length > 1)
                    OdpowiedzKomunikaty(wyniki.Skip(1).ToArray());
            });
        }

        /// <summary>Answers still waiting for a form that this test never showed.</summary>
        private static readonly List<Timer> czekajace = new List<Timer>();

        public static void PrzestanCzekac()
        {
            czekajace.ForEach(t => t.Dispose());
            czekajace.Clear();
        }

        private static void Czekaj(Func<Form, bool> ktory, Action<Form> akcja)
        {
            Timer timer = new Timer { Interval = 50 };
            czekajace.Add(timer);
            DateTime koniec = DateTime.Now.AddSeconds(20);
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && ktory(x));
                if (f == null && DateTime.Now < koniec)
                    return;
                timer.Stop();
                timer.Dispose();
                if (f != null)
                    akcja(f);
            };
            timer.Start();
        }
    }
}
