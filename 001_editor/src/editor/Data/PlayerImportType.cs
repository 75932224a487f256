namespace editor.Data
{
    /// <summary>
    /// Typ importu hráčů z hráčů i z každé hry
    /// </summary>
    public enum PlayerImportType
    {
        /// <summary>
        /// Members number from zero. Of2Vse is the default, and reordering shifts every value.
        /// </summary>
        Of2Vse, Of2VzhledBezAtributu, Of2AtributyBezVzhledu, Of2AtributyBezVzhleduAJmena,
        CsvVse, CsvBezJmen, PES2011DoPES2012Vse, PES2011DoPES2013Vse, PES2012DoPES2013Vse, None
    }
}
