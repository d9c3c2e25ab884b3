/*
 * Fills a two-column property list on load from ShowProperties, which frmLogin overrides, so one
 * Load handler serves both forms with different captions and values.
 */
using System;
using System.Windows.Forms;

namespace UNGDUNG
{
    public partial class frmDatabase : Form
    {
        internal clsDatabases cls;

        public frmDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The properties of database clsStatic.strInput, with a caption for each value.
        /// </summary>
        protected virtual object[] ShowProperties(out string[] caption)
        {
            caption = new string[5] { "Name", "Create Date", "Size", "File Name", "File Group" };
            return cls.ShowDatabase(clsStatic.strInput);
        }

        private void frmDatabase_Load(object sender, EventArgs e)
        {
            // Set before ShowProperties runs, because both versions of ShowProperties read cls.
            cls = new clsDatabases("");
            string[] caption;
            object[] kq = ShowProperties(out caption);
            if (kq == null)
            {
                lvProperties.Items.Add("Error").SubItems.Add(cls.Error);
                return;
            }
            // Captions drive the loop, so the values need at least five entries here.
            for (int i = 0; i < caption.Length; i++)
            {
                lvProperties.Items.Add(caption[i]).SubItems.Add(Convert.ToString(kq[i]));
            }
        }
    }
}
