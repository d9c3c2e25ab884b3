namespace UNGDUNG
{
    partial class frmStoredProcedure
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
            // frmStoredProcedure
            // 
            this.Name = "frmStoredProcedure";
            this.Text = "Property of Stored Procedure";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
