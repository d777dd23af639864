/*
 * Checks that an indexed-palette GIF survives the watermark and JPG steps alongside JPEG and PNG
 * sources. It also checks that the preview panel shows a watermarked GIF and zooms with the mouse
 * wheel. Sorgenti prepares three white 200x100 images in their own folder and a 40x20 black logo
 * beside it. The first test calls Preset.Esegui directly; the second drives FormMain through
 * Aiuto.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AddWatermark.Tests
{
    public class AnteprimaTests
    {
        static string Sorgenti(string cartella)
        {
            string sorgenti = Directory.CreateDirectory(Path.Combine(cartella, "sorgenti")).FullName;
            Aiuto.Immagine(Path.Combine(sorgenti, "anim.gif"), 200, 100, Color.White, ImageFormat.Gif);
            Aiuto.Immagine(Path.Combine(sorgenti, "foto.jpg"), 200, 100, Color.White, ImageFormat.Jpeg);
            Aiuto.Immagine(Path.Combine(sorgenti, "chiaro.png"), 200, 100, Color.White, ImageFormat.Png);
            // Kept outside sorgenti so the folder the preset reads holds only the three sources.
            Aiuto.Immagine(Path.Combine(cartella, "nero.png"), 40, 20, Color.Black, ImageFormat.Png);
            return sorgenti;
        }

        [Fact]
        public void UnaGifPassaPerWatermarkEPerJpg()
        {
            string cartella = Aiuto.NuovaCartella();
            string uscita = Directory.CreateDirectory(Path.Combine(cartella, "uscita")).FullName;
            Preset preset = new Preset { TipoSorgente = EnumSorgente.Cartella, Sorgente = Sorgenti(cartella), Destinazione = uscita, DestinazioneAggiuntaNome = "_s" };
            // 20% of the 200-pixel width gives a 40x20 logo in the bottom-right corner, so pixel
            // (180,90) falls on it and (20,20) stays white.
            preset.ListaOperazioni.Add(new Watermark { Numero = 1, WatermarkBlack = Path.Combine(cartella, "nero.png"), Percentuale = 20, Opacita = 100, Posizione = EnumPosition.InferioreDestra });
            using (Image gif = Image.FromFile(Path.Combine(preset.Sorgente, "anim.gif")))
            {
                // Graphics.FromImage throws on indexed pixel formats, so this check ensures the
                // run really covers that case.
                Assert.True((gif.PixelFormat & PixelFormat.Indexed) != 0);
            }
            preset.Esegui();
            // The second run adds a JPG step and a new suffix, so each source gets a second output
            // beside the first.
            preset.ListaOperazioni.Add(new JPG { Numero = 2, QualitaImgDest = 90 });
            preset.DestinazioneAggiuntaNome = "_j";
            preset.Esegui();
            // Without the JPG step, names and formats keep the source extension; with it, every
            // output ends in uppercase .JPG and is JPEG.
            foreach (string nome in new[] { "anim_s.gif", "foto_s.jpg", "chiaro_s.png", "anim_j.JPG", "foto_j.JPG", "chiaro_j.JPG" })
            {
                using (Bitmap bmp = new Bitmap(Path.Combine(uscita, nome)))
                {
                    Assert.Equal(nome.EndsWith(".gif") ? ImageFormat.Gif : nome.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg, bmp.RawFormat);
                    Assert.Equal(new Size(200, 100), bmp.Size);
                    // The logo must stay dark after re-encoding, and the background light.
                    Assert.True(bmp.GetPixel(180, 90).GetBrightness() < 0.2, nome);
                    Assert.True(bmp.GetPixel(20, 20).GetBrightness() > 0.8, nome);
                }
            }
        }

        [Fact]
        public void LAnteprimaMostraUnaGifELaRotellaLaIngrandisceERimpicciolisce()
        {
            string cartella = Aiuto.NuovaCartella();
            string sorgenti = Sorgenti(cartella);
            FormMain form = Aiuto.ApriForm();
            PictureBox anteprima = Aiuto.Trova<PictureBox>(form, "pictureBoxPreview");
            // A folder with no images shows no preview.
            Aiuto.Trova<RadioButton>(form, "radioButtonCartella").Checked = true;
            Aiuto.Trova<TextBox>(form, "textBoxFileCartella").Text = Directory.CreateDirectory(Path.Combine(cartella, "vuota")).FullName;
            // Refreshing on an empty folder must leave no image rather than fail.
            Aiuto.Clic(form, "linkLabelAggiornaPreview");
            Assert.Null(anteprima.Image);
            Aiuto.Trova<RadioButton>(form, "radioButtonFileSingolo").Checked = true;
            Aiuto.Trova<TextBox>(form, "textBoxFileCartella").Text = Path.Combine(sorgenti, "anim.gif");
            // Queued before the click so the InputBox the link opens gets the name.
            Aiuto.Nome("Firma");
            Aiuto.Clic(form, "linkLabelAddWatermark");
            // Values typed in the shared watermark panel are what the next preview uses.
            Aiuto.Trova<TextBox>(ApplicationToken.WatermarkControl, "textBoxWatermarkBlack").Text = Path.Combine(cartella, "nero.png");
            Aiuto.Trova<TextBox>(ApplicationToken.WatermarkControl, "textBoxPercentuale").Text = "20";
            Aiuto.Trova<TextBox>(ApplicationToken.WatermarkControl, "textBoxOpacita").Text = "100";
            Aiuto.Clic(form, "linkLabelAggiornaPreview");
            Assert.True(((Bitmap)anteprima.Image).GetPixel(20, 10).GetBrightness() < 0.2);
            // The preview holds the image at the source's 200x100 size, whatever size the box
            // itself has.
            Assert.Equal(new Size(200, 100), anteprima.Image.Size);

            // Under Mono the X server sends no wheel events to a PictureBox, so the event is raised.
            MethodInfo rotella = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance);
            Size prima = anteprima.Size;
            // A delta of 240 is two notches of 120; the box must grow by more than half in both
            // directions.
            rotella.Invoke(anteprima, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 240) });
            Assert.True(anteprima.Width > prima.Width * 1.5 && anteprima.Height > prima.Height * 1.5);
            // Lets layout run so the parent, now smaller than the box, shows its horizontal scroll
            // bar.
            Application.DoEvents();
            Assert.True(((ScrollableControl)anteprima.Parent).HorizontalScroll.Visible);
            Size grande = anteprima.Size;
            // One notch back, delta -120, must shrink both sides again.
            rotella.Invoke(anteprima, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });
            Assert.True(anteprima.Width < grande.Width && anteprima.Height < grande.Height);
            form.Dispose();
        }
    }
}
