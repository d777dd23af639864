using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;

namespace AddWatermark
{
    /// <summary>
    /// A named sequence of steps plus source and destination. Esegui runs the steps over every
    /// source file.
    /// </summary>
    public class Preset
    {
        public List<Operazione> ListaOperazioni = new List<Operazione>();

        public string Nome
        {
            get;
            set;
        }

        public EnumSorgente TipoSorgente
        {
            get;
            set;
        }

        public string Sorgente
        {
            get;
            set;
        }

        public string Destinazione
        {
            get;
            set;
        }

        public string DestinazioneAggiuntaNome
        {
            get;
            set;
        }

        /// <summary>
        /// In file mode, Sorgente is returned as the only entry without checking it exists. In
        /// folder mode, only the top folder is listed, grouped by extension in bmp, jpg, gif, png,
        /// tif order.
        /// </summary>
        public List<string> RecuperoFileSorgenti()
        {
            List<string> elencoFileSorgenti = new List<string>();
            if (this.TipoSorgente == EnumSorgente.File)
            {
                elencoFileSorgenti.Add(this.Sorgente);
            }
            else
            {
                // Process the list of files found in the directory.
                string[] fileEntriesBmp = Directory.GetFiles(this.Sorgente, "*.bmp");
                elencoFileSorgenti.AddRange(fileEntriesBmp);
                string[] fileEntriesJpg = Directory.GetFiles(this.Sorgente, "*.jpg");
                elencoFileSorgenti.AddRange(fileEntriesJpg);
                string[] fileEntriesGif = Directory.GetFiles(this.Sorgente, "*.gif");
                elencoFileSorgenti.AddRange(fileEntriesGif);
                string[] fileEntriesPng = Directory.GetFiles(this.Sorgente, "*.png");
                elencoFileSorgenti.AddRange(fileEntriesPng);
                // A three-letter pattern also matches longer extensions that start with it, so
                // .tiff files are picked up too.
                string[] fileEntriesTif = Directory.GetFiles(this.Sorgente, "*.tif");
                elencoFileSorgenti.AddRange(fileEntriesTif);
            }

            return elencoFileSorgenti;
        }

        /// <summary>
        /// Applica le operazioni citate a ogni immagine recuperata dalla source
        /// </summary>
        /// <param name="lstOp">Lista operazioni già ordinata</param>
        /// <param name="pathFileSource">Path immagine sorgente</param>
        /// <returns></returns>
        public ElaborationImage EseguiOperazioni(List<Operazione> lstOp, string pathFileSource)
        {
            // FromFile keeps the source file locked until the image is disposed. Esegui disposes
            // it after saving.
            Image immagine = Image.FromFile(pathFileSource);
            return EseguiOperazioni(lstOp, immagine);
        }

        /// <summary>
        /// Applica le operazioni citate a ogni immagine recuperata dalla source
        /// </summary>
        /// <param name="lstOp">Lista operazioni già ordinata</param>
        /// <param name="imgSource">Immagine sorgente</param>
        /// <returns></returns>
        public ElaborationImage EseguiOperazioni(List<Operazione> lstOp, Image imgSource)
        {
            ElaborationImage imgInput = new ElaborationImage();
            imgInput.ImageOut = imgSource;
            foreach (var operazione in lstOp)
            {
                // Each step receives the previous step's result. The caller must pass an already
                // ordered list.
                imgInput = operazione.Applica(imgInput);
            }

            return imgInput;
        }

        /// <summary>
        /// Applica le operazioni citate a ogni immagine recuperata dalla source
        /// </summary>
        /// <param name="pathFileSource">Path immagine sorgente</param>
        /// <returns></returns>
        public ElaborationImage EseguiOperazioni(string pathFileSource)
        {
            Image immagine = Image.FromFile(pathFileSource);
            return EseguiOperazioni(immagine);
        }

        /// <summary>
        /// Applica le operazioni citate a ogni immagine recuperata dalla source
        /// </summary>
        /// <param name="imgSource">Immagine sorgente</param>
        /// <returns></returns>
        public ElaborationImage EseguiOperazioni(Image imgSource)
        {
            ElaborationImage imgInput = new ElaborationImage();
            // OrderBy is stable, so steps with equal Numero keep their list order.
            List<Operazione> lstOpOrd = ListaOperazioni.OrderBy(op => op.Numero).ToList();
            imgInput.ImageOut = imgSource;
            foreach (var operazione in lstOpOrd)
            {
                imgInput = operazione.Applica(imgInput);
            }

            return imgInput;
        }

        public void Esegui()
        {
            List<string> elencoFileSorgenti = new List<string>();
            string pathOut;
            ElaborationImage imgInput = null;
            elencoFileSorgenti = RecuperoFileSorgenti();
            List<Operazione> lstOpOrd = ListaOperazioni.OrderBy(op => op.Numero).ToList();
            foreach (var file in elencoFileSorgenti)
            {
                // Name = destination folder + source name without extension + suffix + extension.
                // Example: "C:\out", "foto.png", suffix "_w", JPEG codec gives
                // "C:\out\foto_w.JPG". DestinazioneAggiuntaNome must not be null.
                pathOut = Path.Combine(this.Destinazione, Path.GetFileNameWithoutExtension(file));
                if (this.DestinazioneAggiuntaNome.Length > 0)
                {
                    pathOut += this.DestinazioneAggiuntaNome;
                }

                imgInput = this.EseguiOperazioni(lstOpOrd, file);
                if (imgInput.Codec != null)
                {
                    // FilenameExtension is a list such as "*.JPG;*.JPEG;...". The first entry
                    // without its leading "*" gives ".JPG".
                    pathOut += imgInput.Codec.FilenameExtension.Split(new char[] { ';' })[0].Substring(1);
                    imgInput.ImageOut.Save(pathOut, imgInput.Codec, imgInput.Parameters);
                    imgInput.ImageOut.Dispose();
                }
                else
                {
                    // Without a codec step, the source extension and format are kept. The format is
                    // read from the source file, because the copy that Watermark draws on for an
                    // indexed source (GIF, palette PNG or BMP) has none of its own and Save would
                    // write it as PNG.
                    pathOut += Path.GetExtension(file);
                    using (Image sorgente = Image.FromFile(file))
                    {
                        imgInput.ImageOut.Save(pathOut, sorgente.RawFormat);
                    }
                    imgInput.ImageOut.Dispose();
                }

            }
        }
    }
}
