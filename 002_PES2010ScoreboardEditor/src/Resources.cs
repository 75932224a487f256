// Stand-in for the lost resource file: the help picture ABCD (where points A-D lie) is a blank placeholder image.
namespace PES2010_ScoreboardEditor.My.Resources
{
    internal class Resources
    {
        internal static global::System.Drawing.Bitmap ABCD => new global::System.Drawing.Bitmap(328, 197);
    }
}
