using System.IO;

namespace Home.Core
{
    public static class PathUtils
    {
        /// <summary>
        /// The full path, with no "." or ".." parts
        /// </summary>
        public static string SimplifyPath(string path)
        {
            return Path.GetFullPath(path);
        }
    }
}
