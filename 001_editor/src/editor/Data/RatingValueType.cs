/*
 * Ratings E to A take the values 1 to 5, so zero matches no member.
 */
namespace editor.Data
{
    public enum RatingValueType
    {
        E = 0x1,
        D,
        C,
        B,
        A
    }
}
