using System.Drawing;

namespace Home.ObjectEditor.Properties
{
    /// <summary>
    /// The program's images: blank placeholders, as the art is missing
    /// </summary>
    internal static class Resources
    {
        internal static readonly Bitmap Divider = new Bitmap(222, 4);

        internal static readonly Bitmap ThumbnailNotFound = new Bitmap(128, 128);

        internal static readonly Bitmap TemplateImage = new Bitmap(48, 48);

        internal static readonly Bitmap FeatureImage = new Bitmap(16, 16);
    }
}
