/*
 * Main window for editing presets, each holding a source (one image file or a folder), a
 * destination folder, a name suffix and a numbered list of Watermark and JPG steps. Presets live
 * in ApplicationToken.config, which every save writes to the config file. State is shared through
 * ApplicationToken: PresetSelected is the preset the form edits, OpSelected is the step open in
 * one of two shared editor controls, and the grid's DataSource is the step list that UIToPreset
 * hands to the preset. SalvaPreset moves the form into PresetSelected, after SalvaOperazione moves
 * the editor into OpSelected, and it runs before the selected preset changes, before running or
 * previewing, and on closing. Selecting a grid row writes the open step back and loads the new
 * one, and the move buttons reorder steps by swapping their Numero values and re-sorting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace AddWatermark
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            
            pictureBoxPreview.MouseWheel += PictureBoxPreview_MouseWheel;
           
            #region  INIZIALIZZAZIONE VARIABILI DI ATTIVITA'
            // A missing config file is replaced by a fresh Config that is written at once, so the
            // file exists from the first start and every later save overwrites it.
            if (System.IO.File.Exists(ApplicationToken.PathFileConfig))
            {
                ApplicationToken.config = Config.LoadFromFile(ApplicationToken.PathFileConfig);
            }
            else
            {
                ApplicationToken.config = new Config();
                ApplicationToken.config.Save(ApplicationToken.PathFileConfig);
            }
            // The combo's items are Preset objects, and DisplayMember makes it show each one's
            // Nome.
            comboBoxPresets.ValueMember = "Nome";
            comboBoxPresets.DisplayMember = "Nome";
            // Cleared before the combo is filled so that the SelectedIndexChanged raised by
            // selecting index 0 has no preset to save and only loads the first preset into the
            // form.
            ApplicationToken.PresetSelected = null;
            loadComboPreset();
            if (comboBoxPresets.Items.Count > 0)
            {
                comboBoxPresets.SelectedIndex = 0;
            }
            // Columns come from the designer and bind by DataPropertyName (Numero, Nome,
            // OperazioneDescr), so none are generated from the operation's properties.
            dataGridViewOperazioni.AutoGenerateColumns = false;
            dataGridViewOperazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The two editors are shared instances in ApplicationToken, docked over each other in
            // panelOperazione, and SelectionChanged shows one at a time. Hiding them here, after
            // the first preset is loaded, makes both start hidden whatever that load did.
            ApplicationToken.JPGControl.Visible = false;
            ApplicationToken.JPGControl.Top = 0;
            ApplicationToken.JPGControl.Left = 0;
            ApplicationToken.JPGControl.Dock = DockStyle.Fill;
            ApplicationToken.WatermarkControl.Visible = false;
            ApplicationToken.WatermarkControl.Top = 0;
            ApplicationToken.WatermarkControl.Left = 0;
            ApplicationToken.WatermarkControl.Dock = DockStyle.Fill;
            panelOperazione.Controls.Add(ApplicationToken.JPGControl);
            panelOperazione.Controls.Add(ApplicationToken.WatermarkControl);
            #endregion

        }

        private void PictureBoxPreview_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each notch forward enlarges the preview by a quarter, each notch back shrinks it; the
            // panel scrolls once the preview outgrows it.
            double fattore = Math.Pow(1.25, e.Delta / 120.0);
            // Docked to Fill, the box would keep the panel's size and ignore the new Size.
            pictureBoxPreview.Dock = DockStyle.None;
            // Ceiling rounds up: at width 400, one notch forward gives 500 and one back gives 320.
            // A width of 1 gives ceiling(0.8) = 1, so the preview never shrinks to zero.
            pictureBoxPreview.Size = new Size((int)Math.Ceiling(pictureBoxPreview.Width * fattore), (int)Math.Ceiling(pictureBoxPreview.Height * fattore));
        }

        /// <summary>
        /// Adds the same Preset instances held in config.ListaPreset, so a combo item and its
        /// config entry are one object. A null or empty list leaves the combo empty.
        /// </summary>
        private void loadComboPreset()
        {
            comboBoxPresets.Items.Clear();
            if (ApplicationToken.config.ListaPreset != null)
            {
                if (ApplicationToken.config.ListaPreset.Count > 0)
                {
                    foreach (Preset p in ApplicationToken.config.ListaPreset)
                    {
                        comboBoxPresets.Items.Add(p);
                    }
                }
            }
        }

        /// <summary>
        /// With no preset selected, it creates one, named Nessun Nome when the name box is blank.
        /// Selecting it in the combo raises SelectedIndexChanged, which finds no preset to save and
        /// sets PresetSelected to the new one.
        /// </summary>
        private void SalvaPreset()
        {
            if (textBoxNome.Text.Trim().Length == 0)
            {
                textBoxNome.Text = "Nessun Nome";
            }
            if (ApplicationToken.PresetSelected == null)
            {
                Preset p = new Preset();
                p = UIToPreset(p);
                ApplicationToken.config.ListaPreset.Add(p);
                comboBoxPresets.Items.Add(p);
                comboBoxPresets.SelectedItem = p;
            }
            else
            {
                //SALVO L'OPERAZIONE SELEZIONATA
                SalvaOperazione();
                // The editor has just been written into its step, so the list UIToPreset takes
                // from the grid already holds those edits. UIToPreset fills the same instance and
                // returns it, so the combo item and config entry see the change without being
                // replaced.
                ApplicationToken.PresetSelected = UIToPreset(ApplicationToken.PresetSelected);
            }
            ApplicationToken.config.Save(ApplicationToken.PathFileConfig);
        }

        private void buttonSalva_Click_1(object sender, EventArgs e)
        {
            //SALVATAGGIO DEL PRESET
            SalvaPreset();
        }

        /// <summary>
        /// Clears the form for a new preset. Checking File Singolo may raise CheckedChanged, which
        /// also empties the path box, and unbinding the grid means the next added step starts a new
        /// list.
        /// </summary>
        private void resetUI()
        {
            radioButtonFileSingolo.Checked = true;
            textBoxFileCartella.Text = "";
            textBoxDestinazione.Text = "";
            textBoxAggiungiAlNome.Text = "_1";
            textBoxNome.Text = "";
            dataGridViewOperazioni.DataSource = null;
        }

        /// <summary>
        /// SELEZIONE DI UN PRESET DALLA COMBO
        /// </summary>
        private void presetToUI(Preset preset)
        {
            textBoxNome.Text = preset.Nome;
            // The radio is set before the path box because its CheckedChanged handler empties
            // textBoxFileCartella; filling the box first would lose the path.
            switch (preset.TipoSorgente)
            {
                case EnumSorgente.File:
                    radioButtonFileSingolo.Checked = true;
                    break;
                case EnumSorgente.Cartella:
                    radioButtonCartella.Checked = true;
                    break;
                // Any other source type is shown as a folder.
                default:
                    radioButtonCartella.Checked = true;
                    break;
            }
            textBoxFileCartella.Text = preset.Sorgente;
            textBoxDestinazione.Text = preset.Destinazione;
            textBoxAggiungiAlNome.Text = preset.DestinazioneAggiuntaNome;
            caricaListaOperazioni(preset.ListaOperazioni);
        }

        private void caricaListaOperazioni(List<Operazione> listaOperazioni)
        {
            if (listaOperazioni != null)
            {
                // Sorts the preset's own list in place by Numero, so the grid rows and the list
                // order that Sposta Su and Sposta Giu rely on follow the step numbers. A null list
                // just leaves the grid unbound.
                listaOperazioni.Sort(Operazione.CompareByNumero);
            }
            // Rebinding through null raises SelectionChanged, which writes the open step back.
            dataGridViewOperazioni.DataSource = null;
            dataGridViewOperazioni.DataSource = listaOperazioni;
            dataGridViewOperazioni.Refresh();
        }

        /// <summary>
        /// Copies the form into the given preset and returns that same object. If neither radio is
        /// checked, the source type is left as it was.
        /// </summary>
        private Preset UIToPreset(Preset preset)
        {
            preset.Nome = textBoxNome.Text;
            if (radioButtonCartella.Checked)
            {
                preset.TipoSorgente = EnumSorgente.Cartella;
            }
            if (radioButtonFileSingolo.Checked)
            {
                preset.TipoSorgente = EnumSorgente.File;
            }    
            preset.Sorgente = textBoxFileCartella.Text;
            preset.Destinazione = textBoxDestinazione.Text;
            preset.DestinazioneAggiuntaNome = textBoxAggiungiAlNome.Text;
            // The grid's DataSource is the list the preset keeps; an empty grid (null) keeps the
            // preset's own list.
            preset.ListaOperazioni = (List<Operazione>)dataGridViewOperazioni.DataSource ?? preset.ListaOperazioni;

            return preset;
        }

        private void comboBoxPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing the preset shown (Elimina) leaves no selection, with nothing to save or show.
            if (comboBoxPresets.SelectedItem == null)
            {
                return;
            }
            // The preset being left is saved before PresetSelected moves on. SalvaPreset writes
            // the form into PresetSelected, so swapping these steps would put the old preset's
            // fields onto the new one.
            if (ApplicationToken.PresetSelected != null)
            {
                SalvaPreset();
            }
            ApplicationToken.PresetSelected = (Preset)comboBoxPresets.SelectedItem;
            presetToUI(ApplicationToken.PresetSelected);

        }

        private void buttonSelSource_Click(object sender, EventArgs e)
        {
            if (radioButtonFileSingolo.Checked)
            {
                // Single-file mode picks one image, while folder mode picks a directory. Either
                // choice is only copied into the box, and a cancelled dialog leaves it unchanged.
                openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
                openFileDialog1.FileName = ""; //AZZERO PERCHE' IN CASO DI CARTELLA TALVOLTA L'APERTURA DELLA DIR ERA SUL FILE PRECEDENTE
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBoxFileCartella.Text = openFileDialog1.FileName;
                }
            }
            else
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBoxFileCartella.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        /// <summary>
        /// A switch between the two radios raises CheckedChanged on both, and each empties the path
        /// box, so a file path never carries over into folder mode or the reverse.
        /// </summary>
        private void radioButtonFileSingolo_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFileCartella.Text = "";
        }

        private void radioButtonCartella_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFileCartella.Text = "";
        }

        /// <summary>
        /// The destination is always a folder, whatever the source mode.
        /// </summary>
        private void buttonSelCartellaDest_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxDestinazione.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void dataGridViewOperazioni_SelectionChanged(object sender, EventArgs e)
        {
            Operazione op = Utils.GetSelect<Operazione>(dataGridViewOperazioni);
            if (op == null)
            {
                return;
            }
            // The editor still holds the step shown before, so it is written back into that step
            // before OpSelected moves on; otherwise its edits would be lost.
            if (ApplicationToken.OpSelected != null)
            {
                ApplicationToken.OpSelected = ApplicationToken.UIToOperazione(ApplicationToken.OpSelected);
            }
            ApplicationToken.OpSelected = op;
            ApplicationToken.OperazioneToUI(op);

            // Shows the editor that matches the step's type. A step of neither type leaves both
            // editors as they were.
            if (op is Watermark)
            {
                ApplicationToken.WatermarkControl.Visible = true;
                ApplicationToken.JPGControl.Visible = false;
            }
            if (op is JPG)
            {
                ApplicationToken.WatermarkControl.Visible = false;
                ApplicationToken.JPGControl.Visible = true;
            }
        }

        /// <summary>
        /// Writes the open editor into OpSelected, first creating a step of the visible editor's
        /// type when none is selected, and then rebinds the grid to PresetSelected's list.
        /// SalvaPreset calls it when a preset is selected.
        /// </summary>
        private void SalvaOperazione()
        {
            int i = 0;
            // With no step selected, a new step is made only from an editor that is shown.
            if (ApplicationToken.OpSelected == null && (ApplicationToken.WatermarkControl.Visible || ApplicationToken.JPGControl.Visible))
            {
                if (ApplicationToken.WatermarkControl.Visible)
                {
                    ApplicationToken.OpSelected = new Watermark();

                }
                else
                {
                    ApplicationToken.OpSelected = new JPG();
                }
                /*                   
                 IMPOSTO L'ORDINE DI ESECUZIONE
                 1)CASO 1: PRESET NUOVO E' LA PRIMA OPERAZIONE DA INSERIRE
                 2)CASO 2: PRESET ESIST. E' LA PRIMA OPERAZIONE DA INSERIRE
                 3)CASO 3: PRESET ESIST. E' LA N-ESIMA OPERAZIONE DA INSERIRE
                 * */
                if (ApplicationToken.PresetSelected == null)
                {
                    if (dataGridViewOperazioni.DataSource == null)
                    {
                        List<Operazione> newListaOp = new List<Operazione>();
                        ApplicationToken.OpSelected.Numero = 1;
                        newListaOp.Add(ApplicationToken.OpSelected);
                        dataGridViewOperazioni.DataSource = newListaOp;
                    }
                    else
                    {
                        List<Operazione> listaOp = (List<Operazione>)dataGridViewOperazioni.DataSource;
                        // New steps go after the highest Numero, not after the count: with steps
                        // 1, 2 and 5, the new one is 6.
                        i = listaOp.Max(op => op.Numero);
                        ApplicationToken.OpSelected.Numero = i + 1;
                        listaOp.Add(ApplicationToken.OpSelected);
                    }
                }
                else
                {
                    // An empty list starts the numbering at 1.
                    if (ApplicationToken.PresetSelected.ListaOperazioni.Count == 0)
                    {
                        i = 0;
                    }
                    else
                    {
                        i = ApplicationToken.PresetSelected.ListaOperazioni.Max(op => op.Numero);
                    }
                    ApplicationToken.OpSelected.Numero = i + 1;
                    ApplicationToken.PresetSelected.ListaOperazioni.Add(ApplicationToken.OpSelected);
                }
            }
            ApplicationToken.UIToOperazione(ApplicationToken.OpSelected);
            dataGridViewOperazioni.DataSource = null;
            // The grid is bound to the preset's list, the one a new step was added to, so that
            // step appears as a row.
            dataGridViewOperazioni.DataSource = ApplicationToken.PresetSelected.ListaOperazioni;
        }

        private void buttonEsegui_Click(object sender, EventArgs e)
        {
            // Saves first, so the preset that runs holds what the form shows; if none was
            // selected, one is created and selected. The message appears once Esegui returns.
            SalvaPreset();
            ApplicationToken.PresetSelected.Esegui();
            Utils.InfoMessage("Elaborazione terminata", "");

        }

        private void linkLabelAddWatermark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Asks for a name and appends a watermark step; a cancelled dialog or an empty name
            // adds nothing.
            InputBox form = new InputBox();
            form.Description = "Inserire il nome del watermark";
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.InsertedValue.Length > 0)
                {
                    Watermark op = new Watermark();
                    op.Nome = form.InsertedValue;
                    // An unbound grid, as for a new preset, gets a fresh list numbered from 1.
                    // UIToPreset takes the grid's list as the preset's, so this list becomes the
                    // preset's on the next save.
                    if (dataGridViewOperazioni.DataSource == null)
                    {
                        List<Operazione> listaOp = new List<Operazione>();
                        op.Numero = 1;
                        listaOp.Add(op);
                        dataGridViewOperazioni.DataSource = listaOp;
                    }
                    else
                    {
                        int i = 0;
                        // When the grid shows a preset, this is that preset's own ListaOperazioni,
                        // so adding here changes the preset directly.
                        List<Operazione> listaOp = (List<Operazione>)dataGridViewOperazioni.DataSource;
                        // A preset with no steps binds an empty list, where Max would throw.
                        i = listaOp.Count == 0 ? 0 : listaOp.Max(o => o.Numero);
                        op.Numero = i + 1;
                        listaOp.Add(op);
                        dataGridViewOperazioni.DataSource = null;
                        dataGridViewOperazioni.DataSource = listaOp;
                    }
                    // Selecting the new row by reference raises SelectionChanged, which saves the
                    // step open before and opens this one in the watermark editor.
                    foreach (DataGridViewRow row in dataGridViewOperazioni.Rows)
                    {
                        if (row.DataBoundItem == op)
                        {
                            row.Selected = true;
                        }
                        else
                        {
                            row.Selected = false;
                        }
                    }
                }
            }
        }

        private void linkLabelAddJPG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Follows the same path as the watermark link, but adds a JPG step and opens it in the
            // JPG editor.
            InputBox form = new InputBox();
            form.Description = "Inserire il nome della configurazione JPG";
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.InsertedValue.Length > 0)
                {
                    JPG op = new JPG();
                    op.Nome = form.InsertedValue;
                    if (dataGridViewOperazioni.DataSource == null)
                    {
                        List<Operazione> listaOp = new List<Operazione>();
                        op.Numero = 1;
                        listaOp.Add(op);
                        dataGridViewOperazioni.DataSource = listaOp;
                    }
                    else
                    {
                        int i = 0;
                        List<Operazione> listaOp = (List<Operazione>)dataGridViewOperazioni.DataSource;
                        // A preset with no steps binds an empty list, where Max would throw.
                        i = listaOp.Count == 0 ? 0 : listaOp.Max(o => o.Numero);
                        op.Numero = i + 1;
                        listaOp.Add(op);
                        dataGridViewOperazioni.DataSource = null;
                        dataGridViewOperazioni.DataSource = listaOp;
                    }
                    foreach (DataGridViewRow row in dataGridViewOperazioni.Rows)
                    {
                        if (row.DataBoundItem == op)
                        {
                            row.Selected = true;
                        }
                        else
                        {
                            row.Selected = false;
                        }
                    }
                }
            }
        }

        private void linkLabelNuovoPreset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only prepares a blank form. The preset is created when SalvaPreset next runs with
            // PresetSelected null, which also happens when the form closes.
            resetUI();
            ApplicationToken.PresetSelected = null;
            ApplicationToken.OpSelected = null;
            // With no step selected no editor is shown, so a save makes no step from it.
            ApplicationToken.WatermarkControl.Visible = false;
            ApplicationToken.JPGControl.Visible = false;
        }

        private void linkLabelEliminaPreset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Preset preset = ApplicationToken.PresetSelected;
            if (preset == null)
            {
                return;
            }
            // The removal is written to the config file at once, before the combo and form are
            // updated.
            ApplicationToken.config.ListaPreset.Remove(preset);
            ApplicationToken.config.Save(ApplicationToken.PathFileConfig);
            // Cleared before the combo changes, so that no save writes the deleted preset back.
            ApplicationToken.PresetSelected = null;
            ApplicationToken.OpSelected = null;
            ApplicationToken.WatermarkControl.Visible = false;
            ApplicationToken.JPGControl.Visible = false;
            comboBoxPresets.Items.Remove(preset);
            // Selecting the first remaining preset loads it; since PresetSelected is already null,
            // nothing is saved along the way.
            if (comboBoxPresets.Items.Count > 0)
            {
                comboBoxPresets.SelectedIndex = 0;
            }
            else
            {
                resetUI();
            }
        }

        private void buttonSu_Click(object sender, EventArgs e)
        {
            if (ApplicationToken.OpSelected == null)
            {
                return;
            }
            /*CASE 1: SE QUELLO SELEZIONATO è OPERAZIONE NUMERO 1 NON FACCIO NULLA*/
            if (ApplicationToken.OpSelected.Numero == 1)
            {
                return;
            }
            // The steps shown are the grid's list, which a new preset not saved yet also has.
            List<Operazione> lista = (List<Operazione>)dataGridViewOperazioni.DataSource;
            // Takes the last operation in list order whose Numero is lower, the next one up in the
            // sorted list, and swaps the two numbers, so gaps in the numbering survive: with steps
            // 1 and 3, moving 3 up makes it 1 and the other 3.
            Operazione opScambio = (lista.Where(ord => ord.Numero < ApplicationToken.OpSelected.Numero)).LastOrDefault();
            // A step at the top whose Numero is above 1 finds no lower step and stops here.
            if (opScambio == null)
            {
                return;
            }
            int appoggio = ApplicationToken.OpSelected.Numero;
            ApplicationToken.OpSelected.Numero = opScambio.Numero;
            opScambio.Numero = appoggio;
            // Re-sorts the list by the swapped numbers and rebinds the grid, so the rows show the
            // new order.
            caricaListaOperazioni(lista);
        }

        private void buttonGiu_Click(object sender, EventArgs e)
        {
            if (ApplicationToken.OpSelected == null)
            {
                return;
            }
            List<Operazione> lista = (List<Operazione>)dataGridViewOperazioni.DataSource;
            // Takes the first step in list order with a higher Numero, which is the next one down
            // in the sorted list. With steps 1, 2 and 4, moving 2 down makes it 4 and the other
            // one 2, while the last step finds none and returns.
            Operazione opScambio = (lista.Where(ord => ord.Numero > ApplicationToken.OpSelected.Numero)).FirstOrDefault();
            if (opScambio == null)
            {
                return;
            }
            int appoggio = ApplicationToken.OpSelected.Numero;
            ApplicationToken.OpSelected.Numero = opScambio.Numero;
            opScambio.Numero = appoggio;
            caricaListaOperazioni(lista);
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves on every close, so closing with a blank form after Aggiungi Nuovo stores a new
            // preset.
            SalvaPreset();
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalvaPreset();
            // Application.Exit closes this form, which raises FormClosing and saves once more.
            Application.Exit();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormAbout FormAbout = new FormAbout();
            FormAbout.ShowDialog();
        }

        private void buttonElimina_Click(object sender, EventArgs e)
        {
            if (ApplicationToken.OpSelected != null)
            {
                List<Operazione> lista = (List<Operazione>)dataGridViewOperazioni.DataSource;
                if (lista != null)
                {
                    // Remaining steps keep their numbers: removing step 2 of 1, 2 and 3 leaves 1
                    // and 3, and both the max-plus-one numbering and the move buttons work with
                    // such gaps.
                    lista.Remove(ApplicationToken.OpSelected);
                    // A List<T> raises no change events: the binding's position is brought back
                    // inside the shorter list before the grid is bound to it again.
                    ((CurrencyManager)dataGridViewOperazioni.BindingContext[lista]).Refresh();
                    dataGridViewOperazioni.DataSource = null;
                    dataGridViewOperazioni.Refresh();
                    dataGridViewOperazioni.DataSource = lista;
                    // After a removal the first remaining row becomes the selected operation; with
                    // an empty list the selection is cleared and no editor is shown, so later
                    // moves and deletes return early and a save makes no step.
                    if (dataGridViewOperazioni.Rows.Count > 0)
                    {
                        dataGridViewOperazioni.Rows[0].Selected = true;
                        ApplicationToken.OpSelected = (Operazione)dataGridViewOperazioni.Rows[0].DataBoundItem;
                    }
                    else
                    {
                        ApplicationToken.OpSelected = null;
                        ApplicationToken.WatermarkControl.Visible = false;
                        ApplicationToken.JPGControl.Visible = false;
                    }
                    dataGridViewOperazioni.Refresh();
                }
            }
        }

        private void linkLabelAggiornaPreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saving first makes the preview use what the form shows.
            SalvaPreset();
            if (ApplicationToken.PresetSelected != null)
            {
                List<String> listaFileSorgenti = ApplicationToken.PresetSelected.RecuperoFileSorgenti();
                // A folder with no images leaves nothing to show.
                if (listaFileSorgenti.Count == 0)
                {
                    pictureBoxPreview.Image = null;
                    return;
                }
                // Random.Next excludes its upper bound, so with three files the index is 0, 1 or
                // 2.
                String f = listaFileSorgenti[new Random().Next(0, listaFileSorgenti.Count)];
                ElaborationImage elb = ApplicationToken.PresetSelected.EseguiOperazioni(f);
                // The box keeps any size the mouse wheel gave it, and its Zoom mode fits the image
                // inside that size.
                pictureBoxPreview.Image = elb.ImageOut;
            }
            else
            {
                pictureBoxPreview.Image = null;
            }
        }
    }
}
