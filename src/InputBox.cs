/*
 * Small fixed-size dialog centred on its parent: the caller sets Description and optionally
 * InsertedValue, shows the form, then reads DialogResult and InsertedValue. OK and Annulla set
 * DialogResult to OK or Cancel and hide the form without disposing it, so the text box can still
 * be read afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AddWatermark
{
    public class InputBox : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labelValoreAttuale;
        private TextBox textBoxNuovoValore;
        private Button buttonOk;
        private Button buttonAnnulla;

        public string InsertedValue
        {
            get
            {
                return this.textBoxNuovoValore.Text;
            }
            set
            {
                this.textBoxNuovoValore.Text = value;
            }
        }

        /// <summary>
        /// Write-only, and it replaces the label's initial designer text, so a caller that never
        /// sets it shows that text.
        /// </summary>
        public string Description
        {
            set
            {
                this.labelValoreAttuale.Text = value;
            }
        }

        public InputBox()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelValoreAttuale = new System.Windows.Forms.Label();
            this.textBoxNuovoValore = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelValoreAttuale
            // 
            this.labelValoreAttuale.AutoSize = true;
            this.labelValoreAttuale.Location = new System.Drawing.Point(1, 0);
            this.labelValoreAttuale.Name = "labelValoreAttuale";
            this.labelValoreAttuale.Size = new System.Drawing.Size(96, 13);
            this.labelValoreAttuale.TabIndex = 0;
            this.labelValoreAttuale.Text = "Valore attuale: 100";
            // 
            // textBoxNuovoValore
            // 
            this.textBoxNuovoValore.Location = new System.Drawing.Point(4, 16);
            this.textBoxNuovoValore.Name = "textBoxNuovoValore";
            this.textBoxNuovoValore.Size = new System.Drawing.Size(247, 20);
            this.textBoxNuovoValore.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(4, 42);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(120, 25);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnnulla.Location = new System.Drawing.Point(130, 42);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(121, 25);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // InputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(255, 71);
            this.ControlBox = false;
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxNuovoValore);
            this.Controls.Add(this.labelValoreAttuale);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "InputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InputBox";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
