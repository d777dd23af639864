/*
 * Checks preset and step editing in FormMain, reading AddWatermark.cfg back from disk to see what
 * each action stored. The tests delete presets down to none, save new presets, and keep a preset
 * with no steps. They also move and delete steps in the grid with Su, Giu and Elimina, and type
 * values beyond the watermark panel's bars. Several check that a step still shown in an editor
 * panel does not pass into another preset on saving. Seleziona changes the grid's current row so
 * the form reacts before the next click.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AddWatermark.Tests
{
    public class PresetTests
    {
        static void Seleziona(DataGridView griglia, int riga)
        {
            // Moving the current cell changes the selected step; DoEvents lets the form finish
            // reacting before the test goes on.
            griglia.CurrentCell = griglia.Rows[riga].Cells[0];
            Application.DoEvents();
        }

        static string[] NomiSalvati()
        {
            // Reads the file, not the form, so it shows only what was actually written.
            return Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Select(p => p.Nome).ToArray();
        }

        [Fact]
        public void EliminaTogliePresetESalvataggiNonLoRiportano()
        {
            Aiuto.NuovaCartella();
            Config config = new Config();
            Preset primo = new Preset { Nome = "Primo" };
            // Only the first preset has a step, so a leak of it into the second would show in the
            // file.
            primo.ListaOperazioni.Add(new JPG { Nome = "Qualita", Numero = 1, QualitaImgDest = 90 });
            config.ListaPreset.Add(primo);
            config.ListaPreset.Add(new Preset { Nome = "Secondo" });
            config.Save("AddWatermark.cfg");
            FormMain form = Aiuto.ApriForm();
            // The first preset is the one shown; deleting it writes the file at once, before any
            // close.
            Aiuto.Clic(form, "linkLabelEliminaPreset");
            Assert.Equal("Secondo", Aiuto.Trova<TextBox>(form, "textBoxNome").Text);
            Assert.Equal(new[] { "Secondo" }, NomiSalvati());
            form.Close();
            Assert.Equal(new[] { "Secondo" }, NomiSalvati());
            // The deleted preset's step, still in the editor, does not pass to the one shown now.
            Assert.Empty(Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Single().ListaOperazioni);

            form = Aiuto.ApriForm();
            // Deleting the only preset leaves an empty name and an empty list.
            Aiuto.Clic(form, "linkLabelEliminaPreset");
            Assert.Equal("", Aiuto.Trova<TextBox>(form, "textBoxNome").Text);
            Assert.Empty(Aiuto.Trova<ComboBox>(form, "comboBoxPresets").Items);
            Assert.Empty(NomiSalvati());
            // Deleting with no presets left must not fail and stores nothing.
            Aiuto.Clic(form, "linkLabelEliminaPreset");
            Assert.Empty(NomiSalvati());
            form.Dispose();
        }

        [Fact]
        public void SalvaScriveIlNuovoPresetConISuoiPassi()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            Aiuto.Trova<TextBox>(form, "textBoxNome").Text = "Nuovo";
            Aiuto.Nome("Qualita");
            Aiuto.Clic(form, "linkLabelAddJPG");
            // Saving selects the saved preset in the combo box.
            Aiuto.Clic(form, "buttonSalva");
            Assert.Equal("Nuovo", ((Preset)Aiuto.Trova<ComboBox>(form, "comboBoxPresets").SelectedItem).Nome);
            Preset salvato = Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Single();
            Assert.Equal("Qualita", salvato.ListaOperazioni.OfType<JPG>().Single().Nome);
            // A new preset does not take the step left in the editor by the one shown before.
            Aiuto.Clic(form, "linkLabelNuovoPreset");
            Aiuto.Trova<TextBox>(form, "textBoxNome").Text = "Altro";
            Aiuto.Clic(form, "buttonSalva");
            // Saved twice: Single below also throws if the second save stored Altro a second time.
            Aiuto.Clic(form, "buttonSalva");
            Assert.Empty(Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Single(p => p.Nome == "Altro").ListaOperazioni);
            form.Dispose();
        }

        [Fact]
        public void PresetSenzaPassiTieneUnaListaEPoiNeRiceve()
        {
            string cartella = Aiuto.NuovaCartella();
            string sorgente = Path.Combine(cartella, "foto.jpg");
            Aiuto.Immagine(sorgente, 60, 30, Color.Gray, ImageFormat.Jpeg);
            FormMain form = Aiuto.ApriForm();
            Aiuto.Trova<TextBox>(form, "textBoxNome").Text = "Vuoto";
            Aiuto.Trova<TextBox>(form, "textBoxFileCartella").Text = sorgente;
            Aiuto.Clic(form, "linkLabelAggiornaPreview");
            // The preview shows the source at its own 60x30 size although the preset has no steps.
            Assert.Equal(new Size(60, 30), Aiuto.Trova<PictureBox>(form, "pictureBoxPreview").Image.Size);
            // A preset with no steps still has a list, so steps can be added to it.
            Assert.NotNull(ApplicationToken.PresetSelected.ListaOperazioni);
            // A second save, with no step selected, adds no step.
            Aiuto.Clic(form, "buttonSalva");
            Assert.Empty(ApplicationToken.PresetSelected.ListaOperazioni);
            Aiuto.Nome("Firma");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            Assert.Equal(1, Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni").Rows.Count);
            form.Close();
            // Closing saves the preset, and only it.
            Assert.Equal(new[] { "Vuoto" }, NomiSalvati());
        }

        [Fact]
        public void SpostaSuScambiaColPassoPiuVicinoSopraUnBuco()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            // Saving first makes the steps below belong to a stored preset, unlike in the next
            // test.
            Aiuto.Clic(form, "buttonSalva");
            foreach (string nome in new[] { "Uno", "Due", "Tre" })
            {
                Aiuto.Nome(nome);
                // Uno is a watermark step, Due and Tre are JPG steps, added in that order.
                Aiuto.Clic(form, nome == "Uno" ? "linkLabelAddWatermark" : "linkLabelAddJPG");
            }
            DataGridView griglia = Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni");
            Seleziona(griglia, 1);
            Aiuto.Clic(form, "buttonElimina");
            Seleziona(griglia, 1);
            // Deleting Due leaves a gap in the Numero values; Su must still swap Tre with Uno, the
            // nearest step above, after which the list reads 1 then 3.
            Aiuto.Clic(form, "buttonSu");
            form.Refresh();
            Assert.Equal(new[] { "Tre", "Uno" }, griglia.Rows.Cast<DataGridViewRow>().Select(r => ((Operazione)r.DataBoundItem).Nome));
            Assert.Equal(new[] { 1, 3 }, ApplicationToken.PresetSelected.ListaOperazioni.Select(o => o.Numero));
            Seleziona(griglia, 0);
            // Su on the top row changes nothing.
            Aiuto.Clic(form, "buttonSu");
            Assert.Equal("Tre", ((Operazione)griglia.Rows[0].DataBoundItem).Nome);
            form.Dispose();
        }

        [Fact]
        public void PassiDiUnPresetNonSalvatoSiSpostanoESiEliminano()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            Aiuto.Nome("A");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            Aiuto.Nome("B");
            Aiuto.Clic(form, "linkLabelAddJPG");
            DataGridView griglia = Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni");
            Seleziona(griglia, 1);
            // Moving steps works the same before the preset is ever saved.
            Aiuto.Clic(form, "buttonSu");
            Assert.Equal(new[] { "B", "A" }, griglia.Rows.Cast<DataGridViewRow>().Select(r => ((Operazione)r.DataBoundItem).Nome));
            Seleziona(griglia, 0);
            Aiuto.Clic(form, "buttonGiu");
            Assert.Equal(new[] { "A", "B" }, griglia.Rows.Cast<DataGridViewRow>().Select(r => ((Operazione)r.DataBoundItem).Nome));
            Seleziona(griglia, 1);
            Aiuto.Clic(form, "buttonElimina");
            Aiuto.Clic(form, "buttonSalva");
            // Only A, the step left after deleting B, reaches the file.
            Assert.Equal("A", Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Single().ListaOperazioni.Single().Nome);
            // Once the last step is deleted, its editor no longer turns into a step on saving.
            Seleziona(griglia, 0);
            Aiuto.Clic(form, "buttonElimina");
            form.Close();
            Assert.Empty(Config.LoadFromFile("AddWatermark.cfg").ListaPreset.Single().ListaOperazioni);
        }

        [Fact]
        public void ValoriOltreLaBarraSiRivedonoSenzaErrori()
        {
            Aiuto.NuovaCartella();
            FormMain form = Aiuto.ApriForm();
            Aiuto.Clic(form, "buttonSalva");
            Aiuto.Nome("Firma");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            Aiuto.Nome("Qualita");
            Aiuto.Clic(form, "linkLabelAddJPG");
            DataGridView griglia = Aiuto.Trova<DataGridView>(form, "dataGridViewOperazioni");
            Control wtm = ApplicationToken.WatermarkControl;
            Seleziona(griglia, 0);
            // 150 and 120 lie beyond the bars' range.
            Aiuto.Trova<TextBox>(wtm, "textBoxPercentuale").Text = "150";
            Aiuto.Trova<TextBox>(wtm, "textBoxOpacita").Text = "120";
            // Leaving the step and returning to it reloads the panel from the step.
            Seleziona(griglia, 1);
            Seleziona(griglia, 0);
            Assert.Equal("150", Aiuto.Trova<TextBox>(wtm, "textBoxPercentuale").Text);
            // The bars stop at 100 while the text boxes keep the typed numbers.
            Assert.Equal(100, Aiuto.Trova<TrackBar>(wtm, "trackBarPercentuale").Value);
            Assert.Equal("120", Aiuto.Trova<TextBox>(wtm, "textBoxOpacita").Text);
            Assert.Equal(100, Aiuto.Trova<TrackBar>(wtm, "trackBarOpacita").Value);
            form.Dispose();
        }
    }
}
