using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Helpers;

namespace SpravceZnalosti
{
    public partial class FormPriradKSlova : Form
    {
        /// <summary>
        /// Working copy of the record's keywords; the caller's list changes only on OK.
        /// </summary>
        private SortableBindingList<KlicoveSlovoUdalosti> m_Slova = new SortableBindingList<KlicoveSlovoUdalosti>();

        public FormPriradKSlova()
        {
            InitializeComponent();
            grKSlova.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Shows the keywords of a record (udalost is null for a new one) and on OK writes the
        /// edited list back into slova.
        /// </summary>
        public static DialogResult PriradKlicovaSlova(Form owner, Udalost udalost, List<KlicoveSlovoUdalosti> slova)
        {
            using (FormPriradKSlova frm = new FormPriradKSlova())
            {
                if (udalost != null)
                    frm.Text = string.Format("Klíčová slova znalosti - {0}", udalost.ZkracenyPopis);
                foreach (KlicoveSlovoUdalosti ks in slova)
                {
                    frm.m_Slova.Add(ks);
                }
                frm.bindingSourceK.DataSource = frm.m_Slova;
                frm.grKSlova.DataSource = frm.bindingSourceK;
                frm.cmbKlicoveSlovo.DataSource = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.OrderBy(k => k.Nazev).ToList();
                frm.cmbKlicoveSlovo.DisplayMember = "Nazev";
                DialogResult res = frm.ShowDialog(owner);
                if (res == DialogResult.OK)
                {
                    slova.Clear();
                    slova.AddRange(frm.m_Slova);
                }
                return res;
            }
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            KlicoveSlovo ks = cmbKlicoveSlovo.SelectedItem as KlicoveSlovo;
            if (ks == null) return;
            // A keyword appears once in a record; its degree is changed with Změnit.
            if (m_Slova.Any(x => x.KSlovo.ID == ks.ID))
            {
                MessageBox.Show(this, "Klíčové slovo je již znalosti přiřazeno.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Pravdivost pra;
            if (FormPravdivost.VyberPravdivosti(SpravceAplikace.PocetPravdivostnichHodnot, out pra) == DialogResult.OK)
                PridatKlicoveSlovo(ks, pra);
        }

        private void PridatKlicoveSlovo(KlicoveSlovo ks, Pravdivost pra)
        {
            m_Slova.Add(new KlicoveSlovoUdalosti() { KSlovo = ks, HodnotaPravdivosti = pra });
            bindingSourceK.MoveLast();
        }

        private void btnZmenit_Click(object sender, EventArgs e)
        {
            if (bindingSourceK.Current == null) return;
            Pravdivost pra;
            if (FormPravdivost.VyberPravdivosti(SpravceAplikace.PocetPravdivostnichHodnot, out pra) == DialogResult.OK)
                ZmenitPravdivost(pra);
        }

        /// <summary>
        /// Replaces the selected entry instead of changing it, because the entry is still shared
        /// with the caller's list until OK.
        /// </summary>
        private void ZmenitPravdivost(Pravdivost pra)
        {
            KlicoveSlovoUdalosti ks = (KlicoveSlovoUdalosti)bindingSourceK.Current;
            m_Slova[bindingSourceK.Position] = new KlicoveSlovoUdalosti() { KSlovo = ks.KSlovo, HodnotaPravdivosti = pra };
        }

        private void btnOdebrat_Click(object sender, EventArgs e)
        {
            if (bindingSourceK.Current != null)
                bindingSourceK.RemoveCurrent();
        }
    }
}
