/*
 * Stamps a logo onto the working image of an ElaborationImage. Applica loads the black logo (and
 * the white one when AbilitaBW is on), sizes it to Percentuale of the image width at the logo's
 * own height-to-width ratio, and places it from Posizione and the offsets. When both logos are
 * loaded, getBlackDistance measures how dark the covered area is and may switch to the white logo,
 * after which size and position are recomputed. Opacity below 100 is applied through
 * ChangeOpacity, indexed images are first copied to a drawable bitmap, and the loaded logos are
 * disposed before returning.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AddWatermark
{
    [Serializable()]
    public class Watermark : Operazione
    {
        /// <summary>
        /// Path read with Image.FromFile on every Applica call; it must name a readable image,
        /// because it is loaded even when the white logo ends up drawn.
        /// </summary>
        public string WatermarkBlack
        {
            get;
            set;
        }

        /// <summary>
        /// Optional path, loaded only when AbilitaBW is on and the string is not empty.
        /// </summary>
        public string WatermarkWhite
        {
            get;
            set;
        }

        //offset su asse X
        public int OffsetX
        {
            get;
            set;
        }

        //offset su asse Y
        public int OffsetY
        {
            get;
            set;
        }

        //percentuale di ampiezza watermark
        public int Percentuale
        {
            get;
            set;
        }

        //enumeratore posizione watermark
        public EnumPosition Posizione
        {
            get;
            set;
        }

        //percentuale di opacità dell'immagine watermark
        public int Opacita
        {
            get;
            set;
        }

        //abilitazione controllo immagine
        public bool AbilitaBW
        {
            get;
            set;
        }

        //soglia controllo immagine
        public int SogliaBW
        {
            get;
            set;
        }

        public Watermark()
        {
            this.OperazioneDescr = "Watermark";
        }

        /// <summary>
        /// Anchors the logo to one of nine spots. Offsets push inward from the right or bottom edge
        /// (subtracted) and from the left or top edge (added); on centred axes a positive offset
        /// moves the logo left or up. Example: an 800x600 image, a 200x50 logo, InferioreDestra and
        /// offsets 10 and 10 give x = 590, y = 540. Centres use integer division, and any unlisted
        /// value falls back to top-right placement.
        /// </summary>
        void calculateWtmXY(Image imgInput, int wtmWidth, int wtmHeigth, out int wtmX, out int wtmY)
        {
            switch (this.Posizione)
            {
                case EnumPosition.CentraleCentrale:
                    wtmX = (imgInput.Width / 2) - (wtmWidth / 2) - this.OffsetX;
                    wtmY = (imgInput.Height / 2) - (wtmHeigth / 2) - this.OffsetY;
                    break;
                case EnumPosition.CentraleDestra:
                    wtmX = imgInput.Width - wtmWidth - this.OffsetX;
                    wtmY = (imgInput.Height / 2) - (wtmHeigth / 2) - this.OffsetY;
                    break;
                case EnumPosition.CentraleSinistra:
                    wtmX = this.OffsetX;
                    wtmY = (imgInput.Height / 2) - (wtmHeigth / 2) - this.OffsetY;
                    break;
                case EnumPosition.InferioreCentrale:
                    wtmX = (imgInput.Width / 2) - (wtmWidth / 2) - this.OffsetX;
                    wtmY = imgInput.Height - wtmHeigth - this.OffsetY;
                    break;
                case EnumPosition.InferioreDestra:
                    wtmX = imgInput.Width - wtmWidth - this.OffsetX;
                    wtmY = imgInput.Height - wtmHeigth - this.OffsetY;
                    break;
                case EnumPosition.InferioreSinistra:
                    wtmX = this.OffsetX;
                    wtmY = imgInput.Height - wtmHeigth - this.OffsetY;
                    break;
                case EnumPosition.SuperioreCentrale:
                    wtmX = (imgInput.Width / 2) - (wtmWidth / 2) - this.OffsetX;
                    wtmY = this.OffsetY;
                    break;
                case EnumPosition.SuperioreDestra:
                    wtmX = imgInput.Width - wtmWidth - this.OffsetX;
                    wtmY = this.OffsetY;
                    break;
                case EnumPosition.SuperioreSinistra:
                    wtmX = this.OffsetX;
                    wtmY = this.OffsetY;
                    break;
                default:
                    wtmX = imgInput.Width - wtmWidth - this.OffsetX;
                    wtmY = this.OffsetY;
                    break;
            }
        }

        /// <summary>
        /// Height divided by width, e.g. a 400x100 logo gives 0.25; multiplying a width by it keeps
        /// the logo's proportions.
        /// </summary>
        double calculateAspectRate(Image img)
        {
            return ((double)img.Height / (double)img.Width);
        }

        /// <summary>
        /// Width is Percentuale percent of the image width, and height follows from the ratio, both
        /// truncated: 800 wide at 25 percent gives 200, and a ratio of 0.25 then gives 50. The
        /// logo's own pixel size plays no part.
        /// </summary>
        void calculateWtmDim(Image imgInput, double wtmAspectRate, out int wtmWidth, out int wtmHeigth)
        {
            wtmWidth = (int)(imgInput.Width * ((double)this.Percentuale / 100));
            wtmHeigth = (int)(wtmWidth * wtmAspectRate);
        }

        /// <summary>
        /// Averages R, G and B over the w by h block at x,y using GetPixel, then returns the
        /// truncated distance of that mean colour from black, from 0 for black up to 441 for white;
        /// SogliaBW is compared on this scale. The image must be a Bitmap, because it is cast, and
        /// the block must lie inside it, which Applica ensures by intersecting with the image
        /// bounds.
        /// </summary>
        private int getBlackDistance(Image img, int x, int y, int w, int h)
        {
            Double redAverage = 0;
            Double greenAverage = 0;
            Double blueAverage = 0;
            Double pixelTot = 0;

            Bitmap bmp = (Bitmap)img;

            for (int i = 0; i < w; i++)
                for (int j = 0; j < h; j++)
                {
                    Color colore = bmp.GetPixel(x + i, y + j);
                    redAverage += colore.R;
                    greenAverage += colore.G;
                    blueAverage += colore.B;
                    pixelTot++;
                }

            redAverage /= pixelTot;
            greenAverage /= pixelTot;
            blueAverage /= pixelTot;
            return (int)Math.Sqrt(Math.Pow(redAverage, 2) + Math.Pow(greenAverage, 2) + Math.Pow(blueAverage, 2));
        }

        private void getRGB(Bitmap image, int startX, int startY, int w, int h, int[] rgbArray, int offset, int scansize)
        {
            if (image == null) throw new ArgumentNullException("image");
            if (rgbArray == null) throw new ArgumentNullException("rgbArray");
            if (startX < 0 || startX + w > image.Width) throw new ArgumentOutOfRangeException("startX");
            if (startY < 0 || startY + h > image.Height) throw new ArgumentOutOfRangeException("startY");
            if (w < 0 || w > scansize || w > image.Width) throw new ArgumentOutOfRangeException("w");
            if (h < 0 || rgbArray.Length < offset + h * scansize || h > image.Height) throw new ArgumentOutOfRangeException("h");

            BitmapData data = image.LockBits(new Rectangle(startX, startY, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] pixels = new byte[data.Stride];
                for (int y = 0; y < data.Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, 0, data.Stride);
                    for (int x = 0; x < data.Width; x++)
                        rgbArray[offset + y * scansize + x] = (pixels[x * 3 + 2] << 16) + (pixels[x * 3 + 1] << 8) + (pixels[x * 3 + 0]);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// Draws the image onto a new bitmap of the same size through an identity colour matrix
        /// whose alpha entry is opacityvalue, so each pixel's alpha is scaled: at 0.4 a fully
        /// opaque pixel gets alpha 102. The returned bitmap is a new object that the caller must
        /// dispose.
        /// </summary>
        private Bitmap ChangeOpacity(Image img, float opacityvalue)
        {
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            Graphics graphics = Graphics.FromImage(bmp);
            // Create a color matrix object
            ColorMatrix colormatrix = new ColorMatrix();
            // Change the opacity
            colormatrix.Matrix33 = opacityvalue;
            // Create image attributes
            ImageAttributes imgAttribute = new ImageAttributes();
            // Set color matrix object
            imgAttribute.SetColorMatrix(colormatrix, ColorMatrixFlag.Default,
            ColorAdjustType.Bitmap);
            // Draw Image with new attributes
            graphics.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height),
            0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttribute);

            graphics.Dispose();
            imgAttribute.Dispose();
            return bmp;
        }

        public override ElaborationImage Applica(ElaborationImage imgInput)
        {
            Image wtmBlack = null;
            Image wtmWhite = null;
            Image wtmInUso = null;
            if (imgInput == null)
            {
                return null;
            }

            wtmBlack = Image.FromFile(this.WatermarkBlack);

            if (this.AbilitaBW && !string.IsNullOrEmpty(this.WatermarkWhite))
            {
                wtmWhite = Image.FromFile(this.WatermarkWhite);
            }

            int width, height;
            // The black logo's ratio sets the first size and position, and these also define the
            // area that is sampled for brightness.
            double aspectrate = this.calculateAspectRate(wtmBlack);
            this.calculateWtmDim(imgInput.ImageOut, aspectrate, out width, out height);
            int x, y;
            this.calculateWtmXY(imgInput.ImageOut, width, height, out x, out y);

            if (this.AbilitaBW && wtmWhite != null)
            {
                // The area is sampled where the black logo would go. Example: a mean of (30,30,30)
                // gives 51, so with SogliaBW 100 the white logo is used. Size and position are
                // then recomputed from the white logo's ratio. Only the part of the area inside the
                // image is sampled.
                Rectangle area = Rectangle.Intersect(new Rectangle(x, y, width, height), new Rectangle(0, 0, imgInput.ImageOut.Width, imgInput.ImageOut.Height));
                // A mean exactly at SogliaBW counts as dark and selects the white logo. The white
                // logo's ratio can give a different height and, for bottom or centred positions, a
                // different y.
                if (this.getBlackDistance(imgInput.ImageOut, area.X, area.Y, area.Width, area.Height) <= this.SogliaBW)
                {
                    aspectrate = this.calculateAspectRate(wtmWhite);
                    this.calculateWtmDim(imgInput.ImageOut, aspectrate, out width, out height);
                    this.calculateWtmXY(imgInput.ImageOut, width, height, out x, out y);
                    wtmInUso = wtmWhite;
                }
                else
                {
                    wtmInUso = wtmBlack;
                }
            }
            else
            {
                wtmInUso = wtmBlack;
            }

            // An Opacita of 100 or more draws the logo as loaded; Opacita 40, for instance, scales
            // alpha by 0.4.
            if (this.Opacita < 100)
            {
                float opacity = (float)this.Opacita / 100;
                wtmInUso = this.ChangeOpacity(wtmInUso, opacity);
            }

            // No Graphics can be made on an indexed image (GIF, palette PNG or BMP): the logo is
            // drawn on a non-indexed copy, which replaces the source image.
            if ((imgInput.ImageOut.PixelFormat & PixelFormat.Indexed) != 0)
            {
                // Once the copy holds the pixels, the indexed original is disposed; if it came
                // from Image.FromFile, this also releases its hold on the source file.
                Image indicizzata = imgInput.ImageOut;
                imgInput.ImageOut = new Bitmap(indicizzata);
                indicizzata.Dispose();
            }
            // The logo is drawn into the image held by imgInput, and the same ElaborationImage is
            // returned rather than a new one.
            Graphics graphicsOutput = Graphics.FromImage(imgInput.ImageOut);

            //disegno watermark su immagine sorgente
            graphicsOutput.DrawImage(wtmInUso, x, y, width, height);
            graphicsOutput.Dispose();
            // The logos and the opacity copy are released, so the logo files are not kept open.
            if (wtmInUso != wtmBlack && wtmInUso != wtmWhite)
            {
                wtmInUso.Dispose();
            }
            wtmBlack.Dispose();
            if (wtmWhite != null)
            {
                wtmWhite.Dispose();
            }

            return imgInput;
        }
    }
}
