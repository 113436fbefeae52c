/*
 * Reads and updates rows of a ppe table through OleDb, keyed by label language and hazard level.
 * Each method takes a connection from afaDataSetConnection.GetConnection, binds positional
 * parameters, opens the connection, runs its query and closes the connection in a finally block.
 * On an OleDbException, the two readers show a message box and fall back to Sticker defaults,
 * while the updater shows a message box and returns false. Other exception types are not caught
 * and propagate after the connection is closed.
 */
using System;

namespace AFA_V5
{
    class ppeDB
    {
        // Get PPE description action
        public static string GetPPE(string language, int hazardLevel)
        {
            string ppeDescription = "";

            // Declaring connection and queries
            System.Data.OleDb.OleDbDataReader oledbCmdReader;
            System.Data.OleDb.OleDbConnection oledbConnection = afaDataSetConnection.GetConnection();
            System.Data.OleDb.OleDbCommand oledbCmdLine = new System.Data.OleDb.OleDbCommand();
            oledbCmdLine.Connection = oledbConnection;
            // LIKE matches exactly unless the caller's language value holds % or _ wildcards.
            string cmdLine = "SELECT * FROM ppe WHERE labelLanguage LIKE ? AND hazardLevel = ?";

            // Associating query with data
            oledbCmdLine.Parameters.AddWithValue("@Language", language);
            oledbCmdLine.Parameters.AddWithValue("@Hazard Level", hazardLevel);
            oledbCmdLine.CommandText = cmdLine;

            try
            {
                oledbConnection.Open();
                oledbCmdReader = oledbCmdLine.ExecuteReader();
                // If several rows match, the last one read wins; if none match, the empty string
                // is returned.
                while (oledbCmdReader.Read())
                {
                    ppeDescription = oledbCmdReader["ppeDescription"].ToString();
                }
                oledbCmdReader.Close();
            }
            catch (System.Data.OleDb.OleDbException oledbExc)
            {
                System.Windows.Forms.MessageBox.Show(oledbExc.Message + "\n\n" + oledbExc.GetType().ToString() + "\n" + oledbExc.StackTrace, "Exception importing PPE");
                // Only a database error triggers the default; an empty result does not.
                ppeDescription = Sticker.GetDefaultPPE(language, hazardLevel);
            }
            finally
            {
                oledbConnection.Close();
            }

            return ppeDescription;
        } // End of GetPPE

        // Get All Six Categories of PPE for a Language
        public static string[] GetAllCategoriesPPEforLanguage(string language)
        {
            // Fixed at six slots; if fewer rows come back, the unfilled slots stay null.
            string[] ppeDescription = new string[6];

            // Declaring connection and queries
            System.Data.OleDb.OleDbDataReader oledbCmdReader;
            System.Data.OleDb.OleDbConnection oledbConnection = afaDataSetConnection.GetConnection();
            System.Data.OleDb.OleDbCommand oledbCmdLine = new System.Data.OleDb.OleDbCommand();
            oledbCmdLine.Connection = oledbConnection;
            // Sorting by hazardLevel puts the lowest level in slot 0 and later levels in the
            // following slots.
            string cmdLine = "SELECT * FROM ppe WHERE labelLanguage LIKE ? ORDER BY hazardLevel";

            // Associating query with data
            oledbCmdLine.Parameters.AddWithValue("@Language", language);
            oledbCmdLine.CommandText = cmdLine;

            try
            {
                oledbConnection.Open();
                oledbCmdReader = oledbCmdLine.ExecuteReader();
                int maxCount = 0;
                while (oledbCmdReader.Read())
                {
                    ppeDescription[maxCount] = oledbCmdReader["ppeDescription"].ToString();
                    maxCount++;

                    // Stops after the sixth row so the index never exceeds 5; with seven matching
                    // rows, maxCount reaches 6 and the seventh row is never read.
                    if (maxCount > 5)
                    {
                        break;
                    }
                }
                oledbCmdReader.Close();
            }
            catch (System.Data.OleDb.OleDbException oledbExc)
            {
                System.Windows.Forms.MessageBox.Show(oledbExc.Message + "\n\n" + oledbExc.GetType().ToString() + "\n" + oledbExc.StackTrace, "Exception importing PPE");
                // Replaces the whole array, discarding any rows already read before the error.
                ppeDescription = Sticker.GetDefaultPPEArray();
            }
            finally
            {
                oledbConnection.Close();
            }

            return ppeDescription;
        } // End of GetAllCategoriesPPEforLanguage

        // Update PPE info action
        public static bool UpdatePPE(string language, int hazardLevel, string ppeDescription)
        {
            bool infoUpdated = false;

            // Declaring connection and queries
            System.Data.OleDb.OleDbConnection oledbConnection = afaDataSetConnection.GetConnection();
            System.Data.OleDb.OleDbCommand oledbCmdLine = new System.Data.OleDb.OleDbCommand();
            oledbCmdLine.Connection = oledbConnection;
            string cmdLine = "UPDATE ppe SET ppeDescription = ? WHERE labelLanguage LIKE ? AND hazardLevel = ?";

            // Associating query with data
            oledbCmdLine.Parameters.AddWithValue("@PPE Description", ppeDescription);
            oledbCmdLine.Parameters.AddWithValue("@Language", language);
            oledbCmdLine.Parameters.AddWithValue("@Hazard Level", hazardLevel);
            oledbCmdLine.CommandText = cmdLine;

            try
            {
                oledbConnection.Open();
                // The UPDATE is run through a reader that is closed straight away, and infoUpdated
                // becomes true even when no row matched.
                oledbCmdLine.ExecuteReader().Close();
                infoUpdated = true;
            }
            catch (System.Data.OleDb.OleDbException oledbExc)
            {
                System.Windows.Forms.MessageBox.Show(oledbExc.Message + "\n\n" + oledbExc.GetType().ToString() + "\n" + oledbExc.StackTrace, "Failed updating DB record");
            }
            finally
            {
                // Runs after both success and a caught error, so the connection is closed on every
                // path out of the try block.
                oledbConnection.Close();
            }

            return infoUpdated;
        } // End of UpdatePPE
    }
}
