using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace NicheXploit
{
    /// <summary>
    /// Opens the user's copy of nichexploit.db, which Splash puts in Globals.GetAppDataPath().
    /// </summary>
    public static class DBManager
    {
        /// <summary>
        /// The caller owns the open connection and must dispose it.
        /// </summary>
        public static SQLiteConnection GetConnection()
        {
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(Globals.GetAppDataPath(), "nichexploit.db"));
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Each key of parameters is bound as @key.
        /// </summary>
        public static int ExecuteNonQuery(string sql, Dictionary<string, object> parameters)
        {
            using (SQLiteConnection connection = GetConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value);
                }
                return command.ExecuteNonQuery();
            }
        }
    }
}
