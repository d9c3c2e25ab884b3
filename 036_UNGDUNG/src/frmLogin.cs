namespace UNGDUNG
{
    /// <summary>
    /// The property list of frmDatabase, filled with login clsStatic.strInput.
    /// </summary>
    public partial class frmLogin : frmDatabase
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        protected override object[] ShowProperties(out string[] caption)
        {
            caption = new string[5] { "Name", "Windows Login", "Create Date", "Database", "Language" };
            return cls.ShowLogin(clsStatic.strInput);
        }
    }
}
