using System;
using System.Data;
using System.Linq;
using Solvaria.CodeLibrary.BusinessLogic;
using Xunit;

namespace Solvaria.CodeLibrary.Tests
{
    /// <summary>
    /// The language, theme and register jobs through LanguageManager and OptionManager.
    /// </summary>
    public class LanguageAndOptionManagerTests : DatabaseTest
    {
        /// <summary>
        /// Languages are added, found, listed in the order added, and deleted.
        /// </summary>
        [Fact]
        public void LanguagesAreAddedListedInOrderAndDeleted()
        {
            LanguageManager.Insert("SQL");
            LanguageManager.Insert("CSharp");
            LanguageManager.Insert("C");
            Assert.True(LanguageManager.CheckLanguageExists("CSharp"));
            Assert.False(LanguageManager.CheckLanguageExists("csharp"));
            Assert.Equal(new[] { "SQL", "CSharp", "C" }, Languages());

            LanguageManager.Delete("CSharp");
            Assert.Equal(new[] { "SQL", "C" }, Languages());
        }

        /// <summary>
        /// A picked theme is saved and read back at the next start.
        /// </summary>
        [Fact]
        public void ThemeIsSavedAndReadBack()
        {
            Assert.Equal(string.Empty, OptionManager.GetCurrentTheme());
            OptionManager.SaveTheme("Lilian");
            Assert.Equal("Lilian", OptionManager.GetCurrentTheme());
        }

        /// <summary>
        /// A copy is unregistered until SendRegister marks it.
        /// </summary>
        [Fact]
        public void RegisterMarksTheCopyRegistered()
        {
            Assert.False(OptionManager.CheckRegistered());
            OptionManager.SendRegister();
            Assert.True(OptionManager.CheckRegistered());
        }

        /// <summary>
        /// Blank languages and theme names are refused.
        /// </summary>
        [Fact]
        public void RulesRefuseBlankNames()
        {
            Assert.Throws<ArgumentNullException>(() => LanguageManager.Insert("   "));
            Assert.Throws<ArgumentNullException>(() => LanguageManager.Delete(string.Empty));
            Assert.Throws<ArgumentNullException>(() => LanguageManager.CheckLanguageExists(" "));
            Assert.Throws<ArgumentNullException>(() => OptionManager.SaveTheme(" "));
        }

        private static string[] Languages()
        {
            return LanguageManager.GetAllLanguages().Tables[0].Rows.Cast<DataRow>().Select(row => row["Language"].ToString()).ToArray();
        }
    }
}
