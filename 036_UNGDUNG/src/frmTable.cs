using System;
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmTable : Form
    {
        clsDatabases cls;

        public frmTable()
        {
            InitializeComponent();
        }

        private void frmTable_Load(object sender, EventArgs e)
        {
            // Columns and rows of table clsStatic.strInput in database clsStatic.strMasterInput, by
            // its three-part name [database].dbo.[table].
            cls = new clsDatabases("");
            dgvTable.DataSource = cls.GetTable("[" + clsStatic.strMasterInput.Replace("]", "]]") + "].dbo.["
                + clsStatic.strInput.Replace("]", "]]") + "]", "*", "", "");
        }
    }
}
