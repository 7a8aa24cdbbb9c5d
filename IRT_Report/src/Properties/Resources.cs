// Placeholder for the missing art: the wait animation is not in the tree, so a blank image
// stands in for it.
namespace GarbeRia.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap lg_sandglass_time_loading_gif => new System.Drawing.Bitmap(16, 16);
    }
}
