namespace Solvaria.CodeLibrary.BusinessLogic
{
  using System;
  using System.Data;

  using Solvaria.CodeLibrary.DatabaseController;

  /// <summary>
  /// Static entry point for language operations. Names are checked here before the call is passed
  /// to LanguageController.
  /// </summary>
  public class LanguageManager
  {
    /// <summary>
    /// Inserts language.
    /// </summary>
    /// <param name="language">Language</param>
    public static void Insert (string language)
    {
      try
      {
        // Whitespace-only language names are rejected, so "   " cannot be stored as a language.
        if (string.IsNullOrEmpty (language) || string.IsNullOrEmpty (language.Trim()))
        {
          throw new ArgumentNullException ("Language is null.");
        }

        LanguageController.Insert (language);
      }
      catch
      {
        throw;
      }        
    }

    /// <summary>
    /// Deletes language.
    /// </summary>
    /// <param name="language">language</param>
    public static void Delete(string language)
    {
      try
      {
        // The same whitespace rule as Insert applies, so a blank name never reaches the delete
        // call.
        if (string.IsNullOrEmpty(language) || string.IsNullOrEmpty(language.Trim()))
        {
          throw new ArgumentNullException("Language is null.");
        }

        LanguageController.Delete(language);
      }
      catch
      {
        throw;
      } 
    }

    /// <summary>
    /// Fetching all data about all languages.
    /// </summary>
    /// <returns>Dataset of all languages.</returns>
    public static DataSet GetAllLanguages ()
    {
      // There is no argument to check, so the controller's DataSet is returned as it comes.
      return LanguageController.GetAllLanguages ();
    }

    /// <summary>
    /// Check language exists or not.
    /// </summary>
    /// <param name="languageName">Language name</param>
    /// <returns>True: exists ; False: no exist.</returns>
    public static bool CheckLanguageExists (string languageName)
    {
      try
      {
        // Blank names throw instead of returning false, so callers must check for blanks before
        // asking whether a language exists.
        if (string.IsNullOrEmpty(languageName) || string.IsNullOrEmpty(languageName.Trim()))
        {
          throw new ArgumentNullException ("Language name is null.");
        }

        return LanguageController.CheckLanguageExists (languageName);
      }
      catch
      {
        throw;
      }                
    }
  }
}
