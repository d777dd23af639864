/*
 * Carries an output image with the codec and encoder parameters used to save it; all three start
 * null.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace AddWatermark
{
    public class ElaborationImage
    {
        public Image ImageOut { get; set; }
        public ImageCodecInfo Codec { get; set; }
        public EncoderParameters Parameters { get; set; }

        public ElaborationImage()
        {
            ImageOut = null;
            Codec = null;
            Parameters = null;

        }
    }
}
