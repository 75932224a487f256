/*
 * Target platform, either PC (0, the default) or XBOX (1).
 */
namespace editor.Data
{
    public enum PlatformType
    {
        PC, XBOX
    }
}
