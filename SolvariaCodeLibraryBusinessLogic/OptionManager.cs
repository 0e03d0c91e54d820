namespace Solvaria.CodeLibrary.BusinessLogic
{
  using System;
  using System.Net;
  using Solvaria.CodeLibrary.CommonFoundation;
  using Solvaria.CodeLibrary.DatabaseController;

  /// <summary>
  /// Static entry point for theme and registration settings. Input is checked here and storage is
  /// left to OptionController.
  /// </summary>
  public class OptionManager
  {
    #region Theme

    /// <summary>
    /// Saving theme.
    /// </summary>
    /// <param name="themeName">Name of theme.</param>
    public static void SaveTheme (string themeName)
    {
      try
      {
        // A theme name made only of whitespace is rejected like a null or empty one.
        if (string.IsNullOrEmpty(themeName) || string.IsNullOrEmpty(themeName.Trim()))
        {
          throw new ArgumentNullException ("Theme name is null.");
        }

        OptionController.SaveTheme (themeName);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// To fetch current theme.
    /// </summary>
    /// <returns>Theme's name.</returns>
    public static string GetCurrentTheme ()        
    {
      return OptionController.GetCurrentTheme();
    }

    #endregion

    #region Register

    /// <summary>
    /// Checks register or not.
    /// </summary>
    /// <returns>True - yes; False - no.</returns>
    public static bool CheckRegistered ()
    {  
      return OptionController.CheckRegistered ();
    }

    /// <summary>
    /// Collects register information and marks the application as registered.
    /// </summary>
    public static void SendRegister ()
    {
      // Information is collected before the registered flag is set. If collecting throws, for
      // example because host name resolution fails, SetRegistered is never reached and the
      // installation stays unregistered.
      CollectRegisterInformation ();

      OptionController.SetRegistered ();
    }

    /// <summary>
    /// Collecting personal hardware information.
    /// </summary>
    /// <returns>Register information.</returns>
    private static RegisterProperty CollectRegisterInformation ()
    {
      // Machine name, user name and local address come from the current process environment.
      return new RegisterProperty (System.Environment.MachineName,
                                   System.Environment.UserName,
                                   GetIPAddress ());
    }

    /// <summary>
    /// Get local IP.
    /// </summary>
    /// <returns>IP address.</returns>
    private static string GetIPAddress ()
    {
      // fallback IP in case no address was found
      const string DEFAULTIP = "127.0.0.1";

      // The machine's own name is resolved, and the first address in the returned list is used.
      // With several network adapters, the resolver decides which address comes first.
      IPHostEntry ipHostEntry = Dns.Resolve (System.Environment.MachineName);
      if (ipHostEntry.AddressList.Length > 0)
      {
        return ipHostEntry.AddressList [0].ToString ();
      }
      else
      {
        // The loopback address is returned when resolution yields no addresses, so the caller
        // always gets a non-empty string.
        return DEFAULTIP;
      }
    }

    #endregion
  }
}
