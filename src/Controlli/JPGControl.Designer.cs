namespace AddWatermark.Controlli
{
    partial class JPGControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxJPG = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.linkLabelQualitaAlta = new System.Windows.Forms.LinkLabel();
            this.linkLabelQualitaMedia = new System.Windows.Forms.LinkLabel();
            this.linkLabelQualitaBassa = new System.Windows.Forms.LinkLabel();
            this.textBoxQualitaImg = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxNomeOperazione = new System.Windows.Forms.TextBox();
            this.groupBoxJPG.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxJPG
            // 
            this.groupBoxJPG.Controls.Add(this.label10);
            this.groupBoxJPG.Controls.Add(this.textBoxNomeOperazione);
            this.groupBoxJPG.Controls.Add(this.groupBox7);
            this.groupBoxJPG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxJPG.Location = new System.Drawing.Point(0, 0);
            this.groupBoxJPG.Name = "groupBoxJPG";
            this.groupBoxJPG.Size = new System.Drawing.Size(305, 273);
            this.groupBoxJPG.TabIndex = 24;
            this.groupBoxJPG.TabStop = false;
            this.groupBoxJPG.Text = "JPG";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.linkLabelQualitaAlta);
            this.groupBox7.Controls.Add(this.linkLabelQualitaMedia);
            this.groupBox7.Controls.Add(this.linkLabelQualitaBassa);
            this.groupBox7.Controls.Add(this.textBoxQualitaImg);
            this.groupBox7.Location = new System.Drawing.Point(6, 45);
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
            this.linkLabelQualitaAlta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelQualitaAlta_LinkClicked);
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
            this.linkLabelQualitaMedia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelQualitaMedia_LinkClicked);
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
            this.linkLabelQualitaBassa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelQualitaBassa_LinkClicked);
            // 
            // textBoxQualitaImg
            // 
            this.textBoxQualitaImg.Location = new System.Drawing.Point(9, 37);
            this.textBoxQualitaImg.Name = "textBoxQualitaImg";
            this.textBoxQualitaImg.Size = new System.Drawing.Size(35, 20);
            this.textBoxQualitaImg.TabIndex = 19;
            this.textBoxQualitaImg.Text = "100";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Nome";
            // 
            // textBoxNomeOperazione
            // 
            this.textBoxNomeOperazione.Location = new System.Drawing.Point(42, 19);
            this.textBoxNomeOperazione.Name = "textBoxNomeOperazione";
            this.textBoxNomeOperazione.Size = new System.Drawing.Size(248, 20);
            this.textBoxNomeOperazione.TabIndex = 23;
            // 
            // JPGControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxJPG);
            this.Name = "JPGControl";
            this.Size = new System.Drawing.Size(305, 273);
            this.groupBoxJPG.ResumeLayout(false);
            this.groupBoxJPG.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxJPG;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.LinkLabel linkLabelQualitaAlta;
        private System.Windows.Forms.LinkLabel linkLabelQualitaMedia;
        private System.Windows.Forms.LinkLabel linkLabelQualitaBassa;
        private System.Windows.Forms.TextBox textBoxQualitaImg;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxNomeOperazione;
    }
}
