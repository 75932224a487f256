namespace editor
{
    /// <summary>
    /// One line of cfg\flags.cfg: the flag's index, the value stored in the option file and the
    /// team that uses it by default.
    /// </summary>
    public class FlagPES
    {
        public int id;
        public ushort value;
        public string defaultTym;
    }
}
