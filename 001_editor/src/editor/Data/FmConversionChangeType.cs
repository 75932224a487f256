namespace editor.Data
{
    /// <summary>
    /// Primární vlastnosti, které lze konvertovat z PES hry do FM hry; typ vlastností u FM hry evidovaný pro celou databázi s uvedenou pouze kategorií hráče
    /// </summary>
    public enum FmConversionChangeType
    {
        /// <summary>
        /// Members number from zero in the listed order. Reordering them changes the stored values.
        /// </summary>
        Names, Age, Nationality, HeightAndWeight, Abilities, CardsS, CardsP, RegisteredPosition
    }
}
