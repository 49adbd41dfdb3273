namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Underlying integers follow declaration order, so inserting a format shifts the values of
    /// those after it.
    /// </summary>
    public enum TypGenerowanegoPliku
    {
        /// <summary>
        /// Plik typu PDF
        /// </summary>
        PDF,

        /// <summary>
        /// Plik typu DOC
        /// </summary>
        DOC,

        /// <summary>
        /// Plik typu RTF
        /// </summary>
        RTF,

        /// <summary>
        /// Plik typu XLS
        /// </summary>
        XLS,

        /// <summary>
        /// Plik typu HTML
        /// </summary>
        HTML,
    }
}
