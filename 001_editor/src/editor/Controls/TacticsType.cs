/*
 * Six tactic kinds; Standard is 0 and so the default value.
 */
namespace editor.Controls
{
    public enum TacticsType
    {
        Standard, LongBall, QuickCounter, PossessionGame, AllOutDefence, AllOutAttack
    }
}
