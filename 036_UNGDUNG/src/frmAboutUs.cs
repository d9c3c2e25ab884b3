/*
 * A dialog whose content is its designer-built labels and OK button.
 */
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }
    }
}
