/*
 * Checks the image and file rules with no form. Watermark.Applica runs on in-memory 200x100
 * bitmaps to test logo size, corner, opacity, and the choice between black and white logos.
 * Preset.Esegui is then checked for output names and formats, and a Config save and reload covers
 * both step kinds. Timbra paints a plain background and returns the image Applica gives back.
 * Loghi writes a 40x20 black logo and a 40x20 white logo and sets them at 25%, full opacity,
 * bottom right.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

namespace AddWatermark.Tests
{
    public class RegoleTests
    {
        static Bitmap Timbra(Watermark wtm, Color sfondo)
        {
            Bitmap bmp = new Bitmap(200, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(sfondo);
            }
            // Applica receives and returns an ElaborationImage; only its ImageOut is used here.
            return (Bitmap)wtm.Applica(new ElaborationImage { ImageOut = bmp }).ImageOut;
        }

        static Watermark Loghi(string cartella)
        {
            Aiuto.Immagine(Path.Combine(cartella, "nero.png"), 40, 20, Color.Black, ImageFormat.Png);
            Aiuto.Immagine(Path.Combine(cartella, "bianco.png"), 40, 20, Color.White, ImageFormat.Png);
            return new Watermark
            {
                WatermarkBlack = Path.Combine(cartella, "nero.png"),
                WatermarkWhite = Path.Combine(cartella, "bianco.png"),
                Percentuale = 25,
                Opacita = 100,
                Posizione = EnumPosition.InferioreDestra
            };
        }

        /// <summary>
        /// Bottom right with offsets of 5: x = 200-50-5 = 145 and y = 100-25-5 = 70; top left is
        /// simply (5,5).
        /// </summary>
        [Theory]
        [InlineData(EnumPosition.SuperioreSinistra, 5, 5)]
        [InlineData(EnumPosition.CentraleCentrale, 70, 33)]
        [InlineData(EnumPosition.InferioreDestra, 145, 70)]
        public void IlLogoHaLaLarghezzaInPercentualeEStaNelSuoAngolo(EnumPosition posizione, int x, int y)
        {
            Watermark wtm = Loghi(Aiuto.NuovaCartella());
            wtm.Posizione = posizione;
            wtm.OffsetX = 5;
            wtm.OffsetY = 5;
            using (Bitmap bmp = Timbra(wtm, Color.White))
            {
                // 25% of 200 is 50 wide; the 2:1 logo makes it 25 high. Scaling softens its edge.
                Assert.True(bmp.GetPixel(x + 1, y + 1).GetBrightness() < 0.2);
                Assert.True(bmp.GetPixel(x + 48, y + 23).GetBrightness() < 0.2);
                // Pixels just past the left, bottom and right edges must keep the white
                // background.
                Assert.True(bmp.GetPixel(x - 1, y + 1).GetBrightness() > 0.8);
                Assert.True(bmp.GetPixel(x + 48, y + 25).GetBrightness() > 0.8);
                Assert.True(bmp.GetPixel(x + 50, y + 23).GetBrightness() > 0.8);
            }
        }

        [Fact]
        public void LOpacitaSchiarisceIlLogo()
        {
            Watermark wtm = Loghi(Aiuto.NuovaCartella());
            wtm.Opacita = 50;
            using (Bitmap bmp = Timbra(wtm, Color.White))
            {
                // A black logo at 50% on white gives a red channel near 127; the range allows for
                // rounding.
                Assert.InRange(bmp.GetPixel(170, 85).R, 120, 135);
            }
        }

        [Fact]
        public void IlLogoBiancoVaSuiFondiNonOltreLaSoglia()
        {
            Watermark wtm = Loghi(Aiuto.NuovaCartella());
            wtm.AbilitaBW = true;
            // (127,127,127) lies 219 from black.
            Color grigio = Color.FromArgb(127, 127, 127);
            wtm.SogliaBW = 219;
            // A distance of 219 does not exceed the threshold 219, so the white logo is drawn; at
            // 218 it does, and the black one is drawn.
            using (Bitmap bmp = Timbra(wtm, grigio))
            {
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(170, 85).ToArgb());
            }
            wtm.SogliaBW = 218;
            using (Bitmap bmp = Timbra(wtm, grigio))
            {
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(170, 85).ToArgb());
            }
            // A logo wider than the image is sampled only where it covers it.
            wtm.SogliaBW = 219;
            wtm.Percentuale = 150;
            using (Bitmap bmp = Timbra(wtm, grigio))
            {
                // (100,50) lies under the 300-pixel logo, and the call must not fail on the part
                // beyond the image.
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(100, 50).ToArgb());
            }
            // With no white logo given, the black one stays.
            wtm.Percentuale = 25;
            wtm.WatermarkWhite = null;
            using (Bitmap bmp = Timbra(wtm, grigio))
            {
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(170, 85).ToArgb());
            }
            wtm.AbilitaBW = false;
            // With black-and-white choice off, even a black background gets the black logo.
            using (Bitmap bmp = Timbra(wtm, Color.Black))
            {
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(170, 85).ToArgb());
            }
        }

        [Fact]
        public void IlNomeDUscitaAggiungeIlSuffissoETieneLEstensioneSenzaCodec()
        {
            string cartella = Aiuto.NuovaCartella();
            string sorgenti = Directory.CreateDirectory(Path.Combine(cartella, "sorgenti")).FullName;
            string uscita = Directory.CreateDirectory(Path.Combine(cartella, "uscita")).FullName;
            Aiuto.Immagine(Path.Combine(sorgenti, "a.png"), 20, 10, Color.Red, ImageFormat.Png);
            Aiuto.Immagine(Path.Combine(sorgenti, "b.bmp"), 20, 10, Color.Red, ImageFormat.Bmp);
            Preset preset = new Preset { TipoSorgente = EnumSorgente.Cartella, Sorgente = sorgenti, Destinazione = uscita, DestinazioneAggiuntaNome = "_x" };
            // No steps: every output keeps its name, gains _x and keeps its lowercase extension.
            preset.Esegui();
            Assert.Equal(new[] { "a_x.png", "b_x.bmp" }, Directory.GetFiles(uscita).Select(Path.GetFileName).OrderBy(n => n));

            // Emptied so the next run's single output is the folder's only file.
            Directory.Delete(uscita, true);
            Directory.CreateDirectory(uscita);
            preset.TipoSorgente = EnumSorgente.File;
            preset.Sorgente = Path.Combine(sorgenti, "a.png");
            preset.DestinazioneAggiuntaNome = "";
            // A JPG step with an empty suffix turns a.png into a.JPG, a real JPEG file.
            preset.ListaOperazioni.Add(new JPG { QualitaImgDest = 80 });
            preset.Esegui();
            Assert.Equal(new[] { "a.JPG" }, Directory.GetFiles(uscita).Select(Path.GetFileName));
            using (Image img = Image.FromFile(Path.Combine(uscita, "a.JPG")))
            {
                Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
            }
        }

        [Fact]
        public void LaConfigurazioneRileggeEntrambiITipiDiPasso()
        {
            Aiuto.NuovaCartella();
            Config config = new Config();
            Preset preset = new Preset { Nome = "P", TipoSorgente = EnumSorgente.Cartella, Sorgente = "s", Destinazione = "d", DestinazioneAggiuntaNome = "_w" };
            preset.ListaOperazioni.Add(new Watermark { Nome = "W", Numero = 1, WatermarkBlack = "n.png", WatermarkWhite = "b.png", OffsetX = 3, OffsetY = 4, Percentuale = 30, Opacita = 60, AbilitaBW = true, SogliaBW = 150, Posizione = EnumPosition.CentraleSinistra });
            preset.ListaOperazioni.Add(new JPG { Nome = "J", Numero = 2, QualitaImgDest = 70 });
            config.ListaPreset.Add(preset);
            // Relative name, so the file lands in the test's working folder.
            config.Save("prova.cfg");

            Preset letto = Config.LoadFromFile("prova.cfg").ListaPreset.Single();
            Assert.Equal(new object[] { "P", EnumSorgente.Cartella, "s", "d", "_w" }, new object[] { letto.Nome, letto.TipoSorgente, letto.Sorgente, letto.Destinazione, letto.DestinazioneAggiuntaNome });
            // IsType checks the exact type, so each step must come back as its own subclass with
            // its OperazioneDescr.
            Watermark w = Assert.IsType<Watermark>(letto.ListaOperazioni[0]);
            Assert.Equal(new object[] { "W", 1, "n.png", "b.png", 3, 4, 30, 60, true, 150, EnumPosition.CentraleSinistra, "Watermark" },
                new object[] { w.Nome, w.Numero, w.WatermarkBlack, w.WatermarkWhite, w.OffsetX, w.OffsetY, w.Percentuale, w.Opacita, w.AbilitaBW, w.SogliaBW, w.Posizione, w.OperazioneDescr });
            JPG j = Assert.IsType<JPG>(letto.ListaOperazioni[1]);
            Assert.Equal(new object[] { "J", 2, 70, "JPG" }, new object[] { j.Nome, j.Numero, j.QualitaImgDest, j.OperazioneDescr });
        }
    }
}
