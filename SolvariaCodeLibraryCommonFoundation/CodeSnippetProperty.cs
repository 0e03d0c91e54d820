namespace Solvaria.CodeLibrary.CommonFoundation
{
    /// <summary>
    /// A code snippet as it is stored in T_Code.
    /// </summary>
    public class CodeSnippetProperty
    {
        /// <summary>
        /// Creates an empty code snippet.
        /// </summary>
        public CodeSnippetProperty()
        {
        }

        /// <summary>
        /// Creates a code snippet with all its fields.
        /// </summary>
        /// <param name="name">The name, which is the key of the snippet.</param>
        /// <param name="function">What the code does.</param>
        /// <param name="language">The language of the code.</param>
        /// <param name="summary">The summary.</param>
        /// <param name="code">The code itself.</param>
        public CodeSnippetProperty(string name, string function, string language, string summary, string code)
        {
            Name = name;
            Function = function;
            Language = language;
            Summary = summary;
            Code = code;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the function.
        /// </summary>
        public string Function { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the summary.
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        public string Code { get; set; }
    }
}
