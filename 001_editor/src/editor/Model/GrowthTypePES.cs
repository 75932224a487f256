using editor.Data;

namespace editor
{
    /// <summary>
    /// One line of cfg\growth_types.cfg: a growth value of the player record (its index) and the
    /// growth type it stands for.
    /// </summary>
    public class GrowthTypePES
    {
        public int index;
        public GrowthType hodnota;
    }
}
