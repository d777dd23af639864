/*
 * Edits a single Watermark record. ToUI copies a Watermark's values, or fixed defaults when it is
 * null, into the text boxes, check box, track bars and position radio buttons. ToWatermark reads
 * them back onto a Watermark the caller supplies, turning numeric text into ints through
 * Utils.ParseToInt. The percentage and opacity text boxes each mirror a track bar: Scroll writes
 * the bar value into the text, and TextChanged parses the text and clamps it into the bar's range.
 * The two browse buttons share one OpenFileDialog to fill the black and white image paths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace AddWatermark.Controlli
{
	public partial class WatermarkControl : UserControl
	{
		private GroupBox groupBoxWatermark;

		private GroupBox groupBoxJPG;

		private GroupBox groupBox7;

		private LinkLabel linkLabelQualitaAlta;

		private LinkLabel linkLabelQualitaMedia;

		private LinkLabel linkLabelQualitaBassa;

		private TextBox textBoxQualitaImg;

		private GroupBox groupBox4;

		private Button buttonOpenWatermarkWhite;

		private TextBox textBoxWatermarkWhite;

		private Label label8;

		private CheckBox checkBoxBW;

		private Label label4;

		private Button buttonOpenWatermarkBlack;

		/// <summary>
		/// The label offers 0..442, but nothing in this control limits the value typed here; the
		/// text is passed through as entered.
		/// </summary>
		private TextBox textBoxSogliaNero;

		private TextBox textBoxWatermarkBlack;

		private Label label7;

		private GroupBox groupBox6;

		/// <summary>
		/// The nine position buttons share groupBox6 as their container, so checking one unchecks
		/// the rest. Each maps to one EnumPosition value in ToWatermark and ToUI.
		/// </summary>
		private RadioButton radioButtonPosDwnRx;

		private RadioButton radioButtonPosDwnCx;

		private RadioButton radioButtonPosDwnLx;

		private RadioButton radioButtonPosMdRx;

		private RadioButton radioButtonPosMdCx;

		private RadioButton radioButtonPosMdLx;

		private RadioButton radioButtonPosUpRx;

		private RadioButton radioButtonPosUpCx;

		private RadioButton radioButtonPosUpLx;

		private GroupBox groupBox5;

		/// <summary>
		/// Both track bars run from the default Minimum of 0 to the Maximum of 100 set by the
		/// designer.
		/// </summary>
		private TrackBar trackBarPercentuale;

		private Label label11;

		private TextBox textBoxOffsetY;

		private TrackBar trackBarOpacita;

		private Label label5;

		private TextBox textBoxOpacita;

		private Label label2;

		private Label label3;

		private TextBox textBoxOffsetX;

		private TextBox textBoxPercentuale;

		private Label label10;

		private TextBox textBoxNomeOperazione;

		private OpenFileDialog openFileDialog1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// InitializeComponent creates every control, so it must run before any other member
		/// touches them.
		/// </summary>
		public WatermarkControl()
		{
			InitializeComponent();
		}

		
		private void buttonOpenWatermarkBlack_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
			// Clearing FileName stops the dialog from showing the previous choice or the
			// designer's placeholder name. On cancel the text box is left as it was.
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBoxWatermarkBlack.Text = openFileDialog1.FileName;
			}
			
		}
		private void buttonOpenWatermarkWhite_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBoxWatermarkWhite.Text = openFileDialog1.FileName;
				
			}

		}

		
		/// <summary>
		/// Fills the caller's object in place and returns that same instance. The second arguments
		/// passed to ParseToInt do not all match the texts ToUI shows for null: OffsetY gets 0 here
		/// but "20" there, and OffsetX gets 0 in both.
		/// </summary>
		public Watermark ToWatermark(Watermark watermark)
		{
			watermark.Nome = this.textBoxNomeOperazione.Text;
			watermark.WatermarkBlack = this.textBoxWatermarkBlack.Text;
			watermark.WatermarkWhite = this.textBoxWatermarkWhite.Text;

			watermark.OffsetX = Utils.ParseToInt(this.textBoxOffsetX.Text, 0);
			watermark.OffsetY = Utils.ParseToInt(this.textBoxOffsetY.Text, 0);
			watermark.Percentuale = Utils.ParseToInt(this.textBoxPercentuale.Text, 20);
			watermark.Opacita = Utils.ParseToInt(this.textBoxOpacita.Text, 100);
			watermark.AbilitaBW = this.checkBoxBW.Checked;
			watermark.SogliaBW = Utils.ParseToInt(this.textBoxSogliaNero.Text, 220);

			// Only one button in the group can be checked, so at most one assignment runs. If none
			// is checked, Posizione keeps whatever value the passed object already had.
			if (this.radioButtonPosMdCx.Checked) watermark.Posizione = EnumPosition.CentraleCentrale;
			if (this.radioButtonPosMdRx.Checked) watermark.Posizione = EnumPosition.CentraleDestra;
			if (this.radioButtonPosMdLx.Checked) watermark.Posizione = EnumPosition.CentraleSinistra;
			if (this.radioButtonPosDwnCx.Checked) watermark.Posizione = EnumPosition.InferioreCentrale;
			if (this.radioButtonPosDwnRx.Checked) watermark.Posizione = EnumPosition.InferioreDestra;
			if (this.radioButtonPosDwnLx.Checked) watermark.Posizione = EnumPosition.InferioreSinistra;
			if (this.radioButtonPosUpCx.Checked) watermark.Posizione = EnumPosition.SuperioreCentrale;
			if (this.radioButtonPosUpRx.Checked) watermark.Posizione = EnumPosition.SuperioreDestra;
			if (this.radioButtonPosUpLx.Checked) watermark.Posizione = EnumPosition.SuperioreSinistra;

			return watermark;
			
		}


		public void ToUI(Watermark watermark)
		{
			// Null resets the form to defaults. The black and white check box ends unchecked here,
			// though the designer starts it checked.
			if (watermark == null)
			{
				this.textBoxNomeOperazione.Text = "";
				this.textBoxWatermarkBlack.Text = "";
				this.textBoxWatermarkWhite.Text = "";

				this.textBoxOffsetX.Text = "0";
				this.textBoxOffsetY.Text = "20";
				this.textBoxPercentuale.Text = "20";
				this.trackBarPercentuale.Value = 20;
				this.textBoxOpacita.Text = "100";
				this.trackBarOpacita.Value = 100;

				this.checkBoxBW.Checked = false;
				this.textBoxSogliaNero.Text = "220";
			
				this.radioButtonPosUpRx.Checked = true;
				return;
			}

			this.textBoxNomeOperazione.Text = watermark.Nome;
			this.textBoxWatermarkBlack.Text = watermark.WatermarkBlack;
			this.textBoxWatermarkWhite.Text = watermark.WatermarkWhite;

			this.textBoxOffsetX.Text = watermark.OffsetX.ToString();
			this.textBoxOffsetY.Text = watermark.OffsetY.ToString();
			// Setting Text raises TextChanged, which already moves the bar.
			this.textBoxPercentuale.Text = watermark.Percentuale.ToString();
			// The bar is limited to its range as TextChanged limits it; the text keeps the value.
			this.trackBarPercentuale.Value = Math.Max(this.trackBarPercentuale.Minimum, Math.Min(this.trackBarPercentuale.Maximum, watermark.Percentuale));
			this.textBoxOpacita.Text = watermark.Opacita.ToString();
			this.trackBarOpacita.Value = Math.Max(this.trackBarOpacita.Minimum, Math.Min(this.trackBarOpacita.Maximum, watermark.Opacita));

			if (watermark.AbilitaBW)
			{
				this.checkBoxBW.Checked = true;
			}
			else
			{
				this.checkBoxBW.Checked = false;
			}
			this.textBoxSogliaNero.Text = watermark.SogliaBW.ToString();
			switch (watermark.Posizione)
			{
				case EnumPosition.CentraleCentrale:
					this.radioButtonPosMdCx.Checked = true;
					break;
				case EnumPosition.CentraleDestra:
					this.radioButtonPosMdRx.Checked = true;
					break;
				case EnumPosition.CentraleSinistra:
					this.radioButtonPosMdLx.Checked = true;
					break;
				case EnumPosition.InferioreCentrale:
					this.radioButtonPosDwnCx.Checked = true;
					break;
				case EnumPosition.InferioreDestra:
					this.radioButtonPosDwnRx.Checked = true;
					break;
				case EnumPosition.InferioreSinistra:
					this.radioButtonPosDwnLx.Checked = true;
					break;
				case EnumPosition.SuperioreCentrale:
					this.radioButtonPosUpCx.Checked = true;
					break;
				case EnumPosition.SuperioreDestra:
					this.radioButtonPosUpRx.Checked = true;
					break;
				case EnumPosition.SuperioreSinistra:
					this.radioButtonPosUpLx.Checked = true;
					break;
				// A value outside the nine known cases falls back to upper right, the same choice
				// the null path makes.
				default:
					this.radioButtonPosUpRx.Checked = true;
					break;
			}
		}

		private void trackBarPercentuale_Scroll(object sender, EventArgs e)
		{
			// Changing Text raises TextChanged, which writes the same value back into the bar.
			// Setting Value from code does not raise Scroll, so the two handlers do not loop.
			this.textBoxPercentuale.Text = this.trackBarPercentuale.Value.ToString();
		}

		private void trackBarOpacita_Scroll(object sender, EventArgs e)
		{
			this.textBoxOpacita.Text = this.trackBarOpacita.Value.ToString();
		}

		private void textBoxPercentuale_TextChanged(object sender, EventArgs e)
		{
			int iVal;
			// Out-of-range text moves only the bar, not the text. For example, "150" sets the bar
			// to 100, but the box still shows 150, and ToWatermark reads 150.
			if (Utils.TryParseToInt(this.textBoxPercentuale.Text, out iVal))
			{
				this.trackBarPercentuale.Value = Math.Max(this.trackBarPercentuale.Minimum, Math.Min(this.trackBarPercentuale.Maximum, iVal));
			}
			else
			{
				// Text that cannot be parsed, such as an empty box, drops the bar to 0 and leaves
				// the text unchanged.
				this.trackBarPercentuale.Value = 0;
			}
		}

		private void textBoxOpacita_TextChanged(object sender, EventArgs e)
		{
			int iVal;
			// Works the same way as the percentage handler. For example, "-5" clamps the bar to 0
			// while the text keeps -5.
			if (Utils.TryParseToInt(this.textBoxOpacita.Text, out iVal))
			{
				this.trackBarOpacita.Value = Math.Max(this.trackBarOpacita.Minimum, Math.Min(this.trackBarOpacita.Maximum, iVal));
			}
			else
			{
				this.trackBarOpacita.Value = 0;
			}
		}
	}
}
