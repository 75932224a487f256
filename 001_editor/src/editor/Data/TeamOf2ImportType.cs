/*
 * Five team import choices; Vse is 0 and so the default value.
 */
namespace editor.Data
{
    public enum TeamOf2ImportType
    {
        Vse, VseBezBajtu, JenHraci, JenFormace, JenBajty
    }
}
