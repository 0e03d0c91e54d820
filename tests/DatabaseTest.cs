using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solvaria.CodeLibrary.Tests
{
    /// <summary>
    /// Gives each test a fresh CodeLibrary.db, made from the shipped schema, where the program
    /// looks for it.
    /// </summary>
    public abstract class DatabaseTest
    {
        /// <summary>
        /// Replaces the database with an empty one.
        /// </summary>
        protected DatabaseTest()
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(Path.Combine(directory, "CodeLibrary.db"));
            ProcessStartInfo sqlite = new ProcessStartInfo("sqlite3", "CodeLibrary.db \".read CodeLibrary.sql\"");
            sqlite.WorkingDirectory = directory;
            sqlite.UseShellExecute = false;
            using (Process process = Process.Start(sqlite))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
