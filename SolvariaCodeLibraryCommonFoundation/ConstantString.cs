using System;
using System.IO;

namespace Solvaria.CodeLibrary.CommonFoundation
{
    /// <summary>
    /// Constant strings shared by all parts.
    /// </summary>
    public class ConstantString
    {
        /// <summary>
        /// The ODBC connection string of CodeLibrary.db, the SQLite database in the program's
        /// base directory.
        /// </summary>
        public static readonly string ConnectionString = "Driver=SQLite3;Database="
            + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeLibrary.db") + ";";
    }
}
