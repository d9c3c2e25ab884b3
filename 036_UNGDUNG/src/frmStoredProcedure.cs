namespace UNGDUNG
{
    /// <summary>
    /// The text box of frmView, filled with the text of procedure clsStatic.strInput.
    /// </summary>
    public partial class frmStoredProcedure : frmView
    {
        public frmStoredProcedure()
        {
            InitializeComponent();
        }
    }
}
