/*
 * Reads and writes settings in T_Options, which the code treats as a single row: ThemeName holds
 * the chosen theme, and R holds a flag read as registered when its text is 1. Each method opens
 * and closes its own ODBC connection.
 */
using System;
using System.Data.Odbc;
using Solvaria.CodeLibrary.CommonFoundation;

namespace Solvaria.CodeLibrary.DatabaseController
{
    /// <summary>
    /// The general option controller.
    /// </summary>
    public class OptionController
    {
        /// <summary>
        /// Save theme option.
        /// </summary>
        /// <param name="themeName">The theme name that you want to save.</param>
        public static void SaveTheme(string themeName)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                // With no Where clause every row is updated, so the check below makes the call
                // throw when the table has zero rows or more than one.
                cmd.CommandText = @"Update T_Options Set ThemeName = ?;";
                cmd.Parameters.AddWithValue("@ThemeName", themeName ?? string.Empty);
                connection.Open();

                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("Save theme option failed.");
                }
            }
        }

        /// <summary>
        /// Get current theme. 
        /// </summary>
        /// <returns>Theme name.</returns>
        public static string GetCurrentTheme()
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select ThemeName From T_Options;";
                connection.Open();

                OdbcDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Only the first row is read; when the table has no rows, the theme is an
                    // empty string.
                    return reader[0].ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Check whether the Solvaria Code Library has been registered.
        /// </summary>
        /// <returns>True if registered; otherwise return false.</returns>
        public static bool CheckRegistered()
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select R From T_Options;";
                connection.Open();

                OdbcDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // True only when the text of R is exactly 1; a database null gives an empty
                    // string and so false.
                    return reader["R"].ToString() == "1";
                }

                // An empty table is an error here, unlike in GetCurrentTheme, which returns an
                // empty string.
                throw new InvalidOperationException("Check registered failed.");
            }
        }

        /// <summary>
        /// Update the register sign value to 1.
        /// </summary>
        public static void SetRegistered()
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Update T_Options Set R = 1;";
                connection.Open();
                // This follows the same single-row rule as SaveTheme: zero rows or several rows
                // throw.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("Set register sign failed.");
                }
            }
        }
    }
}
