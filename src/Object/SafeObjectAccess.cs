using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Home.Object
{
    public static class SafeObjectAccess
    {
        /// <summary>
        /// The object's "thumbnail" resource as an image, or ThumbnailNotFound where it has none or
        /// the file can't be read
        /// </summary>
        public static Image GetSmallThumbnail(IObjectDef objectDef)
        {
            var thumbnail = objectDef.GetResources("thumbnail").FirstOrDefault() as ObjectLocalResource;
            if (thumbnail == null)
            {
                return ObjectManager.ThumbnailNotFound;
            }

            try
            {
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(thumbnail.FullFilePath)));
            }
            catch (Exception)
            {
                return ObjectManager.ThumbnailNotFound;
            }
        }
    }
}
