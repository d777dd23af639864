/*
 * Static helpers: error and information message boxes, integer parsing with a fallback value, and
 * reading the bound item of a grid's first selected row.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AddWatermark
{
    public class Utils
    {
        public static void ErrorMessage(string messaggio, string titolo = "")
        {
            MessageBox.Show(messaggio, titolo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void InfoMessage(string messaggio, string titolo = "")
        {
            MessageBox.Show(messaggio, titolo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Controlli
        public static int ParseToInt(string valore, int defaultValue)
        {
            int decValue;

            if (!TryParseToInt(valore, out decValue))
            {
                decValue = defaultValue;
            }

            return decValue;
        }

        /// <summary>
        /// valore must not be null, since Trim is called on it; blank or whitespace-only text
        /// returns false with 0. Otherwise the trimmed text, with dots turned into commas, is
        /// parsed by int.TryParse under the current culture.
        /// </summary>
        public static bool TryParseToInt(string valore, out int decValue)
        {
            if (valore.Trim().Length == 0)
            {
                decValue = 0;
                return false;
            }

            return int.TryParse(valore.Trim().Replace(".", ","), out decValue);
        }
        #endregion Controlli

        #region DataGridView
        /// <summary>
        /// Returns default(T) when no row is selected; the cast throws if the bound item is not a
        /// T.
        /// </summary>
        public static T GetSelect<T>(DataGridView dgv)
        {
            if(dgv.SelectedRows.Count > 0)
            {
                return (T)dgv.SelectedRows[0].DataBoundItem;
            }
            else
            {
                return default(T);
            }
        }
        #endregion DataGridView
    }
}
