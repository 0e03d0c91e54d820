namespace Solvaria.CodeLibrary.BusinessLogic
{
  using System;
  using System.Collections.ObjectModel;
  using Solvaria.CodeLibrary.CommonFoundation;
  using Solvaria.CodeLibrary.DatabaseController;

  /// <summary>
  /// Static entry point for snippet operations. Each method checks its arguments and then passes
  /// the call to CodeSnippetController. The bare rethrow keeps the original stack trace, so callers
  /// see data-layer exceptions unchanged.
  /// </summary>
  public class CodeSnippetManager
  {
    /// <summary>
    /// Inserts code snippet into database.
    /// </summary>
    /// <param name="codeSnippet">New code snippet.</param>
    public static void Insert (CodeSnippetProperty codeSnippet)
    {
      try
      {
        if (codeSnippet == null)
        {
          throw new ArgumentNullException ("Code snippet is null.");
        }

        CodeSnippetController.Insert (codeSnippet);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Checks whether the name exists in database.
    /// </summary>
    /// <param name="name">Name of code snippet.</param>
    /// <returns>True: exists; False: not exist.</returns>
    public static bool CheckNameExists (string name)
    {
      try
      {
        // A name made only of whitespace is rejected like a null or empty one. For example, "  "
        // trims to "" and throws before any lookup runs.
        if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(name.Trim()))
        {
          throw new ArgumentNullException ("Name is null.");
        }

        return CodeSnippetController.CheckNameExists (name);
      }
      catch
      {
        throw;
      }        
    }

    /// <summary>
    /// Deletes code snippet from database.
    /// </summary>
    /// <param name="name">Name of code snippet.</param>
    public static void DeleteByName (string name)
    {
      try
      {
        // Only null or empty is rejected here. A whitespace-only name still reaches the
        // controller, unlike in CheckNameExists and Query.
        if (string.IsNullOrEmpty (name))
        {
          throw new ArgumentNullException ("Name is null.");
        }

        CodeSnippetController.DeleteByName (name);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Deletes code snippet from database.
    /// </summary>
    /// <param name="language">Language of code snippet.</param>
    public static void DeleteByLanguage(string language)
    {
      try
      {
        // As with DeleteByName, only null or empty is rejected. A language made of spaces is
        // passed on to the controller.
        if (string.IsNullOrEmpty(language))
        {
          throw new ArgumentNullException("Language is null.");
        }

        CodeSnippetController.DeleteByLanguage(language);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Updates code snippet in database.
    /// </summary>
    /// <param name="codeSnippet">Code snippet to update.</param>
    public static void Update (CodeSnippetProperty codeSnippet)
    {
      try
      {
        // Only the reference is checked. The snippet's fields go to the controller without any
        // checks here.
        if (codeSnippet == null)
        {
          throw new ArgumentNullException ("Code snippet is null.");
        }
        
        CodeSnippetController.Update (codeSnippet);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Finding code snippet from database by name. 
    /// </summary>
    /// <param name="name">Name of code snippet.</param>
    /// <returns>Code snippet.</returns>
    public static CodeSnippetProperty Query (string name)
    {
      try
      {
        // Whitespace-only names are rejected before the controller is asked for the snippet.
        if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(name.Trim()))
        {
          throw new ArgumentNullException ("Name is null.");
        }

        return CodeSnippetController.GetCodeSnippet(name);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Fetching the list of code snippets which belong to particular language.
    /// </summary>
    /// <param name="language">Language under which retieves code snippets.</param>
    /// <returns>Code snippets.</returns>
    public static Collection<CodeSnippetProperty> GetCodeSnippetArrayList (string language)
    {
      try
      {
        // Whitespace-only language names are rejected before the snippets are fetched.
        if (string.IsNullOrEmpty(language) || string.IsNullOrEmpty(language.Trim()))
        {
          throw new ArgumentNullException ("Language is null.");
        }

        return CodeSnippetController.GetCodeSnippets (language);
      }
      catch
      {
        throw;
      }        
    }

    /// <summary>
    /// Imports code snippet.
    /// </summary>
    /// <param name="importedFilePath">Path of the imported file.</param>
    public static int ImportCodeSnippet (string importedFilePath)
    {
      try
      {
        // A path to a file that does not exist throws the same exception as a missing path. The
        // controller is therefore only given paths that existed at the time of this check. The
        // returned count comes straight from the controller.
        if (string.IsNullOrEmpty (importedFilePath) || !System.IO.File.Exists(importedFilePath))
        {
          throw new ArgumentNullException ("Xml document is null.");
        }

        return CodeSnippetController.ImportCodeSnippet (importedFilePath);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Exports code snippet.
    /// </summary>
    /// <param name="codeSnippetNames">Code snippets.</param>
    /// <param name="exportPath">Path where code snippet was exported to.</param>
    public static void ExportCodeSnippet (Collection<string> codeSnippetNames, string exportPath)
    {
      try
      {
        // An empty selection is treated like a null one, so at least one name must be given.
        // exportPath is passed on without being checked.
        if (codeSnippetNames == null || codeSnippetNames.Count == 0)
        {
          throw new ArgumentNullException ("You didn't select any code snippet.");
        }

        CodeSnippetController.ExportCodeSnippet (codeSnippetNames, exportPath);
      }
      catch
      {
        throw;
      }
    }
  }
}
