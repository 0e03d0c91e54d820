using System;
using System.Collections.ObjectModel;
using System.IO;
using Solvaria.CodeLibrary.BusinessLogic;
using Solvaria.CodeLibrary.CommonFoundation;
using Xunit;

namespace Solvaria.CodeLibrary.Tests
{
    /// <summary>
    /// The snippet jobs through CodeSnippetManager, as the main form calls it.
    /// </summary>
    public class CodeSnippetManagerTests : DatabaseTest
    {
        /// <summary>
        /// Save inserts a new name and updates an existing one; View reads it back.
        /// </summary>
        [Fact]
        public void SaveInsertsThenUpdatesAndQueryReadsBack()
        {
            Assert.False(CodeSnippetManager.CheckNameExists("Hello"));
            CodeSnippetManager.Insert(new CodeSnippetProperty("Hello", "Prints", "CSharp", "Sum", "Console.WriteLine(\"a<b\");"));
            Assert.True(CodeSnippetManager.CheckNameExists("Hello"));
            AssertSnippet("Hello", "Prints", "CSharp", "Sum", "Console.WriteLine(\"a<b\");", CodeSnippetManager.Query("Hello"));

            CodeSnippetManager.Update(new CodeSnippetProperty("Hello", "Greets", "C", string.Empty, "puts(\"hi\");"));
            AssertSnippet("Hello", "Greets", "C", string.Empty, "puts(\"hi\");", CodeSnippetManager.Query("Hello"));
            Assert.Single(CodeSnippetManager.GetCodeSnippetArrayList("C"));
            Assert.Null(CodeSnippetManager.GetCodeSnippetArrayList("CSharp"));
        }

        /// <summary>
        /// Delete removes a checked name, and every snippet of a checked language.
        /// </summary>
        [Fact]
        public void DeleteByNameAndByLanguage()
        {
            CodeSnippetManager.Insert(new CodeSnippetProperty("One", "f", "CSharp", "s", "1"));
            CodeSnippetManager.Insert(new CodeSnippetProperty("Two", "f", "CSharp", "s", "2"));
            CodeSnippetManager.Insert(new CodeSnippetProperty("Three", "f", "SQL", "s", "3"));

            CodeSnippetManager.DeleteByName("One");
            Assert.False(CodeSnippetManager.CheckNameExists("One"));
            Assert.True(CodeSnippetManager.CheckNameExists("Two"));

            CodeSnippetManager.DeleteByLanguage("CSharp");
            Assert.Null(CodeSnippetManager.GetCodeSnippetArrayList("CSharp"));
            Assert.True(CodeSnippetManager.CheckNameExists("Three"));
        }

        /// <summary>
        /// Export writes the checked snippets; import inserts new names, updates existing ones, adds
        /// new languages and gives the code back as written, markup included.
        /// </summary>
        [Fact]
        public void ExportThenImportGivesSnippetsBackWhole()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            CodeSnippetManager.Insert(new CodeSnippetProperty("Generic", "List", "CSharp", "Sum", "var a = new List<int>(); if (x && y) s = \"q\" + 'c';"));
            CodeSnippetManager.Insert(new CodeSnippetProperty("Select", "Query", "SQL", "All", "Select * From T;"));
            CodeSnippetManager.ExportCodeSnippet(new Collection<string> { "Generic", "Select" }, file);

            CodeSnippetManager.DeleteByName("Generic");
            CodeSnippetManager.Update(new CodeSnippetProperty("Select", "Changed", "SQL", "All", "Select 1;"));
            Assert.Equal(2, CodeSnippetManager.ImportCodeSnippet(file));
            File.Delete(file);
            Assert.True(LanguageManager.CheckLanguageExists("SQL"));

            AssertSnippet("Generic", "List", "CSharp", "Sum", "var a = new List<int>(); if (x && y) s = \"q\" + 'c';", CodeSnippetManager.Query("Generic"));
            AssertSnippet("Select", "Query", "SQL", "All", "Select * From T;", CodeSnippetManager.Query("Select"));
        }

        /// <summary>
        /// A snippet without a summary is exported as an empty element; import gives it and the
        /// snippet after it back whole.
        /// </summary>
        [Fact]
        public void ImportKeepsSnippetsAfterAnEmptySummary()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            CodeSnippetManager.Insert(new CodeSnippetProperty("First", "f", "C", string.Empty, "a();"));
            CodeSnippetManager.Insert(new CodeSnippetProperty("Second", "g", "C", "s", "b();"));
            CodeSnippetManager.ExportCodeSnippet(new Collection<string> { "First", "Second" }, file);
            CodeSnippetManager.DeleteByLanguage("C");

            Assert.Equal(2, CodeSnippetManager.ImportCodeSnippet(file));
            File.Delete(file);
            AssertSnippet("First", "f", "C", string.Empty, "a();", CodeSnippetManager.Query("First"));
            AssertSnippet("Second", "g", "C", "s", "b();", CodeSnippetManager.Query("Second"));
        }

        /// <summary>
        /// Blank names and languages, a missing import file, an empty export list and the update of
        /// a missing name are refused.
        /// </summary>
        [Fact]
        public void RulesRefuseBadInput()
        {
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.Insert(null));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.CheckNameExists("  "));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.Query(" "));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.DeleteByName(string.Empty));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.DeleteByLanguage(null));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.GetCodeSnippetArrayList(" "));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.ImportCodeSnippet(Path.Combine(Path.GetTempPath(), "missing.xml")));
            Assert.Throws<ArgumentNullException>(() => CodeSnippetManager.ExportCodeSnippet(new Collection<string>(), "out.xml"));
            Assert.Throws<InvalidOperationException>(() => CodeSnippetManager.Update(new CodeSnippetProperty("Missing", "f", "C", "s", "c")));
        }

        private static void AssertSnippet(string name, string function, string language, string summary, string code, CodeSnippetProperty snippet)
        {
            Assert.Equal(new[] { name, function, language, summary, code }, new[] { snippet.Name, snippet.Function, snippet.Language, snippet.Summary, snippet.Code });
        }
    }
}
