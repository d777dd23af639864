namespace AddWatermark
{
    partial class FormMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox comboBoxPresets;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonCartella;
        private System.Windows.Forms.RadioButton radioButtonFileSingolo;
        private System.Windows.Forms.Button buttonSelCartellaDest;
        private System.Windows.Forms.TextBox textBoxDestinazione;
        private System.Windows.Forms.Button buttonSelSource;
        private System.Windows.Forms.TextBox textBoxFileCartella;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAggiungiAlNome;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panelCorpoPreset;
        private System.Windows.Forms.DataGridView dataGridViewOperazioni;
        private System.Windows.Forms.GroupBox groupBoxTestataPreset;
        private System.Windows.Forms.Panel panelOperazione;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonEsegui;
        private System.Windows.Forms.Button buttonSalva;
        private System.Windows.Forms.LinkLabel linkLabelAddWatermark;
        private System.Windows.Forms.LinkLabel linkLabelAddJPG;
        private System.Windows.Forms.LinkLabel linkLabelNuovoPreset;
        private System.Windows.Forms.LinkLabel linkLabelEliminaPreset;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrdine;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOperazione;
        private System.Windows.Forms.Button buttonGiu;
        private System.Windows.Forms.Button buttonSu;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button buttonElimina;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.LinkLabel linkLabelAggiornaPreview;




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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.comboBoxPresets = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNome = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxAggiungiAlNome = new System.Windows.Forms.TextBox();
			this.buttonSelCartellaDest = new System.Windows.Forms.Button();
			this.textBoxDestinazione = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonSelSource = new System.Windows.Forms.Button();
			this.textBoxFileCartella = new System.Windows.Forms.TextBox();
			this.radioButtonCartella = new System.Windows.Forms.RadioButton();
			this.radioButtonFileSingolo = new System.Windows.Forms.RadioButton();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.panelCorpoPreset = new System.Windows.Forms.Panel();
			this.panelOperazione = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dataGridViewOperazioni = new System.Windows.Forms.DataGridView();
			this.ColumnOrdine = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnOperazione = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonSu = new System.Windows.Forms.Button();
			this.buttonElimina = new System.Windows.Forms.Button();
			this.linkLabelAddWatermark = new System.Windows.Forms.LinkLabel();
			this.buttonGiu = new System.Windows.Forms.Button();
			this.linkLabelAddJPG = new System.Windows.Forms.LinkLabel();
			this.groupBoxTestataPreset = new System.Windows.Forms.GroupBox();
			this.linkLabelAggiornaPreview = new System.Windows.Forms.LinkLabel();
			this.linkLabelEliminaPreset = new System.Windows.Forms.LinkLabel();
			this.linkLabelNuovoPreset = new System.Windows.Forms.LinkLabel();
			this.buttonEsegui = new System.Windows.Forms.Button();
			this.buttonSalva = new System.Windows.Forms.Button();
			this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panelCorpoPreset.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOperazioni)).BeginInit();
			this.panel2.SuspendLayout();
			this.groupBoxTestataPreset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
			this.menuStripMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// comboBoxPresets
			// 
			this.comboBoxPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPresets.FormattingEnabled = true;
			this.comboBoxPresets.Location = new System.Drawing.Point(52, 13);
			this.comboBoxPresets.Name = "comboBoxPresets";
			this.comboBoxPresets.Size = new System.Drawing.Size(404, 21);
			this.comboBoxPresets.TabIndex = 0;
			this.comboBoxPresets.SelectedIndexChanged += new System.EventHandler(this.comboBoxPresets_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Presets";
			// 
			// textBoxNome
			// 
			this.textBoxNome.Location = new System.Drawing.Point(48, 45);
			this.textBoxNome.Name = "textBoxNome";
			this.textBoxNome.Size = new System.Drawing.Size(444, 20);
			this.textBoxNome.TabIndex = 21;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Nome";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.textBoxAggiungiAlNome);
			this.groupBox3.Controls.Add(this.buttonSelCartellaDest);
			this.groupBox3.Controls.Add(this.textBoxDestinazione);
			this.groupBox3.Location = new System.Drawing.Point(2, 128);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(490, 76);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Destinazione (Selezionare Cartella)";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 13);
			this.label6.TabIndex = 19;
			this.label6.Text = "Aggiungi al nome";
			// 
			// textBoxAggiungiAlNome
			// 
			this.textBoxAggiungiAlNome.Location = new System.Drawing.Point(96, 42);
			this.textBoxAggiungiAlNome.Name = "textBoxAggiungiAlNome";
			this.textBoxAggiungiAlNome.Size = new System.Drawing.Size(333, 20);
			this.textBoxAggiungiAlNome.TabIndex = 18;
			this.textBoxAggiungiAlNome.Text = "_1";
			// 
			// buttonSelCartellaDest
			// 
			this.buttonSelCartellaDest.Location = new System.Drawing.Point(436, 19);
			this.buttonSelCartellaDest.Name = "buttonSelCartellaDest";
			this.buttonSelCartellaDest.Size = new System.Drawing.Size(33, 20);
			this.buttonSelCartellaDest.TabIndex = 5;
			this.buttonSelCartellaDest.Text = "...";
			this.buttonSelCartellaDest.UseVisualStyleBackColor = true;
			this.buttonSelCartellaDest.Click += new System.EventHandler(this.buttonSelCartellaDest_Click);
			// 
			// textBoxDestinazione
			// 
			this.textBoxDestinazione.Location = new System.Drawing.Point(6, 19);
			this.textBoxDestinazione.Name = "textBoxDestinazione";
			this.textBoxDestinazione.Size = new System.Drawing.Size(423, 20);
			this.textBoxDestinazione.TabIndex = 4;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonSelSource);
			this.groupBox2.Controls.Add(this.textBoxFileCartella);
			this.groupBox2.Controls.Add(this.radioButtonCartella);
			this.groupBox2.Controls.Add(this.radioButtonFileSingolo);
			this.groupBox2.Location = new System.Drawing.Point(2, 70);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(490, 52);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sorgente";
			// 
			// buttonSelSource
			// 
			this.buttonSelSource.Location = new System.Drawing.Point(435, 22);
			this.buttonSelSource.Name = "buttonSelSource";
			this.buttonSelSource.Size = new System.Drawing.Size(33, 20);
			this.buttonSelSource.TabIndex = 3;
			this.buttonSelSource.Text = "...";
			this.buttonSelSource.UseVisualStyleBackColor = true;
			this.buttonSelSource.Click += new System.EventHandler(this.buttonSelSource_Click);
			// 
			// textBoxFileCartella
			// 
			this.textBoxFileCartella.Location = new System.Drawing.Point(162, 22);
			this.textBoxFileCartella.Name = "textBoxFileCartella";
			this.textBoxFileCartella.Size = new System.Drawing.Size(267, 20);
			this.textBoxFileCartella.TabIndex = 2;
			// 
			// radioButtonCartella
			// 
			this.radioButtonCartella.AutoSize = true;
			this.radioButtonCartella.Location = new System.Drawing.Point(96, 22);
			this.radioButtonCartella.Name = "radioButtonCartella";
			this.radioButtonCartella.Size = new System.Drawing.Size(60, 17);
			this.radioButtonCartella.TabIndex = 1;
			this.radioButtonCartella.Text = "Cartella";
			this.radioButtonCartella.UseVisualStyleBackColor = true;
			this.radioButtonCartella.CheckedChanged += new System.EventHandler(this.radioButtonCartella_CheckedChanged);
			// 
			// radioButtonFileSingolo
			// 
			this.radioButtonFileSingolo.AutoSize = true;
			this.radioButtonFileSingolo.Checked = true;
			this.radioButtonFileSingolo.Location = new System.Drawing.Point(16, 22);
			this.radioButtonFileSingolo.Name = "radioButtonFileSingolo";
			this.radioButtonFileSingolo.Size = new System.Drawing.Size(79, 17);
			this.radioButtonFileSingolo.TabIndex = 0;
			this.radioButtonFileSingolo.TabStop = true;
			this.radioButtonFileSingolo.Text = "File Singolo";
			this.radioButtonFileSingolo.UseVisualStyleBackColor = true;
			this.radioButtonFileSingolo.CheckedChanged += new System.EventHandler(this.radioButtonFileSingolo_CheckedChanged);
			// 
			// panelCorpoPreset
			// 
			this.panelCorpoPreset.Controls.Add(this.panelOperazione);
			this.panelCorpoPreset.Controls.Add(this.panel1);
			this.panelCorpoPreset.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCorpoPreset.Location = new System.Drawing.Point(0, 210);
			this.panelCorpoPreset.Name = "panelCorpoPreset";
			this.panelCorpoPreset.Size = new System.Drawing.Size(688, 314);
			this.panelCorpoPreset.TabIndex = 5;
			// 
			// panelOperazione
			// 
			this.panelOperazione.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOperazione.Location = new System.Drawing.Point(315, 0);
			this.panelOperazione.Name = "panelOperazione";
			this.panelOperazione.Size = new System.Drawing.Size(373, 314);
			this.panelOperazione.TabIndex = 23;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.dataGridViewOperazioni);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(315, 314);
			this.panel1.TabIndex = 24;
			// 
			// dataGridViewOperazioni
			// 
			this.dataGridViewOperazioni.AllowUserToAddRows = false;
			this.dataGridViewOperazioni.AllowUserToDeleteRows = false;
			this.dataGridViewOperazioni.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewOperazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewOperazioni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnOrdine,
            this.ColumnNome,
            this.ColumnOperazione});
			this.dataGridViewOperazioni.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewOperazioni.Location = new System.Drawing.Point(0, 49);
			this.dataGridViewOperazioni.Name = "dataGridViewOperazioni";
			this.dataGridViewOperazioni.ReadOnly = true;
			this.dataGridViewOperazioni.RowHeadersVisible = false;
			this.dataGridViewOperazioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewOperazioni.Size = new System.Drawing.Size(315, 265);
			this.dataGridViewOperazioni.TabIndex = 3;
			this.dataGridViewOperazioni.SelectionChanged += new System.EventHandler(this.dataGridViewOperazioni_SelectionChanged);
			// 
			// ColumnOrdine
			// 
			this.ColumnOrdine.DataPropertyName = "Numero";
			this.ColumnOrdine.FillWeight = 50F;
			this.ColumnOrdine.HeaderText = "Ordine";
			this.ColumnOrdine.Name = "ColumnOrdine";
			this.ColumnOrdine.ReadOnly = true;
			this.ColumnOrdine.Width = 50;
			// 
			// ColumnNome
			// 
			this.ColumnNome.DataPropertyName = "Nome";
			this.ColumnNome.HeaderText = "Nome";
			this.ColumnNome.Name = "ColumnNome";
			this.ColumnNome.ReadOnly = true;
			// 
			// ColumnOperazione
			// 
			this.ColumnOperazione.DataPropertyName = "OperazioneDescr";
			this.ColumnOperazione.HeaderText = "Operazione";
			this.ColumnOperazione.Name = "ColumnOperazione";
			this.ColumnOperazione.ReadOnly = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonSu);
			this.panel2.Controls.Add(this.buttonElimina);
			this.panel2.Controls.Add(this.linkLabelAddWatermark);
			this.panel2.Controls.Add(this.buttonGiu);
			this.panel2.Controls.Add(this.linkLabelAddJPG);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(315, 49);
			this.panel2.TabIndex = 15;
			// 
			// buttonSu
			// 
			this.buttonSu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSu.Location = new System.Drawing.Point(3, 20);
			this.buttonSu.Name = "buttonSu";
			this.buttonSu.Size = new System.Drawing.Size(75, 24);
			this.buttonSu.TabIndex = 12;
			this.buttonSu.Text = "Sposta Su";
			this.buttonSu.UseVisualStyleBackColor = true;
			this.buttonSu.Click += new System.EventHandler(this.buttonSu_Click);
			// 
			// buttonElimina
			// 
			this.buttonElimina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonElimina.Location = new System.Drawing.Point(130, 20);
			this.buttonElimina.Name = "buttonElimina";
			this.buttonElimina.Size = new System.Drawing.Size(52, 24);
			this.buttonElimina.TabIndex = 14;
			this.buttonElimina.Text = "Elimina";
			this.buttonElimina.UseVisualStyleBackColor = true;
			this.buttonElimina.Click += new System.EventHandler(this.buttonElimina_Click);
			// 
			// linkLabelAddWatermark
			// 
			this.linkLabelAddWatermark.AutoSize = true;
			this.linkLabelAddWatermark.Location = new System.Drawing.Point(2, 3);
			this.linkLabelAddWatermark.Name = "linkLabelAddWatermark";
			this.linkLabelAddWatermark.Size = new System.Drawing.Size(103, 13);
			this.linkLabelAddWatermark.TabIndex = 9;
			this.linkLabelAddWatermark.TabStop = true;
			this.linkLabelAddWatermark.Text = "Aggiungi Watermark";
			this.linkLabelAddWatermark.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddWatermark_LinkClicked);
			// 
			// buttonGiu
			// 
			this.buttonGiu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonGiu.Location = new System.Drawing.Point(235, 20);
			this.buttonGiu.Name = "buttonGiu";
			this.buttonGiu.Size = new System.Drawing.Size(70, 24);
			this.buttonGiu.TabIndex = 13;
			this.buttonGiu.Text = "Sposta Giu";
			this.buttonGiu.UseVisualStyleBackColor = true;
			this.buttonGiu.Click += new System.EventHandler(this.buttonGiu_Click);
			// 
			// linkLabelAddJPG
			// 
			this.linkLabelAddJPG.AutoSize = true;
			this.linkLabelAddJPG.Location = new System.Drawing.Point(111, 3);
			this.linkLabelAddJPG.Name = "linkLabelAddJPG";
			this.linkLabelAddJPG.Size = new System.Drawing.Size(71, 13);
			this.linkLabelAddJPG.TabIndex = 10;
			this.linkLabelAddJPG.TabStop = true;
			this.linkLabelAddJPG.Text = "Aggiungi JPG";
			this.linkLabelAddJPG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddJPG_LinkClicked);
			// 
			// groupBoxTestataPreset
			// 
			this.groupBoxTestataPreset.Controls.Add(this.linkLabelAggiornaPreview);
			this.groupBoxTestataPreset.Controls.Add(this.linkLabelEliminaPreset);
			this.groupBoxTestataPreset.Controls.Add(this.linkLabelNuovoPreset);
			this.groupBoxTestataPreset.Controls.Add(this.buttonEsegui);
			this.groupBoxTestataPreset.Controls.Add(this.buttonSalva);
			this.groupBoxTestataPreset.Controls.Add(this.label1);
			this.groupBoxTestataPreset.Controls.Add(this.textBoxNome);
			this.groupBoxTestataPreset.Controls.Add(this.comboBoxPresets);
			this.groupBoxTestataPreset.Controls.Add(this.label9);
			this.groupBoxTestataPreset.Controls.Add(this.groupBox2);
			this.groupBoxTestataPreset.Controls.Add(this.groupBox3);
			this.groupBoxTestataPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTestataPreset.Location = new System.Drawing.Point(0, 0);
			this.groupBoxTestataPreset.Name = "groupBoxTestataPreset";
			this.groupBoxTestataPreset.Size = new System.Drawing.Size(688, 210);
			this.groupBoxTestataPreset.TabIndex = 4;
			this.groupBoxTestataPreset.TabStop = false;
			this.groupBoxTestataPreset.Text = "Presets";
			// 
			// linkLabelAggiornaPreview
			// 
			this.linkLabelAggiornaPreview.AutoSize = true;
			this.linkLabelAggiornaPreview.Location = new System.Drawing.Point(592, 17);
			this.linkLabelAggiornaPreview.Name = "linkLabelAggiornaPreview";
			this.linkLabelAggiornaPreview.Size = new System.Drawing.Size(90, 13);
			this.linkLabelAggiornaPreview.TabIndex = 26;
			this.linkLabelAggiornaPreview.TabStop = true;
			this.linkLabelAggiornaPreview.Text = "Aggiorna Preview";
			this.linkLabelAggiornaPreview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAggiornaPreview_LinkClicked);
			// 
			// linkLabelEliminaPreset
			// 
			this.linkLabelEliminaPreset.AutoSize = true;
			this.linkLabelEliminaPreset.Location = new System.Drawing.Point(551, 17);
			this.linkLabelEliminaPreset.Name = "linkLabelEliminaPreset";
			this.linkLabelEliminaPreset.Size = new System.Drawing.Size(40, 13);
			this.linkLabelEliminaPreset.TabIndex = 24;
			this.linkLabelEliminaPreset.TabStop = true;
			this.linkLabelEliminaPreset.Text = "Elimina";
			this.linkLabelEliminaPreset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEliminaPreset_LinkClicked);
			// 
			// linkLabelNuovoPreset
			// 
			this.linkLabelNuovoPreset.AutoSize = true;
			this.linkLabelNuovoPreset.Location = new System.Drawing.Point(462, 17);
			this.linkLabelNuovoPreset.Name = "linkLabelNuovoPreset";
			this.linkLabelNuovoPreset.Size = new System.Drawing.Size(83, 13);
			this.linkLabelNuovoPreset.TabIndex = 23;
			this.linkLabelNuovoPreset.TabStop = true;
			this.linkLabelNuovoPreset.Text = "Aggiungi Nuovo";
			this.linkLabelNuovoPreset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNuovoPreset_LinkClicked);
			// 
			// buttonEsegui
			// 
			this.buttonEsegui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonEsegui.Image = ((System.Drawing.Image)(resources.GetObject("buttonEsegui.Image")));
			this.buttonEsegui.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonEsegui.Location = new System.Drawing.Point(498, 127);
			this.buttonEsegui.Name = "buttonEsegui";
			this.buttonEsegui.Size = new System.Drawing.Size(179, 77);
			this.buttonEsegui.TabIndex = 22;
			this.buttonEsegui.Text = "Esegui";
			this.buttonEsegui.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonEsegui.UseVisualStyleBackColor = true;
			this.buttonEsegui.Click += new System.EventHandler(this.buttonEsegui_Click);
			// 
			// buttonSalva
			// 
			this.buttonSalva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSalva.Location = new System.Drawing.Point(498, 96);
			this.buttonSalva.Name = "buttonSalva";
			this.buttonSalva.Size = new System.Drawing.Size(179, 25);
			this.buttonSalva.TabIndex = 25;
			this.buttonSalva.Text = "Salva";
			this.buttonSalva.UseVisualStyleBackColor = true;
			this.buttonSalva.Click += new System.EventHandler(this.buttonSalva_Click_1);
			// 
			// pictureBoxPreview
			// 
			this.pictureBoxPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxPreview.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.Size = new System.Drawing.Size(307, 524);
			this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPreview.TabIndex = 0;
			this.pictureBoxPreview.TabStop = false;
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(1009, 24);
			this.menuStripMain.TabIndex = 4;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.esciToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// esciToolStripMenuItem
			// 
			this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
			this.esciToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
			this.esciToolStripMenuItem.Text = "Esci";
			this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(52, 20);
			this.toolStripMenuItem1.Text = "About";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
			this.splitContainerMain.Name = "splitContainerMain";
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.panelCorpoPreset);
			this.splitContainerMain.Panel1.Controls.Add(this.groupBoxTestataPreset);
			this.splitContainerMain.Panel1MinSize = 690;
			// 
			// splitContainerMain.Panel2
			// 
			this.splitContainerMain.Panel2.AllowDrop = true;
			this.splitContainerMain.Panel2.AutoScroll = true;
			this.splitContainerMain.Panel2.Controls.Add(this.pictureBoxPreview);
			this.splitContainerMain.Size = new System.Drawing.Size(1009, 526);
			this.splitContainerMain.SplitterDistance = 690;
			this.splitContainerMain.SplitterWidth = 10;
			this.splitContainerMain.TabIndex = 5;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1009, 550);
			this.Controls.Add(this.splitContainerMain);
			this.Controls.Add(this.menuStripMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "Add Watermark";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panelCorpoPreset.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOperazioni)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBoxTestataPreset.ResumeLayout(false);
			this.groupBoxTestataPreset.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
