/*
 * Exercises FormMain end to end: what it writes and reads in AddWatermark.cfg at startup, the
 * About dialog, a full run of a two-step preset over a folder, and the Esci menu item. Every test
 * starts in a fresh working folder from Aiuto.NuovaCartella, so the configuration file is read and
 * written there by its relative name. Closing the form persists the edited preset, which the run
 * test checks by opening a second form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AddWatermark.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void AvvioScriveLaConfigurazioneVuotaEPoiLaRilegge()
        {
            string cartella = Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            Assert.Equal("Add Watermark", form.Text);
            // Merely opening the form has written a configuration with no presets.
            Assert.Empty(Config.LoadFromFile(Path.Combine(cartella, "AddWatermark.cfg")).ListaPreset);
            form.Dispose();

            Config config = new Config();
            config.ListaPreset.Add(new Preset { Nome = "Salvato", DestinazioneAggiuntaNome = "" });
            // The next form reads this file and shows the saved preset's name in its editor.
            config.Save("AddWatermark.cfg");
            form = Aiuto.ApriForm();
            Assert.Equal("Salvato", Aiuto.Trova<TextBox>(form, "textBoxNome").Text);
            form.Dispose();
        }

        [Fact]
        public void AboutNominaIlProgrammaEIlSuoBottoneLoChiude()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            string testo = null;
            bool aperta = true;
            // Registered before the menu click; the assertions below rely on PerformClick
            // returning only after the dialog has been answered.
            Aiuto.Rispondi("FormAbout", f =>
            {
                // Joins the texts of all the dialog's controls, which include the label with the
                // program name.
                testo = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                Aiuto.Clic(f, "buttonOk");
                // Close hides the dialog, so false here means OK closed it.
                aperta = f.Visible;
            });
            MenuStrip menu = Aiuto.Trova<MenuStrip>(form, "menuStripMain");
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == "About").PerformClick();
            Assert.Contains("Add Watermark", testo);
            Assert.False(aperta);
            form.Dispose();
        }

        [Fact]
        public void EseguiApplicaIPassiDelPresetESalvaTuttoAllaChiusura()
        {
            string cartella = Aiuto.NuovaCartella();
            string sorgenti = Directory.CreateDirectory(Path.Combine(cartella, "sorgenti")).FullName;
            string uscita = Directory.CreateDirectory(Path.Combine(cartella, "uscita")).FullName;
            Aiuto.Immagine(Path.Combine(sorgenti, "light.jpg"), 200, 100, Color.White, ImageFormat.Jpeg);
            // A near-black source: with the threshold set below, it must get the white logo
            // instead.
            Aiuto.Immagine(Path.Combine(sorgenti, "dark.png"), 200, 100, Color.FromArgb(20, 20, 20), ImageFormat.Png);
            Aiuto.Immagine(Path.Combine(cartella, "nero.png"), 40, 20, Color.Black, ImageFormat.Png);
            Aiuto.Immagine(Path.Combine(cartella, "bianco.png"), 40, 20, Color.White, ImageFormat.Png);

            FormMain form = Aiuto.ApriForm();
            Aiuto.Clic(form, "linkLabelNuovoPreset");
            Aiuto.Trova<TextBox>(form, "textBoxNome").Text = "Logo";
            Aiuto.Trova<RadioButton>(form, "radioButtonCartella").Checked = true;
            Aiuto.Trova<TextBox>(form, "textBoxFileCartella").Text = sorgenti;
            Aiuto.Trova<TextBox>(form, "textBoxDestinazione").Text = uscita;
            Aiuto.Trova<TextBox>(form, "textBoxAggiungiAlNome").Text = "_w";
            DataGridView griglia = Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni");
            // An empty name answered in the InputBox must add no step.
            Aiuto.Nome("");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            Assert.Equal(0, griglia.Rows.Count);
            Aiuto.Nome("Firma");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            Control wtm = ApplicationToken.WatermarkControl;
            Aiuto.Trova<TextBox>(wtm, "textBoxWatermarkBlack").Text = Path.Combine(cartella, "nero.png");
            Aiuto.Trova<TextBox>(wtm, "textBoxWatermarkWhite").Text = Path.Combine(cartella, "bianco.png");
            Aiuto.Trova<CheckBox>(wtm, "checkBoxBW").Checked = true;
            // (20,20,20) lies near black and white lies far from it, so with threshold 220 the
            // dark image gets the white logo and the light one the black logo.
            Aiuto.Trova<TextBox>(wtm, "textBoxSogliaNero").Text = "220";
            // This radio button is the bottom-right position, as the reloaded Posizione confirms.
            Aiuto.Trova<RadioButton>(wtm, "radioButtonPosDwnRx").Checked = true;
            Aiuto.Trova<TextBox>(wtm, "textBoxPercentuale").Text = "20";
            Aiuto.Trova<TextBox>(wtm, "textBoxOpacita").Text = "100";
            Aiuto.Nome("Qualita");
            Aiuto.Clic(form, "linkLabelAddJPG");
            // This link sets quality 90, the value read back after reopening.
            Aiuto.Clic(ApplicationToken.JPGControl, "linkLabelQualitaAlta");
            Assert.Equal(2, griglia.Rows.Count);

            // Set up before Esegui so the completion message box is read and closed.
            Func<string> messaggio = Aiuto.Messaggio();
            Aiuto.Clic(form, "buttonEsegui");
            Assert.Equal("Elaborazione terminata", messaggio());
            // Outputs carry the _w suffix and, because of the JPG step, an uppercase .JPG
            // extension.
            using (Bitmap chiara = new Bitmap(Path.Combine(uscita, "light_w.JPG")))
            using (Bitmap scura = new Bitmap(Path.Combine(uscita, "dark_w.JPG")))
            {
                // The logo is 20% of 200 wide, 40x20, in the bottom right corner.
                Assert.True(chiara.GetPixel(180, 90).GetBrightness() < 0.2);
                // (150,90) lies left of the logo and (180,70) above it, so both keep the white
                // background.
                Assert.True(chiara.GetPixel(150, 90).GetBrightness() > 0.8);
                Assert.True(chiara.GetPixel(180, 70).GetBrightness() > 0.8);
                Assert.True(scura.GetPixel(180, 90).GetBrightness() > 0.8);
                Assert.True(scura.GetPixel(20, 20).GetBrightness() < 0.2);
            }

            Aiuto.Clic(form, "linkLabelAggiornaPreview");
            Assert.Equal(new Size(200, 100), Aiuto.Trova<PictureBox>(form, "pictureBoxPreview").Image.Size);
            // Close rather than Dispose, so the form's closing path saves the configuration read
            // back below.
            form.Close();

            form = Aiuto.ApriForm();
            // Single also proves the run and the close left exactly one preset.
            Preset preset = ApplicationToken.config.ListaPreset.Single();
            Assert.Equal("Logo", Aiuto.Trova<TextBox>(form, "textBoxNome").Text);
            Assert.Equal(2, Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni").Rows.Count);
            Assert.Equal(EnumPosition.InferioreDestra, preset.ListaOperazioni.OfType<Watermark>().Single().Posizione);
            Assert.Equal(90, preset.ListaOperazioni.OfType<JPG>().Single().QualitaImgDest);
            form.Dispose();
        }

        [Fact]
        public void EsciSalvaIlPresetEChiudeLaFinestra()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            Aiuto.Trova<TextBox>(form, "textBoxNome").Text = "Uscita";
            MenuStrip menu = Aiuto.Trova<MenuStrip>(form, "menuStripMain");
            ToolStripMenuItem file = (ToolStripMenuItem)menu.Items[0];
            // Esci sits in the drop-down of the menu bar's first item.
            file.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Esci").PerformClick();
            Application.DoEvents();
            // Esci closes the form, and a form shown with Show is disposed when it closes.
            Assert.True(form.IsDisposed);
            Assert.Contains("Uscita", Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Select(p => p.Nome));
        }
    }
}
