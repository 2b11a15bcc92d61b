/*
 * Shows one event (Udalost) in a modal dialog that starts read-only and lets the user edit it,
 * save it, or delete it. ZobrazDetailUdalosti builds the dialog, copies the event's attachments
 * and keywords into working lists, fills the controls and shows it. m_Stav gates the flow: Upravit
 * moves Browse to Edit and unlocks the controls, Save writes the controls and working lists back
 * and returns to Browse, and closing outside Browse asks before discarding changes. The keyword
 * and attachment dialogs change only the working lists, which are written to the event only on
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Properties;

namespace SpravceZnalosti
{
    public partial class FormDetailU : Form
    {

        #region private member

        /// <summary>
        /// Only Browse and Edit are assigned in this class; FormDetailU_FormClosing treats every
        /// state other than Browse as having unsaved changes.
        /// </summary>
        private enum StavFromulareEnum { Browse, Edit, New, Delete }

        private StavFromulareEnum m_Stav = StavFromulareEnum.Browse;
        private List<CmbState> m_Stavy;

        private Udalost m_Original;

        /// <summary>
        /// Working copies that the keyword and attachment dialogs edit; m_Original's own
        /// collections are replaced from these only in btnUlozit_Click.
        /// </summary>
        private List<KlicoveSlovoUdalosti> m_NovaUdalostKSlova = new List<KlicoveSlovoUdalosti>();
        private List<PrilohaUdalosti> m_NovaPrilohyUdalosti = new List<PrilohaUdalosti>();


        #endregion

        public FormDetailU()
        {
            InitializeComponent();
        }

        private void FormDetailU_Load(object sender, EventArgs e)
        {
            m_Stav = StavFromulareEnum.Browse;

            // Only users with the Spravce flag see the delete button.
            btnOdstranit.Visible = SpravceAplikace.AktualniUzivatel.Spravce;
        }

      
        private void FormDetailU_Shown(object sender, EventArgs e)
        {
            this.Text = "Detail události";
            btnUlozit.Enabled = false;
            btnEdit.Enabled = true;
            this.SetControlsRO(true);
            grKSlova.DataSource = this.bindingSourceK;
            // m_Original must already be set by ZobrazDetailUdalosti, because Shown reads its
            // attachment count.
            picSoubory.Visible = m_NovaPrilohyUdalosti.Count > 0 ||  m_Original.Prilohy.Count > 0;
        }

        /// <summary>
        /// Panels are disabled, but the text areas are only made read-only, so their text can still
        /// be selected and scrolled while browsing.
        /// </summary>
        private void SetControlsRO(bool setro)
        {
            paKlicovaSlova.Enabled = !setro;
            pnlEditace.Enabled = !setro;
            txtPopis.ReadOnly = setro;
            txtReseni.ReadOnly = setro;
            txtKomentar.ReadOnly = setro;
        }

        private void SetEditState()
        {
            // Entering Edit works only from Browse; a second click while already in Edit changes
            // nothing.
            if (m_Stav == StavFromulareEnum.Browse)
            {
                m_Stav = StavFromulareEnum.Edit;
                SetControlsRO(false);
                ControlsEditState();
            }
        }

        private void ControlsEditState()
        {
            this.btnUlozit.Enabled = true;
            this.btnEdit.Enabled = false;
        }

        private void FormDetailU_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering Yes lets the form close and drops the edits; No cancels the close, whether
            // it came from btnZavrit or the window frame.
            if (m_Stav != StavFromulareEnum.Browse)
            {
                DialogResult res = MessageBox.Show(this,
                                                   "Není uložen aktuální rozpracovaný stav.\n Chcete přesto opustit formulář bez uložení změny",
                                                   this.Text,
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Warning);

                if (res == DialogResult.No) e.Cancel = true;
            }
        }

        public static DialogResult ZobrazDetailUdalosti(Form owner, Udalost original)
        {
            using (FormDetailU d = new FormDetailU())
            {
                // ToList gives the dialog its own lists, so adding or removing items there leaves
                // original.Prilohy and original.KlicoveSlova unchanged until a save.
                d.m_NovaPrilohyUdalosti = original.Prilohy.ToList();
                d.m_NovaUdalostKSlova = original.KlicoveSlova.ToList();
                d.m_Original = original;

                // nastaveni comboboxu na stav udalost

                d.m_Stavy = new List<CmbState>();
                d.m_Stavy.Add(new CmbState { Stav = "Zadáno", StavEnum = UdalostStav.Zadáno });                
                d.m_Stavy.Add(new CmbState { Stav = "Vyřešeno", StavEnum = UdalostStav.Vyřešeno });

                d.txtKdoZadal.Text = original.Zaznamenal.ToString();
                // DateTimePicker throws if the date lies outside its MinDate to MaxDate range.
                d.dtDatum.Value = original.Datum;

                // DataSource comes first, then ValueMember, so that SelectedValue can match
                // original.Stav against the StavEnum of each CmbState entry.
                d.cmbStav.DataSource = d.m_Stavy;
                d.cmbStav.DisplayMember = "Stav";
                d.cmbStav.ValueMember = "StavEnum";
                d.cmbStav.SelectedValue = original.Stav;

                d.txtZkracenyNazev.Text = original.ZkracenyPopis;
                d.txtPopis.Text = original.PopisUdalosti;
                d.txtReseni.Text = original.Reseni;
                d.txtKomentar.Text = original.Komentar;
                
                d.bindingSourceK.DataSource = d.m_NovaUdalostKSlova;
                 

                return d.ShowDialog();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.Text = "Detail události - Úprava události";
            SetEditState();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            bool error = false;


            try
            {
                Udalost udalost = null;

                // In Browse nothing is stored, but the finally block still resets the buttons and
                // controls as if a save had succeeded.
                if (m_Stav == StavFromulareEnum.Edit)
                {
                    // Checked before anything is stored, so a refused save stores nothing.
                    if (m_NovaUdalostKSlova.Count == 0)
                        throw new UdalostException("Nejsou vyplněny klíčová slova znalosti");
                    udalost = SpravceAplikace.SprUdalosti.OpravitUdalost(
                                                               m_Original,
                                                               dtDatum.Value,
                                                               SpravceAplikace.AktualniUzivatel,
                                                               txtKomentar.Text,
                                                               txtPopis.Text,
                                                               txtZkracenyNazev.Text,
                                                               txtReseni.Text,
                                                               (UdalostStav)cmbStav.SelectedValue);

                    
                    // The returned event's collections are cleared and refilled from the working
                    // lists, so items removed in the dialogs disappear and added ones appear,
                    // before the two update calls store them.
                    udalost.KlicoveSlova.Clear();
                    udalost.Prilohy.Clear();
                    m_NovaUdalostKSlova.ForEach(ux => udalost.KlicoveSlova.Add(ux));
                    m_NovaPrilohyUdalosti.ForEach(px => udalost.Prilohy.Add(px));

                    SpravceAplikace.SprUdalosti.AktualizaceKSlov(udalost);
                    SpravceAplikace.SprUdalosti.AktualizaceDokumentu(udalost);                  

                }
                this.Text = "Detail události";
            }
            catch (Exception ex)
            {
                // On any failure the form stays in Edit with Save enabled, so the user can correct
                // the input and try again; closing will still ask before discarding.
                MessageBox.Show(ex.Message);
                error = true;
            }
            finally
            {
                if (!error)
                {
                    try
                    {
                        // Refreshes the keyword grid from m_NovaUdalostKSlova after the save.
                        this.bindingSourceK.ResetBindings(false);
                        this.btnUlozit.Enabled = false;
                        this.btnEdit.Enabled = true;
                        this.SetControlsRO(true);

                    }
                    finally
                    {
                       
                        m_Stav = StavFromulareEnum.Browse;
                        this.Text = "Detail události";
                    }
                }
            }

            picSoubory.Visible = m_NovaPrilohyUdalosti.Count > 0 || m_Original.Prilohy.Count > 0;
        }

        private void btnKlicovaSlova_Click(object sender, EventArgs e)
        {
            // The working list goes to the keyword dialog by reference; on OK the binding is reset
            // so the grid shows what that dialog changed.
            DialogResult res = FormPriradKSlova.PriradKlicovaSlova(this, m_Original, m_NovaUdalostKSlova);
            
            if (res == DialogResult.OK)
            {
                this.bindingSourceK.ResetBindings(false);
            }
        }

        private void btnShowPrilohy_Click(object sender, EventArgs e)
        {
            // Attachments can be changed only while in Edit; in Browse the dialog gets false. Here
            // the icon reflects only the working list, unlike the Shown and save paths, which also
            // check m_Original.Prilohy.
            FormUdalostPrilohy.ShowPrilohyUdalosti(this, m_Stav == StavFromulareEnum.Edit, m_NovaPrilohyUdalosti);
            picSoubory.Visible = m_NovaPrilohyUdalosti.Count > 0;
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Chcete odstranit vybranou událost ?", "Událost", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                SpravceAplikace.SprUdalosti.SmazatUdalost(m_Original);
                // Deleting returns OK, so the caller can reload its list. An edit under way has
                // nothing left to save, so the state goes back to browse and no unsaved-changes
                // prompt is shown.
                m_Stav = StavFromulareEnum.Browse;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {

        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            // Always returns OK; if an edit is under way, FormDetailU_FormClosing still asks first
            // and can cancel the close.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
