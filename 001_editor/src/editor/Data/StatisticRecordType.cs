namespace editor.Data
{
    /// <summary>
    /// Evidence typů záznamů v statistickém okně
    /// </summary>
    public enum StatisticRecordType
    {
        /// <summary>
        /// Explicit values 0, 1 and 2. nothing is also the highest value.
        /// </summary>
        STARTDATE = 0,
        ENDDATE = 1,
        nothing = 2
    }
}
