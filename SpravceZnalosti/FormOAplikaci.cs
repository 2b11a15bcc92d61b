using System.Windows.Forms;

namespace SpravceZnalosti
{
    public partial class FormOAplikaci : Form
    {
        public FormOAplikaci()
        {
            InitializeComponent();
            lblVerze.Text = string.Format("Verze {0}", Application.ProductVersion);
        }
    }
}
