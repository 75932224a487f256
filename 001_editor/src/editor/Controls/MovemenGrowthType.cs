/*
 * Two growth modes: Linear is 0 and Geometric is 1.
 */
namespace editor.Controls
{
    public enum MovemenGrowthType
    {
       Linear, Geometric
    }
}
