/*
 * Runs a dialog for merging keywords. SloucitSlova fills the lists and binding sources and then
 * shows the form. The Load handler binds the keyword grid, the event grid and the target combo to
 * those binding sources. The user narrows the keyword grid with the filter, selects rows, can list
 * the events that use them, and picks a target keyword. After confirmation, ReplaceUdalostiWithKS
 * receives the selected keywords and the target, and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Helpers;
using SpravceZnalosti.SpravciBazeObjektu;
using System.Threading;
using System.Linq;

namespace SpravceZnalosti
{
    public partial class fmKlicoveSlovoSloucit : Form
    {
        /// <summary>
        /// Backs the keyword grid. FillKS clears and refills this same instance, so bindingSourceKS
        /// never has to be re-pointed.
        /// </summary>
        private SortableBindingList<KlicoveSlovo> m_KlicoveSlovo;
        private SortableBindingList<Udalost> m_Udalosti;
        /// <summary>
        /// Holds a separate copy sorted by Nazev for the target combo, so filtering the grid never
        /// changes the combo's choices.
        /// </summary>
        private List<KlicoveSlovo> m_KlicoveSlovoCmb;

        public fmKlicoveSlovoSloucit()
        {
            InitializeComponent();
            m_KlicoveSlovo = new SortableBindingList<KlicoveSlovo>();
            m_Udalosti = new SortableBindingList<Udalost>();
            m_KlicoveSlovoCmb = new List<KlicoveSlovo>();
            // Only the columns defined in the designer are shown, through their DataPropertyName.
            grKS.AutoGenerateColumns = false;
            grUdalosti.AutoGenerateColumns = false;
          
        }
        
        /// <summary>
        /// Copies into the bound list in place. ResetBindings(false) tells the grid the items
        /// changed but the schema did not.
        /// </summary>
        private void FillUdalosti(List<Udalost> lst)
        {
            m_Udalosti.Clear();
            foreach (Udalost ud in lst)
            {
                m_Udalosti.Add(ud);
            }
            bindingSourceUdal.ResetBindings(false);
        }

        private void FillKS(List<KlicoveSlovo> lst)
        {
            
            m_KlicoveSlovo.Clear();
            foreach (KlicoveSlovo ks in lst)
            {
                m_KlicoveSlovo.Add(ks);
            }
            bindingSourceKS.ResetBindings(false);
        }

       
        public static DialogResult SloucitSlova(Form rodic)
        {
            using (fmKlicoveSlovoSloucit frm = new fmKlicoveSlovoSloucit())
            {
                // The target list is built from the full keyword list, not the filtered one.
                frm.m_KlicoveSlovoCmb = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.OrderBy(c => c.Nazev).ToList();
                frm.bindingSourceKSDst.DataSource = frm.m_KlicoveSlovoCmb;
                frm.FillKS(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov);
                frm.FillUdalosti(new List<Udalost>());
                // Grids and combo are attached to these sources in the Load handler, which runs
                // during ShowDialog.
                frm.bindingSourceKS.DataSource = frm.m_KlicoveSlovo;
                frm.bindingSourceUdal.DataSource = frm.m_Udalosti;
                return frm.ShowDialog(rodic);
            }
        }

        private void fmKlicoveSlovoSloucit_Load(object sender, EventArgs e)
        {
            grKS.DataSource = bindingSourceKS;
            grUdalosti.DataSource = bindingSourceUdal;
            cmbNewKS.DataSource = bindingSourceKSDst;
        }


        private void txtFiltr_TextChanged(object sender, EventArgs e)
        {
            // An empty filter restores all keywords. Both branches ignore case. With the box
            // checked, a prefix match uses the current culture. Otherwise both strings are
            // upper-cased and a substring is matched. For example, "ab" matches "Tabulka" only
            // when the box is unchecked.
            if (txtFiltr.Text == "") FillKS(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov);
            else
            {
                if (chckZacina.Checked)//hleda se od zacatku
                {
                    var nalezena = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Where(k => k.Nazev.StartsWith(txtFiltr.Text, true, Thread.CurrentThread.CurrentCulture));
                    FillKS(nalezena.ToList());
                }
                else
                {
                    var nalezena = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Where(k => (k.Nazev.ToUpper().Contains(txtFiltr.Text.ToUpper())));
                    FillKS(nalezena.ToList());
                }
            }
            bindingSourceKS.ResetBindings(true);
        }

        private void btnVyskyty_Click(object sender, EventArgs e)
        {
            List<KlicoveSlovo> klicSlova = new List<KlicoveSlovo>();
            // Collects the keyword objects behind all rows selected in the grid.
            foreach(DataGridViewRow row in grKS.SelectedRows)
            {
                klicSlova.Add(row.DataBoundItem as KlicoveSlovo);
            }
            if (klicSlova.Count > 0)
            {
                //seznam udalosti s vybranymi KS
                var udal = SpravceAplikace.SprUdalosti.GetUdalostiWithKS(klicSlova);
                // The source is pointed at the query result. With nothing selected, a null source
                // empties the event grid.
                grUdalosti.DataSource = bindingSourceUdal;
                bindingSourceUdal.DataSource = udal;
                bindingSourceUdal.ResetBindings(false);
             }
            else
            {
                grUdalosti.DataSource = bindingSourceUdal;
                bindingSourceUdal.DataSource = null;
                bindingSourceUdal.ResetBindings(false);
            }
        }

        private void grUdalosti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ZobrazDetailUdalosti();
        }

        //vyvola dialog pro zobrazeni udalosti
        private void ZobrazDetailUdalosti()
        {
            // Current is null when the event grid has no rows. The type check skips anything that
            // is not an Udalost.
            if (bindingSourceUdal.Current != null)
            {
                if (bindingSourceUdal.Current is Udalost)
                {
                   FormDetailU.ZobrazDetailUdalosti(this, bindingSourceUdal.Current as Udalost);
                }
            }
        }

        private void btnSloucit_Click(object sender, EventArgs e)
        {
            // A merge needs at least one selected row and a chosen target. Otherwise an error box
            // is shown and the dialog stays open.
            if (grKS.SelectedRows.Count>0 && cmbNewKS.SelectedIndex != -1)
            {
                DialogResult res = MessageBox.Show("Chcete nahradit vybraná klíčová slova vybraným klíčovým slovem?\nOperace je nevratná.", "Sloučení klíčových slov", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (res == DialogResult.OK)
                {
                    SlouceniKS();
                    // Setting DialogResult to OK makes the caller's ShowDialog return OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Není správný výběr klíčových slov ke sloučení.", "Sloučení klíčových slov", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SlouceniKS()
        {
            List<KlicoveSlovo> klicSlova = new List<KlicoveSlovo>();
            foreach(DataGridViewRow row in grKS.SelectedRows)
            {
                klicSlova.Add(row.DataBoundItem as KlicoveSlovo);
            }
            if (klicSlova.Count > 0)
            {
                // The combo is bound to bindingSourceKSDst, so Current is the target keyword the
                // user picked.
                SpravceAplikace.SprUdalosti.ReplaceUdalostiWithKS(klicSlova, bindingSourceKSDst.Current as KlicoveSlovo);
            }
        }

    }
}
