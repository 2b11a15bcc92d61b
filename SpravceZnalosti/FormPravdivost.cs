/*
 * Shows a modal dialog listing the entries of SeznamPravdivosti, except those whose
 * PravdivostniHodnota is zero. The user's choice is returned through the out parameter, and the
 * dialog result is returned to the caller.
 */
using System.Data;
using System.Windows.Forms;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Helpers;
using System.Linq;

namespace SpravceZnalosti
{
    public partial class FormPravdivost : Form
    {

        public FormPravdivost()
        {
            InitializeComponent();
        }

        public static DialogResult VyberPravdivosti(int pocetPV, out Pravdivost pra)
        {
            using(FormPravdivost frm = new FormPravdivost())
            {
                
                    // The list is sorted from highest to lowest value and zeros are dropped. For
                    // example, values 2, 0 and -1 give the list 2, -1.
                    frm.cmbPravdivost.DataSource = SpravceAplikace.SprPHodnot.SeznamPravdivosti
                         .OrderByDescending(p => p.PravdivostniHodnota)
                        .Where(x => x.PravdivostniHodnota != 0).ToList();
              
                
                frm.cmbPravdivost.DisplayMember = "Hodnota";
                // On Cancel, pra stays null.
                pra = null;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // No ValueMember is set, so SelectedValue returns the selected Pravdivost
                    // object itself.
                    pra = (Pravdivost)frm.cmbPravdivost.SelectedValue;
                }
                return res;
            }
        }
    }
}
