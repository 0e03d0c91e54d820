using System.Net;

namespace Solvaria.CodeLibrary.CommonFoundation
{
    /// <summary>
    /// Conversions between code as written and code as stored.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Turns code with markup characters into its stored form, with those characters as
        /// entities.
        /// </summary>
        /// <param name="markedUpCode">The code as written.</param>
        /// <returns>The stored form.</returns>
        public static string MarkedUpCodeToStorableString(string markedUpCode)
        {
            return WebUtility.HtmlEncode(markedUpCode);
        }

        /// <summary>
        /// Turns stored code back into the code as written.
        /// </summary>
        /// <param name="storableString">The stored form.</param>
        /// <returns>The code as written.</returns>
        public static string StorableStringToMarkedUp(string storableString)
        {
            return WebUtility.HtmlDecode(storableString);
        }
    }
}
