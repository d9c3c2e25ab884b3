/*
 * Declares typed fields with initial values and, in Main, assigns two local variables; nothing
 * else runs.
 */
using System.Linq;

namespace myVariables
{
    class Program
    {
        float price = 0.0f;
        string strServer = "server=(local)"; 
        object obj = null; 
        decimal myMoney = 300.5m; 
        /// <summary>
        /// Without initializers, i defaults to 0 and strSQL to null.
        /// </summary>
        int i;
        string strSQL;

        public Program() {
        }
        static void Main(string[] args)
        {
            int a = 10;
            string b = "select * from Customers";

        }
    }
}
