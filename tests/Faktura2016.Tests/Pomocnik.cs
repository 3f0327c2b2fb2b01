/*
 * Runs test actions on one dedicated STA thread that owns the WinForms message loop, and answers
 * modal windows automatically from a timer on that same thread. Bez queues an action to the
 * thread, waits for it, and rethrows its exception on the caller. While an action is blocked in a
 * modal dialog, the dialog's own message loop still fires the timer. The timer then hands the
 * window to the next answer queued by Odpovez, or presses its default button and records
 * message-box text in Zpravy. Spust resets the database and settings before opening Form1, and the
 * reflection helpers reach the form's private fields and handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Faktura2016.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Faktura2016.Tests
{
    /// <summary>
    /// Spousti Form1 jako program (jedno vlakno pro okna, cerstva databaze, vychozi nastaveni)
    /// a odpovida na modalni okna.
    /// </summary>
    public static class Pomocnik
    {
        /// <summary>
        /// Holds each automatically answered message box as "title: texts", and tests search it
        /// with Contains. Only Spust(false) or an explicit Clear empties it.
        /// </summary>
        public static readonly List<string> Zpravy = new List<string>();
        /// <summary>
        /// Only the front answer is tried. While any answer is queued, no modal window gets the
        /// default answer.
        /// </summary>
        static readonly Queue<Func<Form, bool>> odpovedi = new Queue<Func<Form, bool>>();
        /// <summary>
        /// Holds actions for the window thread. Bez adds them, and the thread runs them in order.
        /// </summary>
        static readonly BlockingCollection<Action> fronta = new BlockingCollection<Action>();
        /// <summary>
        /// Created on the window thread, so its Tick is raised by whichever loop pumps that thread:
        /// an action calling DoEvents, or a modal dialog's own loop.
        /// </summary>
        static System.Windows.Forms.Timer casovac;

        static Pomocnik()
        {
            var vlakno = new Thread(() =>
            {
                casovac = new System.Windows.Forms.Timer { Interval = 100 };
                casovac.Tick += (s, e) => OdpovezModalnim();
                casovac.Start();
                // Blocks while the queue is empty. Nothing ever completes the queue, so the thread
                // lives for the whole run; as a background thread it doesn't keep the process
                // alive.
                foreach (var a in fronta.GetConsumingEnumerable()) a();
            });
            // Windows Forms needs a single-threaded apartment.
            vlakno.SetApartmentState(ApartmentState.STA);
            vlakno.IsBackground = true;
            vlakno.Start();
        }

        /// <summary>Slozka programu: pod dotnet test je to slozka testhostu, databaze musi lezet tam.</summary>
        public static string Slozka { get { return Application.StartupPath; } }
        public static string Databaze { get { return Path.Combine(Slozka, "Faktura2016.mdb"); } }

        /// <summary>Spusti akci na vlakne oken a pocka na ni; vyjimku preda dal.</summary>
        public static void Bez(Action akce)
        {
            // The exception is captured inside the queued delegate and rethrown here, on the
            // caller's thread, with the same message and the original as inner exception. Calling
            // Bez from inside an action would queue behind itself and end in the TimeoutException
            // after two minutes.
            Exception chyba = null;
            using (var hotovo = new ManualResetEventSlim())
            {
                fronta.Add(() =>
                {
                    try { akce(); } catch (Exception ex) { chyba = ex; }
                    finally { hotovo.Set(); }
                });
                if (!hotovo.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("Vlakno oken neodpovida");
            }
            if (chyba != null) throw new Exception(chyba.Message, chyba);
        }

        /// <summary>Cerstva prazdna databaze, vychozi nastaveni, Form1 otevreny jako v programu.
        /// znovu = true: databaze i nastaveni zustanou (dalsi start programu).</summary>
        public static Form1 Spust(bool znovu = false)
        {
            // Skipped for znovu = true, which also keeps queued answers and recorded messages.
            // Otherwise answers must be queued after Spust, because this reset clears them.
            if (!znovu)
            {
                NovaDatabaze();
                VychoziNastaveni();
                Zpravy.Clear();
                odpovedi.Clear();
            }
            var f = new Form1();
            f.Show();
            // Pumps for 300 ms so Load handlers run, and any dialogs they open are answered before
            // the form is returned.
            Cekej(300);
            return f;
        }

        /// <summary>Uzivatelska nastaveni na vychozi hodnoty a ulozit (Reset v Mono ulozena nastaveni nesmaze).</summary>
        public static void VychoziNastaveni()
        {
            // Each user-scoped setting gets its declared default, converted from its invariant
            // string form. Application-scoped settings are left alone.
            foreach (SettingsProperty p in Settings.Default.Properties)
                if (p.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            Settings.Default.Save();
        }

        /// <summary>Okna, ktera po sobe nechal neuspesny test, zmizi bez ukladani.</summary>
        public static void Uklid()
        {
            // Copied to a list first, because disposing a form removes it from OpenForms during
            // enumeration.
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Dispose();
            Odpoj();
        }

        /// <summary>Vazby zavrenych oken odpoji od udalosti Settings.Default (Mono je pri Dispose nechava).</summary>
        static void Odpoj()
        {
            // Walks the private EventHandler fields of Settings, which back its events. It removes
            // only handlers whose target is a Binding with no control or a disposed control; other
            // handlers stay.
            foreach (FieldInfo p in typeof(Settings).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(EventHandler)))
            {
                var d = (EventHandler)p.GetValue(Settings.Default);
                foreach (EventHandler h in d == null ? new Delegate[0] : d.GetInvocationList())
                    if (h.Target is Binding && (((Binding)h.Target).Control == null || ((Binding)h.Target).Control.IsDisposed)) d -= h;
                // Delegates are immutable, so the trimmed chain has to be written back to the
                // field. The field becomes null when every handler was removed.
                p.SetValue(Settings.Default, d);
            }
        }

        public static void NovaDatabaze()
        {
            // Disposing open forms first lets go of anything bound to the database file before it
            // is overwritten.
            Uklid();
            // The empty database is built once per output folder, by sqlite3 from the SQL script
            // through sh, and later calls reuse it.
            string prazdna = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prazdna.mdb");
            if (!File.Exists(prazdna))
            {
                var p = Process.Start(new ProcessStartInfo("sh", "-c \"sqlite3 prazdna.mdb < Faktura2016.sql\"")
                { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
                p.WaitForExit();
            }
            // Overwrites, so each test starts from a copy of the same empty database.
            File.Copy(prazdna, Databaze, true);
        }

        /// <summary>
        /// Searches the runtime type and then each base type, because GetField on a derived type
        /// doesn't return a base class's private fields. Throws MissingFieldException when no level
        /// has the field, and a cast exception when T doesn't match.
        /// </summary>
        public static T Pole<T>(object o, string nazev)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nazev);
        }

        public static object Volej(object o, string metoda, params object[] args)
        {
            // Picks the first method with the given name and argument count, ignoring argument
            // types, so overloads with equal counts aren't told apart. No match throws from First.
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metoda && x.GetParameters().Length == args.Length);
            // Unwraps TargetInvocationException so tests see the handler's own exception type.
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static void Klik(object o, string nazevPrvku)
        {
            // Only ToolStripItem and Button are handled; any other field type fails the cast.
            object prvek = Pole<object>(o, nazevPrvku);
            if (prvek is ToolStripItem) ((ToolStripItem)prvek).PerformClick();
            else ((Button)prvek).PerformClick();
            // Pumps briefly so work posted by the click runs before the test continues.
            Cekej();
        }

        /// <summary>Odpoved na pristi modalni okno (true = vyrizeno).</summary>
        public static void Odpovez(Func<Form, bool> odpoved) { odpovedi.Enqueue(odpoved); }

        public static void Cekej(int ms = 50)
        {
            // Pumps messages in 5 ms steps until at least ms milliseconds have passed; the
            // do-while pumps once even for zero. It must run on the window thread, since DoEvents
            // serves only the calling thread's queue.
            var sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(5); } while (sw.ElapsedMilliseconds < ms);
        }

        public static void Zavri(Form1 f)
        {
            // Close runs the closing handlers, the pump lets posted work finish, and then Dispose
            // and Odpoj clear bindings left on Settings.
            f.Close();
            Cekej();
            f.Dispose();
            Odpoj();
        }

        /// <summary>
        /// Re-entrancy guard: answering a window can pump messages. A Tick seen while an answer is
        /// still running returns at once instead of walking the forms again.
        /// </summary>
        static bool odpovida;

        static void OdpovezModalnim()
        {
            if (odpovida) return;
            odpovida = true;
            try
            {
                // Copied, because answers close forms and so change OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || f.IsDisposed) continue;
                    if (odpovedi.Count > 0)
                    {
                        // A handler that returns false stays at the front and is tried on the next
                        // modal window or tick. A handler must therefore dismiss the windows it
                        // rejects itself, or they stay open.
                        if (odpovedi.Peek()(f)) odpovedi.Dequeue();
                        continue;
                    }
                    // Message boxes are recognised by type name, and their text is recorded before
                    // the default button is pressed. Other modal windows get their AcceptButton
                    // clicked, or DialogResult OK, which closes a modal form.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Zpravy.Add(TextZpravy(f));
                        Stiskni(f);
                    }
                    else if (f.AcceptButton != null) f.AcceptButton.PerformClick();
                    else f.DialogResult = DialogResult.OK;
                }
            }
            finally { odpovida = false; }
        }

        /// <summary>Text okna MessageBox (Mono jej drzi v soukromem poli).</summary>
        public static string TextZpravy(Form f)
        {
            // Joins the title with all non-null private string fields of the form's type,
            // separated by spaces. Field order isn't fixed, so callers match only with Contains.
            var texty = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)).Where(s => s != null);
            return f.Text + ": " + string.Join(" ", texty);
        }

        /// <summary>Stiskne vychozi tlacitko zpravy (OK, Ano).</summary>
        public static void Stiskni(Form f)
        {
            // Falls back to the leftmost button by Left position, and to closing the form when it
            // has no buttons.
            if (f.AcceptButton != null) { f.AcceptButton.PerformClick(); return; }
            var b = f.Controls.OfType<Button>().OrderBy(x => x.Left).FirstOrDefault();
            if (b != null) b.PerformClick(); else f.Close();
        }
    }
}
