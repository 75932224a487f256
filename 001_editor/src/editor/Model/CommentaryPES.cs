namespace editor
{
    /// <summary>
    /// One line of cfg\commentary.cfg: the commentary value stored in a player record, its list
    /// index and the name called out.
    /// </summary>
    public class CommentaryPES
    {
        public int index;
        public int hodnota;
        public string jmeno;
    }
}
