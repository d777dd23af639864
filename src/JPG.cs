/*
 * A pipeline step that leaves the pixels untouched: Applica only attaches the JPEG codec and a
 * single Quality parameter taken from QualitaImgDest to the ElaborationImage. Preset.Esegui then
 * uses these to choose the output extension and to save.
 */
using System;
using System.Text;
using System.Drawing.Imaging;

namespace AddWatermark
{
    [Serializable()]
    public class JPG: Operazione
    {
        public int QualitaImgDest
        {
            get;set;
        }

        public JPG()
        {
            this.OperazioneDescr = "JPG";
        }

        /// <summary>
        /// Returns the first codec whose FormatID equals the format's Guid, or null when none
        /// matches; a null Codec makes Preset.Esegui save in the source file's own format instead.
        /// </summary>
        ImageCodecInfo GetEncoder(ImageFormat format)
        {

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        public override ElaborationImage Applica(ElaborationImage imgInput)
        {
            ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new EncoderParameters(1);
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, (long)this.QualitaImgDest);
            myEncoderParameters.Param[0] = myEncoderParameter;

            imgInput.Codec = jpgEncoder;
            imgInput.Parameters = myEncoderParameters;
            return imgInput;
         }
    }
}
