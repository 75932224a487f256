/*
 * Three defending arrow states, with None as the last value (2).
 */
namespace editor.Controls
{
    public enum DefendingArrowType
    {
        High, Low, None
    }
}
