/*
 * Edits one JPG step: ToUI copies a step into the name and quality boxes (or blank name and 100
 * when given null), and ToJPG writes the boxes back into the JPG the caller passes and returns
 * that same object. The three links only put 20, 70 or 90 into the quality box.
 */
using System.Windows.Forms;

namespace AddWatermark.Controlli
{
    public partial class JPGControl : UserControl
    {
        public JPGControl()
        {
            InitializeComponent();
        }

        public JPG ToJPG(JPG jpg)
        {
            jpg.Nome = this.textBoxNomeOperazione.Text;

            // Blank text or text that is not an integer falls back to 100, e.g. "abc" gives 100;
            // the value is not clamped to any range.
            jpg.QualitaImgDest = Utils.ParseToInt(this.textBoxQualitaImg.Text, 100);

            return jpg;
        }

        public void ToUI(JPG jpg)
        {
            if (jpg == null)
            {
                this.textBoxNomeOperazione.Text = "";

                this.textBoxQualitaImg.Text = "100";
            }
            else
            {
                this.textBoxNomeOperazione.Text = jpg.Nome;

                this.textBoxQualitaImg.Text = jpg.QualitaImgDest.ToString();
            }
        }

        private void linkLabelQualitaBassa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.textBoxQualitaImg.Text = "20";
        }

        private void linkLabelQualitaMedia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.textBoxQualitaImg.Text = "70";
        }

        private void linkLabelQualitaAlta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.textBoxQualitaImg.Text = "90";
        }

    }
}
