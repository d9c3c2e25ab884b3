using System;
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmInput : Form
    {
        public frmInput()
        {
            InitializeComponent();
        }

        private void frmInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            // OK hands the text on; Cancel or closing the window hands on "", so nothing is created.
            clsStatic.strInput = (this.DialogResult == DialogResult.OK) ? txtInput.Text : "";
        }
    }
}
