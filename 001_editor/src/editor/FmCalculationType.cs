namespace editor
{
    /// <summary>
    /// Definuje typ výpočtu specializační procenta na hráče.
    /// </summary>
    public enum FmCalculationType
    {
        /// <summary>
        /// Kombinace metod ObecnaNastaveni a KeepOnly - plně proveden
        /// </summary>
        Complete,

        /// <summary>
        /// Konverze provedena ale pouze pro záchovávaní nastavení + zachování pozic hráČe
        /// </summary>
        KeepGeneralSettingsAndPositions,

        /// <summary>
        /// Pouze je spočítán soupis PSHW pouze pro tisk
        /// </summary>
        PrintScreenOfPlayerFM,

        /// <summary>
        /// Provede se konverze ke generovaného hráče FM
        /// </summary>
        GeneratedPlayerFM,

        /// <summary>
        /// Povede se konverze ke aktuálního hráče FM při změně hodnot
        /// </summary>
        MainFormUpdate,

        /// <summary>
        /// Povede se konverze ke aktuálního hráče FM při změně hodnot včetně jména na první pozici
        /// </summary>
        MainFormUpdateAndAppendFirstName,

        /// <summary>
        /// Povede se konverze ke aktuálního hráče FM při načtení (nový hráč) hráče
        /// </summary>
        MainFormCreate,

        /// <summary>
        /// Povede se konverze ke aktuálního hráče FM při načtení (nový hráč) hráče a iclude jména
        /// </summary>
        MainFormCreateAndAppendFirstName
    }
}
