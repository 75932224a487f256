using editor.Data;

namespace editor
{
    /// <summary>
    /// A league or cup of cfg\league.cfg, the name shown now and its record in the option file.
    /// </summary>
    public class LeaguePES
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DefaultName { get; set; }
        public string RealName { get; set; }
        public LeagueType Type { get; set; }
        public byte[] ByteData { get; set; } = new byte[Hodnoty._velikostLIGA];

        public void ToRealName()
        {
            Name = RealName;
        }

        public void ToDefaultName()
        {
            Name = DefaultName;
        }
    }
}
