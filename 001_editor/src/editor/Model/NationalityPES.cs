namespace editor
{
    /// <summary>
    /// One line of cfg\nationality.cfg: the value stored in the option file, the country name,
    /// its index in the nationality list, the nationality label and the forum abbreviation.
    /// </summary>
    public class NationalityPES
    {
        public int hodnota;
        public string nazevStatu;
        public int index;
        public string narodnost;
        public string zkratkaPsdForum;
    }
}
