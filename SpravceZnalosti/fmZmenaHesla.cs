using System;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti
{
    public partial class fmZmenaHesla : Form
    {
        public fmZmenaHesla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the new password of uzivatel twice. Returns OK with heslo set to it; on any other
        /// result heslo is null.
        /// </summary>
        public static DialogResult ZmenitHeslo(Form owner, Uzivatel uzivatel, out string heslo)
        {
            using (fmZmenaHesla f = new fmZmenaHesla())
            {
                f.txtUzivatel.Text = uzivatel.PrihlJmeno;
                DialogResult res = f.ShowDialog(owner);
                heslo = res == DialogResult.OK ? f.txtHeslo.Text : null;
                return res;
            }
        }

        /// <summary>
        /// Entries that differ are refused and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtHeslo.Text != txtHeslo2.Text)
            {
                MessageBox.Show(this, "Zadaná hesla se neshodují.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtHeslo2.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
