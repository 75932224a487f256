/*
 * Marks the assembly with a string that the constructor discards.
 */
namespace App.Players
{
    public class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
