using System;
using System.Windows.Forms;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti
{
    public partial class fmPrihlaseni : Form
    {
        public fmPrihlaseni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the login dialog and sets AktualniUzivatel only when OK is pressed and
        /// TestPristupu accepts the name and password. Cancel returns false; a rejected password
        /// makes TestPristupu throw UzivatelException, which reaches the caller.
        /// </summary>
        public static Boolean TryToLogin()
        {
            using fmPrihlaseni f = new fmPrihlaseni();

            f.SetUserToCmb();

            if ( f.ShowDialog() == DialogResult.OK)
            {
                BaseObjects.Uzivatel u;

                // SelectedValue holds the PrihlJmeno of the chosen entry, because SetUserToCmb
                // sets that as ValueMember.
                if (!SpravceAplikace.SprUzivatelu.TestPristupu(f.cmbUzivatel.SelectedValue.ToString(),
                    f.txtHeslo.Text, out u))
                    return false;
                SpravceAplikace.AktualniUzivatel = u;
                return true;
            }
            return false;
        }

        public void SetUserToCmb()
        {
            cmbUzivatel.DataSource = SpravceAplikace.SprUzivatelu.SeznamUzivatelu;
            cmbUzivatel.ValueMember = "PrihlJmeno";
            cmbUzivatel.DisplayMember = "PrihlJmeno";
        }

        private void fmPrihlaseni_Load(object sender, EventArgs e)
        {
        }

    }
}
