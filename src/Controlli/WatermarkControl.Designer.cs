namespace AddWatermark.Controlli
{
	partial class WatermarkControl
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxNomeOperazione = new System.Windows.Forms.TextBox();
			this.groupBoxJPG = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.linkLabelQualitaAlta = new System.Windows.Forms.LinkLabel();
			this.linkLabelQualitaMedia = new System.Windows.Forms.LinkLabel();
			this.linkLabelQualitaBassa = new System.Windows.Forms.LinkLabel();
			this.textBoxQualitaImg = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonOpenWatermarkWhite = new System.Windows.Forms.Button();
			this.textBoxWatermarkWhite = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxBW = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonOpenWatermarkBlack = new System.Windows.Forms.Button();
			this.textBoxSogliaNero = new System.Windows.Forms.TextBox();
			this.textBoxWatermarkBlack = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButtonPosDwnRx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosDwnCx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosDwnLx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosMdRx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosMdCx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosMdLx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosUpRx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosUpCx = new System.Windows.Forms.RadioButton();
			this.radioButtonPosUpLx = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.trackBarPercentuale = new System.Windows.Forms.TrackBar();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxOffsetY = new System.Windows.Forms.TextBox();
			this.trackBarOpacita = new System.Windows.Forms.TrackBar();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxOpacita = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxOffsetX = new System.Windows.Forms.TextBox();
			this.textBoxPercentuale = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBoxWatermark.SuspendLayout();
			this.groupBoxJPG.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPercentuale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpacita)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxWatermark
			// 
			this.groupBoxWatermark.Controls.Add(this.label10);
			this.groupBoxWatermark.Controls.Add(this.textBoxNomeOperazione);
			this.groupBoxWatermark.Controls.Add(this.groupBoxJPG);
			this.groupBoxWatermark.Controls.Add(this.groupBox4);
			this.groupBoxWatermark.Controls.Add(this.groupBox6);
			this.groupBoxWatermark.Controls.Add(this.groupBox5);
			this.groupBoxWatermark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxWatermark.Location = new System.Drawing.Point(0, 0);
			this.groupBoxWatermark.Name = "groupBoxWatermark";
			this.groupBoxWatermark.Size = new System.Drawing.Size(733, 331);
			this.groupBoxWatermark.TabIndex = 1;
			this.groupBoxWatermark.TabStop = false;
			this.groupBoxWatermark.Text = "Watermark";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "Nome";
			// 
			// textBoxNomeOperazione
			// 
			this.textBoxNomeOperazione.Location = new System.Drawing.Point(45, 19);
			this.textBoxNomeOperazione.Name = "textBoxNomeOperazione";
			this.textBoxNomeOperazione.Size = new System.Drawing.Size(592, 20);
			this.textBoxNomeOperazione.TabIndex = 25;
			// 
			// groupBoxJPG
			// 
			this.groupBoxJPG.Controls.Add(this.groupBox7);
			this.groupBoxJPG.Location = new System.Drawing.Point(10000, 0);
			this.groupBoxJPG.Name = "groupBoxJPG";
			this.groupBoxJPG.Size = new System.Drawing.Size(276, 249);
			this.groupBoxJPG.TabIndex = 23;
			this.groupBoxJPG.TabStop = false;
			this.groupBoxJPG.Text = "JPG";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.linkLabelQualitaAlta);
			this.groupBox7.Controls.Add(this.linkLabelQualitaMedia);
			this.groupBox7.Controls.Add(this.linkLabelQualitaBassa);
			this.groupBox7.Controls.Add(this.textBoxQualitaImg);
			this.groupBox7.Location = new System.Drawing.Point(10, 19);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(256, 105);
			this.groupBox7.TabIndex = 22;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Qualità Immagine salvata";
			// 
			// linkLabelQualitaAlta
			// 
			this.linkLabelQualitaAlta.AutoSize = true;
			this.linkLabelQualitaAlta.Location = new System.Drawing.Point(90, 16);
			this.linkLabelQualitaAlta.Name = "linkLabelQualitaAlta";
			this.linkLabelQualitaAlta.Size = new System.Drawing.Size(25, 13);
			this.linkLabelQualitaAlta.TabIndex = 23;
			this.linkLabelQualitaAlta.TabStop = true;
			this.linkLabelQualitaAlta.Text = "Alta";
			// 
			// linkLabelQualitaMedia
			// 
			this.linkLabelQualitaMedia.AutoSize = true;
			this.linkLabelQualitaMedia.Location = new System.Drawing.Point(48, 16);
			this.linkLabelQualitaMedia.Name = "linkLabelQualitaMedia";
			this.linkLabelQualitaMedia.Size = new System.Drawing.Size(36, 13);
			this.linkLabelQualitaMedia.TabIndex = 22;
			this.linkLabelQualitaMedia.TabStop = true;
			this.linkLabelQualitaMedia.Text = "Media";
			// 
			// linkLabelQualitaBassa
			// 
			this.linkLabelQualitaBassa.AutoSize = true;
			this.linkLabelQualitaBassa.Location = new System.Drawing.Point(6, 16);
			this.linkLabelQualitaBassa.Name = "linkLabelQualitaBassa";
			this.linkLabelQualitaBassa.Size = new System.Drawing.Size(36, 13);
			this.linkLabelQualitaBassa.TabIndex = 21;
			this.linkLabelQualitaBassa.TabStop = true;
			this.linkLabelQualitaBassa.Text = "Bassa";
			// 
			// textBoxQualitaImg
			// 
			this.textBoxQualitaImg.Location = new System.Drawing.Point(9, 37);
			this.textBoxQualitaImg.Name = "textBoxQualitaImg";
			this.textBoxQualitaImg.Size = new System.Drawing.Size(35, 20);
			this.textBoxQualitaImg.TabIndex = 19;
			this.textBoxQualitaImg.Text = "100";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonOpenWatermarkWhite);
			this.groupBox4.Controls.Add(this.textBoxWatermarkWhite);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.checkBoxBW);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.buttonOpenWatermarkBlack);
			this.groupBox4.Controls.Add(this.textBoxSogliaNero);
			this.groupBox4.Controls.Add(this.textBoxWatermarkBlack);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Location = new System.Drawing.Point(6, 45);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(631, 86);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Watermark";
			// 
			// buttonOpenWatermarkWhite
			// 
			this.buttonOpenWatermarkWhite.Location = new System.Drawing.Point(582, 40);
			this.buttonOpenWatermarkWhite.Name = "buttonOpenWatermarkWhite";
			this.buttonOpenWatermarkWhite.Size = new System.Drawing.Size(33, 20);
			this.buttonOpenWatermarkWhite.TabIndex = 23;
			this.buttonOpenWatermarkWhite.Text = "...";
			this.buttonOpenWatermarkWhite.UseVisualStyleBackColor = true;
			this.buttonOpenWatermarkWhite.Click += new System.EventHandler(this.buttonOpenWatermarkWhite_Click);
			// 
			// textBoxWatermarkWhite
			// 
			this.textBoxWatermarkWhite.Location = new System.Drawing.Point(152, 40);
			this.textBoxWatermarkWhite.Name = "textBoxWatermarkWhite";
			this.textBoxWatermarkWhite.Size = new System.Drawing.Size(423, 20);
			this.textBoxWatermarkWhite.TabIndex = 22;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 44);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(83, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "Immagine White";
			// 
			// checkBoxBW
			// 
			this.checkBoxBW.AutoSize = true;
			this.checkBoxBW.Checked = true;
			this.checkBoxBW.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBW.Location = new System.Drawing.Point(9, 64);
			this.checkBoxBW.Name = "checkBoxBW";
			this.checkBoxBW.Size = new System.Drawing.Size(87, 17);
			this.checkBoxBW.TabIndex = 21;
			this.checkBoxBW.Text = "Cambia B/W";
			this.checkBoxBW.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(94, 66);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "Soglia (0..442)";
			// 
			// buttonOpenWatermarkBlack
			// 
			this.buttonOpenWatermarkBlack.Location = new System.Drawing.Point(582, 14);
			this.buttonOpenWatermarkBlack.Name = "buttonOpenWatermarkBlack";
			this.buttonOpenWatermarkBlack.Size = new System.Drawing.Size(33, 20);
			this.buttonOpenWatermarkBlack.TabIndex = 20;
			this.buttonOpenWatermarkBlack.Text = "...";
			this.buttonOpenWatermarkBlack.UseVisualStyleBackColor = true;
			this.buttonOpenWatermarkBlack.Click += new System.EventHandler(this.buttonOpenWatermarkBlack_Click);
			// 
			// textBoxSogliaNero
			// 
			this.textBoxSogliaNero.Location = new System.Drawing.Point(172, 62);
			this.textBoxSogliaNero.Name = "textBoxSogliaNero";
			this.textBoxSogliaNero.Size = new System.Drawing.Size(47, 20);
			this.textBoxSogliaNero.TabIndex = 18;
			this.textBoxSogliaNero.Text = "220";
			// 
			// textBoxWatermarkBlack
			// 
			this.textBoxWatermarkBlack.Location = new System.Drawing.Point(152, 14);
			this.textBoxWatermarkBlack.Name = "textBoxWatermarkBlack";
			this.textBoxWatermarkBlack.Size = new System.Drawing.Size(423, 20);
			this.textBoxWatermarkBlack.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Immagine Black (Necessaria)";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButtonPosDwnRx);
			this.groupBox6.Controls.Add(this.radioButtonPosDwnCx);
			this.groupBox6.Controls.Add(this.radioButtonPosDwnLx);
			this.groupBox6.Controls.Add(this.radioButtonPosMdRx);
			this.groupBox6.Controls.Add(this.radioButtonPosMdCx);
			this.groupBox6.Controls.Add(this.radioButtonPosMdLx);
			this.groupBox6.Controls.Add(this.radioButtonPosUpRx);
			this.groupBox6.Controls.Add(this.radioButtonPosUpCx);
			this.groupBox6.Controls.Add(this.radioButtonPosUpLx);
			this.groupBox6.Location = new System.Drawing.Point(643, 45);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(68, 69);
			this.groupBox6.TabIndex = 24;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Posizione";
			// 
			// radioButtonPosDwnRx
			// 
			this.radioButtonPosDwnRx.AutoSize = true;
			this.radioButtonPosDwnRx.Location = new System.Drawing.Point(44, 47);
			this.radioButtonPosDwnRx.Name = "radioButtonPosDwnRx";
			this.radioButtonPosDwnRx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosDwnRx.TabIndex = 8;
			this.radioButtonPosDwnRx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosDwnCx
			// 
			this.radioButtonPosDwnCx.AutoSize = true;
			this.radioButtonPosDwnCx.Location = new System.Drawing.Point(27, 47);
			this.radioButtonPosDwnCx.Name = "radioButtonPosDwnCx";
			this.radioButtonPosDwnCx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosDwnCx.TabIndex = 7;
			this.radioButtonPosDwnCx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosDwnLx
			// 
			this.radioButtonPosDwnLx.AutoSize = true;
			this.radioButtonPosDwnLx.Location = new System.Drawing.Point(10, 47);
			this.radioButtonPosDwnLx.Name = "radioButtonPosDwnLx";
			this.radioButtonPosDwnLx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosDwnLx.TabIndex = 6;
			this.radioButtonPosDwnLx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosMdRx
			// 
			this.radioButtonPosMdRx.AutoSize = true;
			this.radioButtonPosMdRx.Location = new System.Drawing.Point(44, 31);
			this.radioButtonPosMdRx.Name = "radioButtonPosMdRx";
			this.radioButtonPosMdRx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosMdRx.TabIndex = 5;
			this.radioButtonPosMdRx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosMdCx
			// 
			this.radioButtonPosMdCx.AutoSize = true;
			this.radioButtonPosMdCx.Location = new System.Drawing.Point(27, 31);
			this.radioButtonPosMdCx.Name = "radioButtonPosMdCx";
			this.radioButtonPosMdCx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosMdCx.TabIndex = 4;
			this.radioButtonPosMdCx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosMdLx
			// 
			this.radioButtonPosMdLx.AutoSize = true;
			this.radioButtonPosMdLx.Location = new System.Drawing.Point(10, 31);
			this.radioButtonPosMdLx.Name = "radioButtonPosMdLx";
			this.radioButtonPosMdLx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosMdLx.TabIndex = 3;
			this.radioButtonPosMdLx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosUpRx
			// 
			this.radioButtonPosUpRx.AutoSize = true;
			this.radioButtonPosUpRx.Checked = true;
			this.radioButtonPosUpRx.Location = new System.Drawing.Point(44, 15);
			this.radioButtonPosUpRx.Name = "radioButtonPosUpRx";
			this.radioButtonPosUpRx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosUpRx.TabIndex = 2;
			this.radioButtonPosUpRx.TabStop = true;
			this.radioButtonPosUpRx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosUpCx
			// 
			this.radioButtonPosUpCx.AutoSize = true;
			this.radioButtonPosUpCx.Location = new System.Drawing.Point(27, 15);
			this.radioButtonPosUpCx.Name = "radioButtonPosUpCx";
			this.radioButtonPosUpCx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosUpCx.TabIndex = 1;
			this.radioButtonPosUpCx.UseVisualStyleBackColor = true;
			// 
			// radioButtonPosUpLx
			// 
			this.radioButtonPosUpLx.AutoSize = true;
			this.radioButtonPosUpLx.Location = new System.Drawing.Point(10, 15);
			this.radioButtonPosUpLx.Name = "radioButtonPosUpLx";
			this.radioButtonPosUpLx.Size = new System.Drawing.Size(14, 13);
			this.radioButtonPosUpLx.TabIndex = 0;
			this.radioButtonPosUpLx.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.trackBarPercentuale);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.textBoxOffsetY);
			this.groupBox5.Controls.Add(this.trackBarOpacita);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.textBoxOpacita);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.textBoxOffsetX);
			this.groupBox5.Controls.Add(this.textBoxPercentuale);
			this.groupBox5.Location = new System.Drawing.Point(6, 133);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(551, 176);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Opzioni";
			// 
			// trackBarPercentuale
			// 
			this.trackBarPercentuale.BackColor = System.Drawing.Color.White;
			this.trackBarPercentuale.Location = new System.Drawing.Point(127, 73);
			this.trackBarPercentuale.Maximum = 100;
			this.trackBarPercentuale.Name = "trackBarPercentuale";
			this.trackBarPercentuale.Size = new System.Drawing.Size(418, 45);
			this.trackBarPercentuale.TabIndex = 26;
			this.trackBarPercentuale.Scroll += new System.EventHandler(this.trackBarPercentuale_Scroll);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 50);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(42, 13);
			this.label11.TabIndex = 25;
			this.label11.Text = "OffsetY";
			// 
			// textBoxOffsetY
			// 
			this.textBoxOffsetY.Location = new System.Drawing.Point(73, 45);
			this.textBoxOffsetY.Name = "textBoxOffsetY";
			this.textBoxOffsetY.Size = new System.Drawing.Size(47, 20);
			this.textBoxOffsetY.TabIndex = 24;
			this.textBoxOffsetY.Text = "20";
			// 
			// trackBarOpacita
			// 
			this.trackBarOpacita.BackColor = System.Drawing.Color.White;
			this.trackBarOpacita.Location = new System.Drawing.Point(127, 114);
			this.trackBarOpacita.Maximum = 100;
			this.trackBarOpacita.Name = "trackBarOpacita";
			this.trackBarOpacita.Size = new System.Drawing.Size(418, 45);
			this.trackBarOpacita.TabIndex = 23;
			this.trackBarOpacita.Scroll += new System.EventHandler(this.trackBarOpacita_Scroll);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 117);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 13);
			this.label5.TabIndex = 23;
			this.label5.Text = "Opacità (%)";
			// 
			// textBoxOpacita
			// 
			this.textBoxOpacita.Location = new System.Drawing.Point(74, 114);
			this.textBoxOpacita.Name = "textBoxOpacita";
			this.textBoxOpacita.Size = new System.Drawing.Size(47, 20);
			this.textBoxOpacita.TabIndex = 22;
			this.textBoxOpacita.Text = "80";
			this.textBoxOpacita.TextChanged += new System.EventHandler(this.textBoxOpacita_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Percentuale";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(42, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "OffsetX";
			// 
			// textBoxOffsetX
			// 
			this.textBoxOffsetX.Location = new System.Drawing.Point(73, 19);
			this.textBoxOffsetX.Name = "textBoxOffsetX";
			this.textBoxOffsetX.Size = new System.Drawing.Size(47, 20);
			this.textBoxOffsetX.TabIndex = 15;
			this.textBoxOffsetX.Text = "20";
			// 
			// textBoxPercentuale
			// 
			this.textBoxPercentuale.Location = new System.Drawing.Point(74, 73);
			this.textBoxPercentuale.Name = "textBoxPercentuale";
			this.textBoxPercentuale.Size = new System.Drawing.Size(47, 20);
			this.textBoxPercentuale.TabIndex = 14;
			this.textBoxPercentuale.Text = "20";
			this.textBoxPercentuale.TextChanged += new System.EventHandler(this.textBoxPercentuale_TextChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// WatermarkControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.groupBoxWatermark);
			this.Name = "WatermarkControl";
			this.Size = new System.Drawing.Size(733, 331);
			this.groupBoxWatermark.ResumeLayout(false);
			this.groupBoxWatermark.PerformLayout();
			this.groupBoxJPG.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPercentuale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpacita)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		
	}
}
