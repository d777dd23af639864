/*
 * Holds application-wide state: two control instances created on first use, the config file path,
 * the loaded Config, and the selected preset and operation. OperazioneToUI and UIToOperazione pick
 * the control by the operation's runtime type, JPG or Watermark, either showing its values or
 * reading them back.
 */
using AddWatermark.Controlli;

namespace AddWatermark
{
    public static class ApplicationToken
    {
        private static JPGControl jpgControl = null;
        private static WatermarkControl watermarkControl = null;

        public static JPGControl JPGControl
        {
            get 
            {
                // Created on first access and reused afterwards.
                if (jpgControl == null)
                {
                    jpgControl = new JPGControl();
                }
                return jpgControl; 
            }
        }

        public static WatermarkControl WatermarkControl
        {
            get 
            {
                if (watermarkControl == null)
                {
                    watermarkControl = new WatermarkControl();
                }
                return watermarkControl; 
            }
        }

        public static string PathFileConfig = "AddWatermark.cfg";
        public static Config config = null;
        public static Preset PresetSelected = null;
        public static Operazione OpSelected = null;

        public static void OperazioneToUI(Operazione op)
        {

            if (op == null)
            {
                // A null operation leaves the controls untouched.
                return;
            }
            if (op is JPG)
            {
                JPGControl.ToUI((JPG)op);
            }
            else if (op is Watermark)
            {
                WatermarkControl.ToUI((Watermark)op);
            }
        }

        /// <summary>
        /// Null or other types come back unchanged; callers should use the returned reference.
        /// </summary>
        public static Operazione UIToOperazione(Operazione op)
        {
            if (op is JPG)
            {
                op = JPGControl.ToJPG((JPG)op);
                return op;
            }
            if (op is Watermark)
            {
                op = WatermarkControl.ToWatermark((Watermark)op);
                return op;
            }
            return op;
        }
    }
}
