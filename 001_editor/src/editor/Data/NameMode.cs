namespace editor.Data
{
    /// <summary>
    /// Starý systém na jména.
    /// </summary>
    public enum NameMode
    {
        /// <summary>
        /// Real is 0 and the default. Default is 1.
        /// </summary>
        Real, Default
    }
}
