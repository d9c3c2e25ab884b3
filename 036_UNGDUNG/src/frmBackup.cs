/*
 * Names one database in its label and, on each Backup click, asks a new clsDatabases to back it
 * up, showing success or cls.Error in a message box; the dialog stays open afterwards.
 */
using System;
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmBackup : Form
    {
        clsDatabases cls;
        string name;

        public frmBackup(string name)
        {
            InitializeComponent();
            this.name = name;
            lbDatabase.Text = "Database: " + name;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            cls = new clsDatabases("");
            if (cls.BackupDatabase(name))
                MessageBox.Show("Database '" + name + "' was backed up.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Backup failed. " + cls.Error, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
