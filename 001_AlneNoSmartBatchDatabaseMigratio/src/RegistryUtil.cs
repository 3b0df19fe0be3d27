/*
 * Searches numbered string-array values under a fixed local-machine registry key for the first one
 * whose first string starts with a dash, returning it trimmed, or null.
 */
using System;
using Microsoft.Win32;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    public class RegistryUtil
    {
        #region Static Methods

        private static string KEY_ONLINE_TOOLWORKS = "AlneNo";
        private static string KEY_DATABASE = "Database";

        public static string GetCurrentDatabase()
        {
            string[] values;
            string database;

            RegistryKey rkConnections = Registry.LocalMachine.OpenSubKey("Software\\" +
                KEY_ONLINE_TOOLWORKS + "\\" + KEY_DATABASE);

            int count = 0;
            // Reads values named 0, 1, 2 and so on in order; any exception, such as a missing key
            // or value, ends the search with null.
            while (true)
            {
                try
                {
                    values = (string[])rkConnections.GetValue(count.ToString());
                    if (values[0].Substring(0, 1) == "-")
                    {
                        // Drops the leading dash and the last character, so "-abc!" gives "abc".
                        database = values[0].Substring(1, values[0].Length - 2);
                        break;
                    }
                }
                catch(Exception)
                {
                    database = null;
                    break;
                }

                count++;
            }

            return database;
        }
        #endregion
    }
}
