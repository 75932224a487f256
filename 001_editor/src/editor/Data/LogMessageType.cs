namespace editor.Data
{
    /// <summary>
    /// Typ řádek v logu
    /// </summary>
    public enum LogMessageType
    {
        /// <summary>
        /// standardní informace 
        /// </summary>
        INFO,

        /// <summary>
        /// Varování pro výpadek běhu provedení
        /// </summary>
        WARN,

        /// <summary>
        /// Chybový stav v logu pro ukončení běhu
        /// </summary>
        ERROR,

        /// <summary>
        /// Debag informace pro provedení výstupu. Je podmíněna parametrem Debug
        /// </summary>
        DEBUG,

        /// <summary>
        /// Neopravitelná chyba pro ukočení běhu programu
        /// </summary>
        FATAL,

        /// <summary>
        /// Statistický údaj o běhu
        /// </summary>
        STATS
    }
}
