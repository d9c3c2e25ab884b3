/*
 * Loads an object's text into a read-only box on form load, showing clsDatabases' Error instead
 * when that text is empty; frmStoredProcedure inherits this unchanged.
 */
using System;
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmView : Form
    {
        clsDatabases cls;

        public frmView()
        {
            InitializeComponent();
        }

        private void frmView_Load(object sender, EventArgs e)
        {
            // The text of object clsStatic.strInput in database clsStatic.strMasterInput.
            cls = new clsDatabases("");
            txtText.Text = cls.GetText(clsStatic.strMasterInput, clsStatic.strInput);
            if (txtText.Text.Equals(""))
                txtText.Text = cls.Error;
        }
    }
}
