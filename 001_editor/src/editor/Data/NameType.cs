/*
 * Five name formatting modes; FirstUp is 0 and so the default.
 */
namespace editor.Data
{
    public enum NameType
    {
        FirstUp, ToUpper, ToLower, NoChanges, Special
    }
}
