using System.Drawing;

namespace BrireLio.Properties
{
    /// <summary>
    /// The button images. The art is missing: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Save { get { return new Bitmap(16, 16); } }
        internal static Bitmap Saves { get { return new Bitmap(16, 16); } }
        internal static Bitmap WispRefresh { get { return new Bitmap(16, 16); } }
        internal static Bitmap Annotate_Disabled { get { return new Bitmap(16, 16); } }
    }
}
