/*
 * Option file kinds OF1 and OF2, with Other for anything else.
 */
namespace editor.Data
{
    public enum OptionFileType
    {
        OF1, OF2, Other
    }
}
