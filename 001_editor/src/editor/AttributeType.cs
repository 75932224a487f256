/*
 * Enumerates ten attribute categories, numbered 0 to 9 by default.
 */
namespace editor
{
    public enum AttributeType
    {
        Abilities, Accessories, Appearances, BasicSettings, Motion, Physique, PlayerName, Position, SkillCards, PlayingStyleCards
    }
}
