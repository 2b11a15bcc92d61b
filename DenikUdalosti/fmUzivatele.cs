/*
 * Shows the users from SpravceAplikace.SprUzivatelu.SeznamUzivatelu in a read-only grid, with the
 * edit fields bound to the same BindingSource, so selecting a row fills the fields.
 * ZobrazUzivatele wires the bindings and opens the form modally. "Nový" detaches the field
 * bindings so a new user can be typed in without touching the selected one, and "Uložit" creates
 * that user and then reattaches the bindings. New, delete, save and reset are allowed only for
 * administrators. A password change is also allowed to the signed-in user for their own entry.
 */
using System;
using System.Windows.Forms;
using DenikUdalosti.SpravciBazeObjektu;
using DenikUdalosti.BaseObjects;

namespace DenikUdalosti
{
    public partial class fmUzivatele : Form
    {
        /// <summary>
        /// NovyUzivatel sets New, OdstranitUzivatele sets Delete while removing, and saving or
        /// removing returns to Browse.
        /// </summary>
        private enum StavFromulareEnum { Browse, Edit, New, Delete };

        /// <summary>
        /// Holds the form's current mode and is reassigned by NovyUzivatel, OdstranitUzivatele and
        /// UlozitUzivatele.
        /// </summary>
        StavFromulareEnum m_Stav;

        void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Keeps at least one user in the list: with exactly 1 user the count test fails and
            // delete is disabled.
            btnOdstranit.Enabled = SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Count > 1;
        }

        public fmUzivatele()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bindings must exist before ShowDialog, and txtTitul is left unbound. The using block
        /// disposes the form once the dialog closes.
        /// </summary>
        public static void ZobrazUzivatele()
        {
            using (fmUzivatele f = new fmUzivatele())
            {
                f.grdUzivatel.AutoGenerateColumns = false;
                f.bindingSource.DataSource =  SpravceAplikace.SprUzivatelu.SeznamUzivatelu ;
                f.txtJmeno.DataBindings.Add(new Binding("Text", f.bindingSource, "Jmeno"));
                f.txtPrijmeni.DataBindings.Add(new Binding("Text", f.bindingSource, "Prijmeni"));
                f.txtPrihlJm.DataBindings.Add(new Binding("Text", f.bindingSource, "PrihlJmeno"));
                f.chckSpravce.DataBindings.Add(new Binding("Checked", f.bindingSource, "Spravce"));
                // Only an administrator may change the admin flag of the user shown in the fields.
                f.chckSpravce.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
                f.grdUzivatel.DataSource = f.bindingSource;
                f.btnUlozit.Enabled = false;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true for an administrator; otherwise it shows an error over this form and
        /// returns false, so the calling handler stops.
        /// </summary>
        private Boolean JeSpravce()
        {
            if (SpravceAplikace.AktualniUzivatel.Spravce)
                return true;
            MessageBox.Show(this, "Nemáte oprávnění pro správu uživatelů.", "Správa uživatelů",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        void btnNovy_Click(object sender, EventArgs e)
        {
            if (!JeSpravce())
                return;
            NovyUzivatel();
        }

        void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!JeSpravce())
                return;
            OdstranitUzivatele();
        }

        void btnUlozit_Click(object sender, EventArgs e)
        {
            if (!JeSpravce())
                return;
            UlozitUzivatele();
        }

        void btnZavrit_Click(object sender, EventArgs e)
        {
        }

        private void NovyUzivatel()
        {
            m_Stav = StavFromulareEnum.New;

            // The bindings are removed first because the Clear calls below would otherwise push
            // blank values into the currently selected user.
            try
            {
                txtJmeno.DataBindings.Clear();
                txtPrijmeni.DataBindings.Clear();
                txtPrihlJm.DataBindings.Clear();
                chckSpravce.DataBindings.Clear();
            }
            catch (Exception)
            {
            }
            // While a new user is being entered, only Save stays available among the action
            // buttons.
            btnOdstranit.Enabled = false;
            btnNovy.Enabled = false;
            btnUlozit.Enabled = true;
            btnZmenaHesla.Enabled = false;
            txtJmeno.Clear();
            txtPrijmeni.Clear();
            txtPrihlJm.Clear();
            chckSpravce.Checked = false;
        }

        private void OdstranitUzivatele()
        {
            // RemoveCurrent deletes the selected item from the bound user list. The finally block
            // returns the mode to Browse even if the removal throws.
            if (DialogResult.Yes == MessageBox.Show("Chcete odstranit uživatele ?", "Seznam uživatelů", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                m_Stav = StavFromulareEnum.Delete;
                try
                {
                    bindingSource.RemoveCurrent();
                }
                finally
                {
                    m_Stav = StavFromulareEnum.Browse;
                }
            }
        }

        private void UlozitUzivatele()
        {
            // Starts as failed, so any exception other than UzivatelException also skips the
            // rebinding in the finally block.
            Boolean lChyba = true;

            try
            {
                // On UzivatelException the message is shown and the form stays in new-entry mode
                // with bindings detached, so the fields can be corrected and saved again. Other
                // exceptions propagate and leave the form as it is too.
                Uzivatel u = SpravceAplikace.SprUzivatelu.PridatUzivatele(txtPrihlJm.Text, txtJmeno.Text, txtPrijmeni.Text,
                    chckSpravce.Checked, " ");
                // Right after creation, the new user's password is set to an empty string, the
                // same call that miResetovat uses.
                SpravceAplikace.SprUzivatelu.ZmenitHeslo(u, "");
                lChyba = false;
            }
            catch (UzivatelException exc)
            {
                MessageBox.Show(exc.Message);
                lChyba = true;
            }
            finally
            {
                // Runs only after a successful add. It reattaches the four bindings and calls
                // ResetBindings(false) so the grid and fields reread the list, then restores the
                // browse buttons. The inner finally block always sets Browse.
                if (!lChyba)
                {
                    try
                    {
                        txtJmeno.DataBindings.Add(new Binding("Text", bindingSource, "Jmeno"));
                        txtPrijmeni.DataBindings.Add(new Binding("Text", bindingSource, "Prijmeni"));
                        txtPrihlJm.DataBindings.Add(new Binding("Text", bindingSource, "PrihlJmeno"));
                        chckSpravce.DataBindings.Add(new Binding("Checked", bindingSource, "Spravce"));
                        bindingSource.ResetBindings(false);
                        btnNovy.Enabled = true;
                        btnOdstranit.Enabled = true;
                        btnUlozit.Enabled = false;
                        btnZmenaHesla.Enabled = true;
                        grdUzivatel.Enabled = true;
                    }
                    finally
                    {
                        m_Stav = StavFromulareEnum.Browse;
                    }
                }
            }
        }

        private void btnZmenaHesla_Click(object sender, EventArgs e)
        {
            Boolean lSpravce = SpravceAplikace.AktualniUzivatel.Spravce;
            Uzivatel u = bindingSource.Current as Uzivatel;
            // Access is granted to an administrator, or when the selected user matches the
            // signed-in user on all three of login, first name and surname.
            Boolean lSmiZmenitHeslo =
                lSpravce
                || ((u != null)
                    && (u.PrihlJmeno == SpravceAplikace.AktualniUzivatel.PrihlJmeno
                        && (u.Jmeno == SpravceAplikace.AktualniUzivatel.Jmeno)
                        && (u.Prijmeni == SpravceAplikace.AktualniUzivatel.Prijmeni)));

            // Checked after the permission test, so an administrator with no selected row still
            // gets this message.
            if (u == null)
            {
                MessageBox.Show(this, "Nelze změnit heslo, není vybrán žádný uživatel", "Změna hesla",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!lSmiZmenitHeslo)
            {
                MessageBox.Show(this, "Nemáte oprávnění pro změnu hesla.\n Heslo lze změnit pouze přihlášenému uživateli nebo\nv případě, že jste administrátor libovolnému uživateli",
                    "Změna hesla",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (lSmiZmenitHeslo)
            {
                string heslo;
                // The dialog hands the new password back through the out parameter, and it is
                // stored only when the dialog returns OK.
                if (fmZmenaHesla.ZmenitHeslo(this, u, out heslo) == DialogResult.OK)
                {
                    SpravceAplikace.SprUzivatelu.ZmenitHeslo(u, heslo);
                    MessageBox.Show(String.Format("Heslo bylo změněno u uživatele: {0}", u.PrihlJmeno));
                }
            }
        }

        private void miResetovat_Click(object sender, EventArgs e)
        {
            if (!JeSpravce())
                return;

            // Resets the selected user's password to an empty string without asking for
            // confirmation.
            Uzivatel u = bindingSource.Current as Uzivatel;

            if (u == null)
            {
                MessageBox.Show(this, "Nelze změnit heslo, není vybrán žádný uživatel", "Změna hesla", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SpravceAplikace.SprUzivatelu.ZmenitHeslo(u, "");
            MessageBox.Show(String.Format("Heslo bylo změněno u uživatele: {0}", u.PrihlJmeno));
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Updated each time the menu opens, which greys out the item for non-administrators.
            // The click handler still checks JeSpravce.
            miResetovat.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
        }
    }
}
