using System.IO;

namespace Home.Object
{
    /// <summary>
    /// A resource of an object, of a type such as "lua" or "thumbnail"
    /// </summary>
    public class ObjectResource
    {
        public ObjectResource(string type)
        {
            Type = type;
        }

        public string Type { get; private set; }
    }

    //===============================================================================
    /// <summary>
    /// A resource held in a file, its path relative to the object's folder or absolute
    /// </summary>
    public class ObjectLocalResource : ObjectResource
    {
        public ObjectLocalResource(string type, string file, string objectFolder)
            : base(type)
        {
            File = file;
            m_objectFolder = objectFolder;
        }

        public string File { get; set; }

        public string FullFilePath
        {
            get { return Path.Combine(m_objectFolder, File); }
        }

        readonly string m_objectFolder;
    }
}
