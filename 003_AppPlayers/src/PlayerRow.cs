namespace App.Players
{
    /// <summary>
    /// One row of the player, club and attribute lists: an id and the name shown for it.
    /// </summary>
    public sealed class PlayerRow
    {
        public PlayerRow(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public static int CompareByName(PlayerRow c, PlayerRow d)
        {
            return string.Compare(c.Name, d.Name);
        }

        public static int CompareByAttr(PlayerRow c, PlayerRow d)
        {
            return c.Id.CompareTo(d.Id);
        }
    }
}
