/*
 * Base of the pipeline steps: each has a name, a Numero that fixes its order, and an Applica that
 * takes and returns an ElaborationImage. XmlInclude lets XmlSerializer handle Watermark and JPG
 * wherever an Operazione is declared.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace AddWatermark
{
    [XmlInclude(typeof(Watermark)), XmlInclude(typeof(JPG))]
    public class Operazione
    {
        public string Nome
        {
            get; set;
        }

        public int Numero
        {
            get;set;
        }

        public virtual ElaborationImage Applica(ElaborationImage imgInput)
        {
            return null;
        }

        public String OperazioneDescr
        {
            get;set;
        }

        public Operazione()
        {
            OperazioneDescr = "";
        }

        /// <summary>
        /// Fits Comparison&lt;Operazione&gt; for List.Sort, ascending by Numero; steps with equal
        /// numbers compare as 0, so their relative order is not fixed.
        /// </summary>
        public static int CompareByNumero(Operazione x, Operazione y)
        {
            if (x.Numero == y.Numero)
            {
                return 0;
            }
            else if (x.Numero < y.Numero)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }
}
