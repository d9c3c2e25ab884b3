namespace UNGDUNG
{
    /// <summary>
    /// The folders of the tree, and the values that frmMain hands to its dialogs.
    /// </summary>
    class clsStatic
    {
        public static string[] SQLServer = { "Databases", "Security" };
        public static string[] SQLSecurity = { "Logins", "Server Roles", "Linked Servers", "Remote Servers" };
        // Key and text of a database's folders; row i takes image i + 10 (Diagrams 11, Tables 12, ...
        // Functions 20).
        public static string[,] DatabaseObjects = {
            { "Publications", "Publications" },
            { "Diagrams", "Diagrams" },
            { "Tables", "Tables" },
            { "Views", "Views" },
            { "Stored Procedure", "Stored Procedure" },
            { "Users", "Users" },
            { "Roles", "Roles" },
            { "Rules", "Rules" },
            { "Defaults", "Defaults" },
            { "Types", "Types" },
            { "Functions", "Functions" }
        };
        public static string strInput = "";
        public static string strMasterInput = "";
    }
}
