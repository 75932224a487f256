namespace editor.Data
{
    /// <summary>
    /// Kompletní výčet rocníků PESu
    /// </summary>
    public enum Edition
    {
        /// <summary>
        /// Values run 0 to 12 in declaration order. A new edition should continue at 13.
        /// </summary>
        PES2008 = 0, PES2009 = 1, PES2010 = 2, PES2011 = 3, PES2012 = 4, PES2013 = 5, PES2014 = 6, PES2015 = 7, PES2016 = 8, PES2017 = 9, PES2018 = 10, PES2019 = 11, PES2020 = 12
    }
}
