/*
 * Keeps the list of languages in T_Language over ODBC, with each method using its own short-lived
 * connection: insert, delete, list all, and an existence test by exact name. CodeSnippetController
 * calls CheckLanguageExists and Insert during import, so an imported snippet's language is added
 * when it is missing.
 */
using System.Data;
using System.Data.Odbc;
using System;
using Solvaria.CodeLibrary.CommonFoundation;

namespace Solvaria.CodeLibrary.DatabaseController
{
    /// <summary>
    /// Languages controller.
    /// </summary>
    public class LanguageController
    {
        /// <summary>
        /// Insert a language to the database.
        /// </summary>
        /// <param name="language">The language.</param>
        public static void Insert(string language)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Insert Into T_Language(Language) Values(?);";
                // A null language is stored as an empty string.
                cmd.Parameters.AddWithValue("@Language", language ?? string.Empty);
                connection.Open();
                // Exactly one row must be written; any other count throws once the connection is
                // closed.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("Insert language operating has failed.");
                }
            }
        }

        /// <summary>
        /// Delete a language from the database.
        /// </summary>
        /// <param name="language">The language deleted.</param>
        public static void Delete(string language)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Delete From T_Language Where Language = ?;";
                cmd.Parameters.AddWithValue("@Language", language ?? string.Empty);
                connection.Open();

                // This removes all rows with this language and does not check the count, so an
                // unknown language is no error; snippets in T_Code are not touched.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get all languages.
        /// </summary>
        /// <returns>Languages.</returns>
        public static DataSet GetAllLanguages()
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select * From T_Language Order By ID Asc;";
                connection.Open();
                DataSet dsLanguages = new DataSet();
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                // Fill copies the rows into the DataSet in memory, so the caller can still read
                // them after the using block closes the connection. Rows arrive in ascending ID
                // order.
                da.Fill(dsLanguages);

                return dsLanguages;
            }
        }

        /// <summary>
        /// Check whether the language exists already.
        /// </summary>
        /// <param name="languageName">The checked language.</param>
        /// <returns>Return true if already exists. Otherwise return false.</returns>
        public static bool CheckLanguageExists(string languageName)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select * From T_Language Where Language = ?;";
                cmd.Parameters.AddWithValue("@Language", languageName ?? string.Empty);
                connection.Open();

                OdbcDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Exact ordinal comparison after the SQL filter. A null languageName is sent
                    // as an empty string but never equals a row's text, so it returns false.
                    if (reader["Language"].ToString() == languageName)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
