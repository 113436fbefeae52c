/*
 * Creates a new, unopened Jet OLE DB connection to afa.mdb in the application's data directory.
 */
using System.Data.OleDb;

namespace AFA_V5
{
    class afaDataSetConnection
    {
        public static OleDbConnection GetConnection()
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\afa.mdb;Persist Security Info=True");
        }
    }
}
