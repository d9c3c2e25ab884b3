namespace UNGDUNG
{
    partial class frmLogin
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmLogin
            // 
            this.Name = "frmLogin";
            this.Text = "Property of Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
