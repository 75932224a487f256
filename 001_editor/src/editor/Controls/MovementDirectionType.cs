/*
 * Ten movement directions, including expand, collapse and per-axis increase or decrease steps.
 */
namespace editor.Controls
{
    public enum MovementDirectionType
    {
        Up, Down, Left, Right, Expand, Collapse, IncreaseVertical, DecreaseVertical, IncreaseHorizontal, DecreaseHorizontal
    }
}
