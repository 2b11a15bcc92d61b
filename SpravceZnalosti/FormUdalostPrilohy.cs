using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Helpers;

namespace SpravceZnalosti
{
    public partial class FormUdalostPrilohy : Form
    {
        /// <summary>
        /// Working copy of the attachments; the caller's list changes only on OK.
        /// </summary>
        private SortableBindingList<PrilohaUdalosti> m_Prilohy = new SortableBindingList<PrilohaUdalosti>();

        public FormUdalostPrilohy()
        {
            InitializeComponent();
            grPrilohy.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Lists the attachments; when editable they can be added and removed, and on OK the
        /// edited list is written back into prilohy.
        /// </summary>
        public static DialogResult ShowPrilohyUdalosti(Form owner, bool editable, List<PrilohaUdalosti> prilohy)
        {
            using (FormUdalostPrilohy frm = new FormUdalostPrilohy())
            {
                foreach (PrilohaUdalosti pr in prilohy)
                {
                    frm.m_Prilohy.Add(pr);
                }
                frm.bindingSource.DataSource = frm.m_Prilohy;
                frm.grPrilohy.DataSource = frm.bindingSource;
                frm.btnPridat.Enabled = frm.btnOdebrat.Enabled = editable;
                DialogResult res = frm.ShowDialog(owner);
                if (res == DialogResult.OK && editable)
                {
                    prilohy.Clear();
                    prilohy.AddRange(frm.m_Prilohy);
                }
                return res;
            }
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                PridatPrilohu(openFileDialog.FileName);
        }

        /// <summary>
        /// Udalost.AddPriloha drops attachments with an ID already present, so each unsaved one
        /// gets its own negative ID; the store assigns the real key when the record is saved.
        /// </summary>
        private void PridatPrilohu(string soubor)
        {
            int id = Math.Min(0, m_Prilohy.Select(p => p.ID).DefaultIfEmpty(0).Min()) - 1;
            m_Prilohy.Add(new PrilohaUdalosti() { ID = id, Priloha = soubor, Pripona = Path.GetExtension(soubor) });
            bindingSource.MoveLast();
        }

        private void btnOdebrat_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
                bindingSource.RemoveCurrent();
        }
    }
}
