/*
 * Lets the user browse, add, edit and delete users, and reset a password, with the grid and the
 * editors bound to the manager's user list itself rather than a copy. ZobrazUzivatele binds
 * everything and shows the form modally in the Browse state. Edit and New unbind the editors,
 * disable the grid and enter their state. Save then sends the editor values to the manager and, on
 * success, rebinds the editors and returns to Browse. m_Stav is shared by every handler, and
 * FormClosing uses it to warn about unsaved work.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SpravceZnalosti.SpravciBazeObjektu;


namespace SpravceZnalosti
{
     /// <summary>
     /// Formulář pro správu uživatelů
     /// </summary>
    public partial class fmUzivatele : Form
    {
        /// <summary>
        /// Browse is the only state with no edit in progress. Delete is held only while a removal
        /// runs.
        /// </summary>
        private enum StavFromulareEnum
        {
            Browse,
            Edit,
            New,
            Delete
        }

        private StavFromulareEnum m_Stav = StavFromulareEnum.Browse;

        public fmUzivatele()
        {
            InitializeComponent();
        
       }



        /// <summary>
        /// Passing true makes the text boxes read-only and disables the administrator checkbox.
        /// Passing false reverses both.
        /// </summary>
        private void SetEditsRO(bool ro)
        {
               txtJmeno.ReadOnly =
               txtPrijmeni.ReadOnly =
               txtPrihlJm.ReadOnly =
               txtTitul.ReadOnly = ro;
            chckSpravce.Enabled = !ro;
        }

        /// <summary>
        /// The editor bindings use the same property names as the rebinding in UlozitUzivatele. A
        /// change to one must be made to the other.
        /// </summary>
        public static void ZobrazUzivatele()
        {
            using (fmUzivatele f = new fmUzivatele())
            {
                f.grdUzivatel.AutoGenerateColumns = false;
                // The source is the manager's own list, so deletions and saves made through the
                // manager appear after ResetBindings with no refill.
                f.bindingSource.DataSource = SpravciBazeObjektu.SpravceAplikace.SprUzivatelu.SeznamUzivatelu;
                f.txtJmeno.DataBindings.Add("Text", f.bindingSource, "Jmeno");
                f.txtPrijmeni.DataBindings.Add("Text", f.bindingSource, "Prijmeni");
                f.txtPrihlJm.DataBindings.Add("Text", f.bindingSource, "PrihlJmeno");
                f.txtTitul.DataBindings.Add("Text", f.bindingSource, "Titul");
                f.chckSpravce.DataBindings.Add("Checked", f.bindingSource, "Spravce");
                f.SetEditsRO(true);
                f.grdUzivatel.DataSource = f.bindingSource;
                f.btnUlozit.Enabled = false;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// On every change of the current row, Delete is enabled only while the manager's list
        /// holds more than one user.
        /// </summary>
        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            btnOdstranit.Enabled = SpravciBazeObjektu.SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Count > 1;
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            NovyUzivatel();
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            OdstranitUzivatele();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            UlozitUzivatele();
        }

        private void NovyUzivatel()
        {
            m_Stav = StavFromulareEnum.New;
            //Odpojim se od všech Datasetů, abych mohl pracovat s jednotlivými elementy
            Helpers.Helper.ZrusitVazby(txtJmeno, txtPrijmeni, txtPrihlJm, chckSpravce, txtTitul);

            // The grid is disabled along with the buttons, so the selection cannot move until Save
            // succeeds.
            btnOdstranit.Enabled = false;
            btnNovy.Enabled = false;
            btnUlozit.Enabled = true;
            btnZmenaHesla.Enabled = false;
            btnEdit.Enabled = false;
            grdUzivatel.Enabled = false;

            // The editors are already unbound here, so clearing them does not touch the selected
            // user.
            txtJmeno.Clear();
            txtPrijmeni.Clear();
            txtPrihlJm.Clear();
            txtTitul.Clear();
            chckSpravce.Checked = false;
            SetEditsRO(false);
            this.Text = "Správa uživatelů - Nový uživatel";
        }

        private void OdstranitUzivatele()
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Chcete odstranit uživatele ?", "Seznam uživatelů",
                                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                                        System.Windows.Forms.MessageBoxIcon.Question))
            {
                // The finally block returns the form to Browse even when the manager's removal
                // throws.
                m_Stav = StavFromulareEnum.Delete;

                try
                {
                    // With an empty list Current is null, and nothing is removed.
                    if (bindingSource.Current is BaseObjects.Uzivatel)
                    {
                        BaseObjects.Uzivatel u = bindingSource.Current as BaseObjects.Uzivatel;
                        // Under Mono the position must not stay past the end once the row is gone.
                        if (bindingSource.Position == bindingSource.Count - 1) bindingSource.MovePrevious();
                        // The manager removes the user from the same list the grid shows, and
                        // ResetBindings then redraws the grid.
                        SpravceAplikace.SprUzivatelu.SmazatUzivatele(u);
                        bindingSource.ResetBindings(false);
                        // After removal, Delete, Edit and password change each follow whether any
                        // row is left.
                        btnOdstranit.Enabled = bindingSource.Count > 0;
                        btnEdit.Enabled = bindingSource.Count > 0;
                        btnZmenaHesla.Enabled = bindingSource.Count > 0;
                    }
                }
                finally { m_Stav = StavFromulareEnum.Browse; }
            }
        }

        /// <summary>
        /// When the manager call throws, the message is shown and nothing else changes. The editors
        /// stay unbound and the state stays New or Edit, so the user can correct the input and save
        /// again.
        /// </summary>
        private void UlozitUzivatele()
        {
            bool error = false;
            try
            {
                if (m_Stav == StavFromulareEnum.New)
                {
                    SpravceAplikace.SprUzivatelu.PridatUzivatele(txtPrihlJm.Text, txtJmeno.Text, txtPrijmeni.Text,
                                                                    chckSpravce.Checked, txtPrihlJm.Text, txtTitul.Text);
                }
                else if (m_Stav == StavFromulareEnum.Edit)
                {
                    // bindingSource.Current is still the user selected when Edit was pressed,
                    // because the grid was disabled at that point.
                    SpravceAplikace.SprUzivatelu.OpravitUzivatele(txtPrihlJm.Text, txtPrijmeni.Text,
                                                                   txtJmeno.Text, txtTitul.Text,
                                                                   chckSpravce.Checked,
                                                                    bindingSource.Current as BaseObjects.Uzivatel);
                } 
            }
            catch (Exception exc) { MessageBox.Show(exc.Message); error = true; }
            finally
            {
                if (!error)
                {
                    // The inner finally restores Browse and the title even if rebinding throws.
                    try
                    {
                        txtJmeno.DataBindings.Add("Text", bindingSource, "Jmeno");
                        txtPrijmeni.DataBindings.Add("Text", bindingSource, "Prijmeni");
                        txtPrihlJm.DataBindings.Add("Text", bindingSource, "PrihlJmeno");
                        txtTitul.DataBindings.Add("Text", bindingSource, "Titul");
                        chckSpravce.DataBindings.Add("Checked", bindingSource, "Spravce");
                        // This refreshes the grid and the rebound editors from the list the
                        // manager has just changed.
                        bindingSource.ResetBindings(false);
                        
                        btnNovy.Enabled = true;
                        btnEdit.Enabled = true;
                        btnOdstranit.Enabled = true;
                        btnUlozit.Enabled = false;
                        btnZmenaHesla.Enabled = true;
                        grdUzivatel.Enabled = true;
                        SetEditsRO(true);
                    }
                    finally
                    {
                        m_Stav = StavFromulareEnum.Browse;
                        this.Text = "Správa uživatelů";
                    }
                }
            }
        }

        private void btnZmenaHesla_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the selected user's password after a confirmation. With no row selected, it shows
        /// an error and does nothing.
        /// </summary>
        private void miResetovat_Click(object sender, EventArgs e)
        {
            BaseObjects.Uzivatel u = bindingSource.Current as BaseObjects.Uzivatel;
            if (u == null)
            {
                MessageBox.Show(this, "Nelze změnit heslo, není vybrán žádný uživatel", "Změna hesla", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult res = MessageBox.Show(this, "Chcete inicializovat heslo uživatele na příhlašovací jméno?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // The new password is the user's own login name.
                SpravceAplikace.SprUzivatelu.ZmenitHeslo(u, u.PrihlJmeno);
                MessageBox.Show(String.Format("Bylo inicializováno heslo uživatele uživatele: {0}",u.PrihlJmeno));
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // This is checked each time the menu opens, so only an administrator can reset
            // passwords.
            miResetovat.Enabled = SpravciBazeObjektu.SpravceAplikace.AktualniUzivatel.Spravce;
        }

        private void fmUzivatele_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Any state other than Browse counts as unsaved work. Answering No cancels the close.
            if (m_Stav != StavFromulareEnum.Browse)
            {
                DialogResult res = MessageBox.Show(this, "Není uložen aktuální rozpracovaný stav.\n Chcete přesto opustit formulář bez uložení změny", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.No) e.Cancel = true;
            }
        }

        private void fmUzivatele_Shown(object sender, EventArgs e)
        {
            this.Text = "Správa uživatelů";
            btnNovy.Enabled = true;
            btnEdit.Enabled = bindingSource.Count > 0;
            btnOdstranit.Enabled = bindingSource.Count > 0;
            // At first show the state is Browse, so Save starts disabled.
            btnUlozit.Enabled = m_Stav != StavFromulareEnum.Browse;
            btnZmenaHesla.Enabled = bindingSource.Count > 0;
            splitContainer1.SplitterDistance = 215;
        }

        /// <summary>
        /// This enters Edit from whatever state the form is in. Edit is then disabled, so it cannot
        /// be pressed again until a save succeeds.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            m_Stav = StavFromulareEnum.Edit;
            btnNovy.Enabled = false;
            btnEdit.Enabled = false;
            btnOdstranit.Enabled = false;
            btnUlozit.Enabled = true;
            btnZmenaHesla.Enabled = false;
            grdUzivatel.Enabled = false;

            // The editors are unbound so that typing does not change the selected user before
            // Save.
            Helpers.Helper.ZrusitVazby(txtJmeno, txtPrijmeni, txtPrihlJm, txtTitul, chckSpravce);
            SetEditsRO(false);
            this.Text = "Správa uživatelů - Úprava uživatele";
        }

        private void txtHeslo2_Validating(object sender, CancelEventArgs e)
        {
        }

        private void pnlUzivatel_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
