/*
 * Builds the same SQL Server connection string from two appended pieces and assigns it to a new
 * SqlConnection, both in Main and in DatabaseConnector.
 */
using System.Data.SqlClient;

namespace Alias
{
    class Program
    {
        static void Main(string[] args) 
        {
            SqlConnection MyConnection = new SqlConnection();
            string myConnectionString = "server=(local);";
            myConnectionString += "database=myDB;uid=sa;pwd=;";
            // Only sets the connection string; the connection is never opened here.
            MyConnection.ConnectionString = myConnectionString;

        }
    }

    class DatabaseConnector {

        private void myAlias() {
            SqlConnection MyConnection = new SqlConnection();
            string myConnectionString = "server=(local);";
            myConnectionString += "database=myDB;uid=sa;pwd=;";
            MyConnection.ConnectionString = myConnectionString;
        }
    
    
    }
}
