/*
 * Lets UI tests drive FormMain like a user inside a fresh temporary working folder. NuovaCartella
 * makes that folder current, so relative names such as AddWatermark.cfg resolve there. ApriForm
 * clears ApplicationToken's cached panels and shows a new form, and Trova and Clic reach controls
 * by name. Rispondi, Nome and Messaggio answer modal windows from a timer, so they must be called
 * before the click that opens the window. Test parallelization is off because every test shares
 * the process's current directory and ApplicationToken's static state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AddWatermark.Tests
{
    /// <summary>
    /// Drives FormMain as Program starts it, in a temporary working folder of its own.
    /// </summary>
    static class Aiuto
    {
        public static string NuovaCartella()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "aw" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            Directory.SetCurrentDirectory(cartella);
            return cartella;
        }

        public static FormMain ApriForm()
        {
            // ApplicationToken's panels are made once per process and die with the form that held them.
            foreach (string campo in new[] { "jpgControl", "watermarkControl" })
            {
                typeof(ApplicationToken).GetField(campo, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            FormMain form = new FormMain();
            form.Show();
            // Processes the window messages queued by Show before the caller reads controls.
            Application.DoEvents();
            return form;
        }

        public static T Trova<T>(Control contenitore, string nome) where T : Control
        {
            // Searches nested children too; the first match wins, and a missing name throws
            // IndexOutOfRangeException.
            return (T)contenitore.Controls.Find(nome, true)[0];
        }

        public static void Clic(Control contenitore, string nome)
        {
            Control c = Trova<Control>(contenitore, nome);
            if (c is LinkLabel link)
            {
                // LinkLabel has no PerformClick, so its protected OnLinkClicked is invoked with
                // the first link to raise LinkClicked.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            else
            {
                ((Button)c).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next modal window whose type is named tipo, from a timer started before the click.
        /// </summary>
        public static void Rispondi(string tipo, Action<Form> risposta)
        {
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the nested
            // loop that ShowDialog runs, so its handler can reach the modal window.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == tipo && x.Visible);
                if (f != null)
                {
                    // Stops first, since risposta may pump messages through Clic, and a tick
                    // arriving then would answer the same window twice.
                    timer.Stop();
                    risposta(f);
                }
            };
            timer.Start();
        }

        public static void Nome(string valore)
        {
            Rispondi("InputBox", f =>
            {
                ((InputBox)f).InsertedValue = valore;
                Clic(f, "buttonOk");
            });
        }

        public static Func<string> Messaggio()
        {
            // Filled in by the tick handler; the returned function reads it after the click
            // returns and yields null if no box appeared.
            string testo = null;
            Rispondi("MessageBoxForm", f =>
            {
                // Mono's message box keeps its text in a field, not in a child control.
                testo = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Close();
            });
            return () => testo;
        }

        public static void Immagine(string path, int larghezza, int altezza, Color colore, ImageFormat formato)
        {
            using (Bitmap bmp = new Bitmap(larghezza, altezza))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(colore);
                }
                bmp.Save(path, formato);
            }
        }
    }
}
