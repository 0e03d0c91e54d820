/*
 * Stores, reads, deletes, imports and exports code snippets held in the T_Code table over ODBC,
 * with each method opening its own connection from ConstantString.ConnectionString and closing it
 * before it returns. Reads go through GetCodeSnippet, which turns the first matching row into a
 * CodeSnippetProperty through TransformCodeSnippet; the list readers and ExportCodeSnippet are
 * built on it. Import walks an XML file and fills one snippet per CodeSnippet element, then
 * inserts or updates it by name and adds its language to T_Language when it is missing. The Code
 * value passes through Utilities.MarkedUpCodeToStorableString when read from XML and through
 * Utilities.StorableStringToMarkedUp when read from the database, and the exporter writes the
 * latter form.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Text;
using System.Xml;
using Solvaria.CodeLibrary.CommonFoundation;

namespace Solvaria.CodeLibrary.DatabaseController
{
    /// <summary>
    /// The source code controller.
    /// </summary>
    public class CodeSnippetController
    {
        /// <summary>
        /// Insert a source code item into the database.
        /// </summary>
        /// <param name="codeSnippet">The inserted code snippet.</param>
        public static void Insert(CodeSnippetProperty codeSnippet)
        {
            if (codeSnippet == null)
            {
                throw new ArgumentNullException("Code snippet is null.");
            }

            // Each null field is stored as an empty string. ODBC binds the ? placeholders by
            // position and not by parameter name, so the parameters must be added in the same
            // order as the column list.
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Insert Into T_Code(Name, Function, Language, Summary, Code) Values(?, ?, ?, ?, ?);";
                cmd.Parameters.AddWithValue("@Name", codeSnippet.Name ?? string.Empty);
                cmd.Parameters.AddWithValue("@Function", codeSnippet.Function ?? string.Empty);
                cmd.Parameters.AddWithValue("@Language", codeSnippet.Language ?? string.Empty);
                cmd.Parameters.AddWithValue("@Summary", codeSnippet.Summary ?? string.Empty);
                cmd.Parameters.AddWithValue("@Code", codeSnippet.Code ?? string.Empty);
                connection.Open();
                // Exactly one row must be written; any other count is reported as
                // InvalidOperationException once the using block has closed the connection.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("Insert code snippet failed.");
                }
            }
        }

        /// <summary>
        /// Check whether the code snippet name exists already.
        /// </summary>
        /// <param name="name">The checked name.</param>
        /// <returns>Return false if not exists; otherwise return true.</returns>
        public static bool CheckNameExists(string name)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select * From T_Code Where Name = ?;";
                // A null name is sent as an empty string, and the ordinal comparison below can
                // never equal null, so a null name always yields false.
                cmd.Parameters.AddWithValue("@Name", name ?? string.Empty);
                connection.Open();

                OdbcDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // The query already filters by name. This second check counts a row only when
                    // its text equals name exactly, so a row the database matched under looser
                    // rules, such as a difference in case, is treated as absent.
                    if (reader["Name"].ToString() == name)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Delete a source code item from the database.
        /// </summary>
        /// <param name="name">The name of the deleted code snippet.</param>
        public static void DeleteByName(string name)
        {
            string sql = @"Delete From T_Code Where Name = ?;";
            // This removes every T_Code row with this name, not just one, and finding no match is
            // not an error because Delete does not check the count.
            Delete(sql, name);
        }

        /// <summary>
        /// Delete a source code item from the database.
        /// </summary>
        /// <param name="language">The language of the deleted code snippet.</param>
        public static void DeleteByLanguage(string language)
        {
            string sql = @"Delete From T_Code Where Language = ?;";
            // Only T_Code is touched; the matching T_Language row stays until
            // LanguageController.Delete is called.
            Delete(sql, language);
        }

        /// <summary>
        /// Update the source code item.
        /// </summary>
        /// <param name="codeSnippet">The code snippet to update.</param>
        public static void Update(CodeSnippetProperty codeSnippet)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                // Name is only the key. It is bound last because it fills the final Where
                // placeholder, and the other four parameters follow the Set order, so a snippet
                // cannot be renamed through this method.
                cmd.CommandText = @"Update T_Code Set Function = ?, Language = ?, Summary = ?, Code = ? Where Name = ?;";
                cmd.Parameters.AddWithValue("@Function", codeSnippet.Function ?? string.Empty);
                cmd.Parameters.AddWithValue("@Language", codeSnippet.Language ?? string.Empty);
                cmd.Parameters.AddWithValue("@Summary", codeSnippet.Summary ?? string.Empty);
                cmd.Parameters.AddWithValue("@Code", codeSnippet.Code ?? string.Empty);
                cmd.Parameters.AddWithValue("@Name", codeSnippet.Name ?? string.Empty);
                connection.Open();
                // This throws when the name matches no row, or when it matches several rows, for
                // example two snippets inserted under one name.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("Update operation failed.");
                }
            }
        }

        /// <summary>
        /// Get source code according the specified name.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <returns>Source code.</returns>
        public static CodeSnippetProperty GetCodeSnippet(string name)
        {
            // A null or empty name returns null without opening a connection, and
            // GetCodeSnippets(names) relies on that to drop such names.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select * From T_Code Where Name = ?;";
                cmd.Parameters.AddWithValue("@Name", name);
                connection.Open();
                DataSet dsCode = new DataSet();
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dsCode);
                // Only the first returned row is used, so duplicate names yield a single snippet.
                return TransformCodeSnippet(dsCode);
            }
        }

        /// <summary>
        /// Get source code according the specified names.
        /// </summary>
        /// <param name="names">The code snippet names.</param>
        /// <returns>The code snippets.</returns>
        public static Collection<CodeSnippetProperty> GetCodeSnippets(Collection<string> names)
        {
            Collection<CodeSnippetProperty> codeSnippets = new Collection<CodeSnippetProperty>();
            CodeSnippetProperty codeSnippet = null;
            // Each name costs its own connection and query. Names with no row are dropped, so the
            // result can be shorter than names, and its order follows names.
            foreach (string name in names)
            {
                codeSnippet = GetCodeSnippet(name);
                if (codeSnippet != null)
                {
                    codeSnippets.Add(codeSnippet);
                }
            }

            return codeSnippets;
        }

        /// <summary>
        /// Get source code according the specified language.
        /// </summary>
        /// <param name="language">The language of the source code wanted.</param>
        /// <returns>Source code.</returns>
        public static Collection<CodeSnippetProperty> GetCodeSnippets(string language)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = @"Select Name From T_Code Where Language = ?;";
                cmd.Parameters.AddWithValue("@Language", language ?? string.Empty);
                connection.Open();
                DataSet dsCode = new DataSet();
                OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                da.Fill(dsCode);
                // This returns null, not an empty collection, when the language has no snippets,
                // so callers must check for null.
                if (dsCode.Tables.Count == 0 || dsCode.Tables[0].Rows.Count == 0)
                {
                    return null;
                }

                Collection<string> names = new Collection<string>();
                foreach (DataRow row in dsCode.Tables[0].Rows)
                {
                    // DBNull is not null, so a row whose Name is null adds an empty string, which
                    // GetCodeSnippet then turns into null and drops.
                    if (row["Name"] != null)
                    {
                        names.Add(row["Name"].ToString());
                    }
                }

                // The per-name lookups open further connections while this one is still open, and
                // each snippet is read again in full by name alone.
                return GetCodeSnippets(names);
            }
        }

        /// <summary>
        /// Import code snippet.
        /// </summary>
        /// <param name="importedFilePath">The code snippet file path.</param>
        /// <returns>The count of the imported code snippet.</returns>
        public static int ImportCodeSnippet(string importedFilePath)
        {
            try
            {
                using (XmlTextReader reader = new XmlTextReader(importedFilePath))
                {
                    // With XmlResolver set to null the reader does not fetch external resources,
                    // such as a DTD named in the file.
                    reader.XmlResolver = null;

                    int result = 0;
                    while (reader.Read())
                    {
                        // On success, ImportCodeSnippetFromReader leaves the reader on the closing
                        // CodeSnippet tag, which the next Read steps past, so each element is
                        // counted once. A snippet whose import fails returns false and is not
                        // counted.
                        if (reader.Name.Equals("CodeSnippet", StringComparison.OrdinalIgnoreCase)
                            && ImportCodeSnippetFromReader(reader))
                        {
                            result++;
                        }
                    }

                    // The count includes both inserted and updated snippets.
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Export code snippet.
        /// </summary>
        /// <param name="codeSnippetNames">The code snippet names.</param>
        /// <param name="exportPath">The export file path.</param>
        public static void ExportCodeSnippet(Collection<string> codeSnippetNames, string exportPath)
        {
            XmlTextWriter writer = null;
            try
            {
                if (codeSnippetNames == null)
                {
                    throw new ArgumentNullException("Code snippet names are null.");
                }

                Collection<CodeSnippetProperty> codeSnippets = GetCodeSnippets(codeSnippetNames);
                // When none of the names exist, the method returns before it touches exportPath,
                // so an older file at that path is kept.
                if (codeSnippets == null || codeSnippets.Count == 0)
                {
                    return;
                }

                // Any older file is removed, and an empty one is created and closed at once; the
                // writer below then opens the same path and writes the whole document.
                if (File.Exists(exportPath))
                {
                    File.Delete(exportPath);
                }

                using (FileStream fileStream = File.Create(exportPath))
                {
                    // Do nothing actually.
                }

                // The encoding given here is also the one named in the XML declaration that
                // WriteStartDocument writes.
                writer = new XmlTextWriter(exportPath, Encoding.Default);
                writer.WriteStartDocument();
                writer.WriteStartElement("SolvariaCodeSnippets");
                // Each snippet becomes one CodeSnippet element whose child names match the cases
                // ImportCodeSnippetFromReader reads, so the file can be imported again.
                foreach (CodeSnippetProperty codeSnippet in codeSnippets)
                {
                    writer.WriteStartElement("CodeSnippet");
                    writer.WriteElementString("Name", codeSnippet.Name);
                    writer.WriteElementString("Function", codeSnippet.Function);
                    writer.WriteElementString("Language", codeSnippet.Language);
                    writer.WriteElementString("Summary", codeSnippet.Summary);
                    writer.WriteElementString("Code", codeSnippet.Code);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                // A writer call that throws leaves the file closed too.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// Shared by both delete methods: sqlCommand must hold exactly one ? placeholder, which
        /// value fills, and a null value is sent as an empty string. The number of rows removed is
        /// not checked.
        /// </summary>
        private static void Delete(string sqlCommand, string value)
        {
            using (OdbcConnection connection = new OdbcConnection(ConstantString.ConnectionString))
            {
                OdbcCommand cmd = connection.CreateCommand();
                cmd.CommandText = sqlCommand;
                cmd.Parameters.AddWithValue("@Value", value ?? string.Empty);
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Called with the reader on a CodeSnippet start tag. It reads child elements into a new
        /// CodeSnippetProperty until it reaches a node whose name contains CodeSnippet, then saves
        /// the snippet. Any exception, from parsing or from the database, is caught and reported as
        /// false.
        /// </summary>
        private static bool ImportCodeSnippetFromReader(XmlTextReader reader)
        {
            try
            {
                CodeSnippetProperty codeSnippet = new CodeSnippetProperty();
                do
                {
                    // For <Name>Foo</Name>, this Read lands on the Name start tag, the case's
                    // first Read lands on the text Foo, and its second Read lands on the Name end
                    // tag. Whitespace and end tags match no case and are passed over.
                    reader.Read();
                    // An empty element such as <Summary /> has no text node; its field stays empty.
                    if (reader.IsEmptyElement)
                    {
                        continue;
                    }

                    // Elements with other names are ignored. Fields that never appear stay as a
                    // new CodeSnippetProperty leaves them, and Insert and Update store null fields
                    // as empty strings.
                    switch (reader.Name)
                    {
                        case "Name":
                            {
                                // Moves from the start tag to its text node.
                                reader.Read();
                                codeSnippet.Name = reader.Value;
                                reader.Read();
                                break;
                            }

                        case "Function":
                            {
                                reader.Read();
                                codeSnippet.Function = reader.Value;
                                reader.Read();
                                break;
                            }

                        case "Language":
                            {
                                reader.Read();
                                codeSnippet.Language = reader.Value;
                                reader.Read();
                                break;
                            }

                        case "Summary":
                            {
                                reader.Read();
                                codeSnippet.Summary = reader.Value;
                                reader.Read();
                                break;
                            }

                        case "Code":
                            {
                                reader.Read();
                                // Code is the only field converted on import; the others are
                                // stored exactly as read.
                                codeSnippet.Code = Utilities.MarkedUpCodeToStorableString(reader.Value);
                                reader.Read();
                                break;
                            }
                    }
                }
                while (!reader.Name.Contains("CodeSnippet"));

                // An existing name is overwritten by Update rather than stored twice; the exact
                // comparison in CheckNameExists decides which path is taken.
                if (!CheckNameExists(codeSnippet.Name))
                {
                    Insert(codeSnippet);
                }
                else
                {
                    Update(codeSnippet);
                }

                // A language new to the library is added too, so the rebuilt tree lists it.
                if (!LanguageController.CheckLanguageExists(codeSnippet.Language))
                {
                    LanguageController.Insert(codeSnippet.Language);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a snippet from the first row of the first table only, and returns null for a null
        /// set, no table or no rows. The != null tests never match DBNull, whose ToString gives an
        /// empty string, so a database null becomes an empty field.
        /// </summary>
        private static CodeSnippetProperty TransformCodeSnippet(DataSet codeDataSet)
        {
            if (codeDataSet == null || codeDataSet.Tables.Count == 0 || codeDataSet.Tables[0].Rows.Count == 0)
            {
                return null;
            }

            CodeSnippetProperty codeSnippet = new CodeSnippetProperty();
            codeSnippet.Name = codeDataSet.Tables[0].Rows[0]["Name"] != null ? codeDataSet.Tables[0].Rows[0]["Name"].ToString() : string.Empty;
            codeSnippet.Function = codeDataSet.Tables[0].Rows[0]["Function"] != null ? codeDataSet.Tables[0].Rows[0]["Function"].ToString() : string.Empty;
            codeSnippet.Language = codeDataSet.Tables[0].Rows[0]["Language"] != null ? codeDataSet.Tables[0].Rows[0]["Language"].ToString() : string.Empty;
            codeSnippet.Summary = codeDataSet.Tables[0].Rows[0]["Summary"] != null ? codeDataSet.Tables[0].Rows[0]["Summary"].ToString() : string.Empty;
            codeSnippet.Code = codeDataSet.Tables[0].Rows[0]["Code"] != null ? Utilities.StorableStringToMarkedUp(codeDataSet.Tables[0].Rows[0]["Code"].ToString()) : string.Empty;

            return codeSnippet;
        }

        #endregion
    }
}
