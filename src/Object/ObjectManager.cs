/*
 * Loads each sub-folder of the objects folder that holds object.xml into one list, and creates new
 * objects in new sub-folders named by their UUID. Instance is set from outside and read by the
 * rest of the editor; Save rewrites every object's file.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using Home.Core;

namespace Home.Object
{
    /// <summary>
    /// The objects of the objects folder, one sub-folder each
    /// </summary>
    public class ObjectManager
    {
        public ObjectManager(string objectsFolder)
        {
            m_objectsFolder = objectsFolder;
            // Creates the folder if it is absent, so a new objects folder starts empty.
            Directory.CreateDirectory(objectsFolder);
            // Sorting the paths gives the list a fixed order by folder name.
            foreach (string folder in Directory.GetDirectories(objectsFolder).OrderBy(folder => folder))
            {
                if (File.Exists(Path.Combine(folder, ObjectDef.FileName)))
                {
                    m_objects.Add(ObjectDef.Load(folder));
                }
            }
        }

        public static ObjectManager Instance { get; set; }

        public static Image ThumbnailNotFound
        {
            get { return Home.ObjectEditor.Properties.Resources.ThumbnailNotFound; }
        }

        public IEnumerable<IObjectDef> Objects
        {
            get { return m_objects; }
        }

        public IObjectDef GetObject(Uuid uuid)
        {
            // Compares by GUID value, so a separately parsed Uuid of the same object finds it; the
            // result is null when no object matches.
            return m_objects.FirstOrDefault(objectDef => objectDef.Uuid.Equals(uuid));
        }

        public void Save()
        {
            m_objects.ForEach(objectDef => objectDef.Save());
        }

        /// <summary>
        /// Creates and saves a new object from the data: a new UUID, its en-GB name and description
        /// those of its template
        /// </summary>
        public IObjectDef CreateObject(ObjectData objectData)
        {
            Uuid uuid = Uuid.NewUuid();
            var objectDef = new ObjectDef(Path.Combine(m_objectsFolder, uuid.ToString()), uuid);
            objectDef.Odc.Languages["en-GB"] = new OdcData(objectData.ObjectTemplate.DisplayName, objectData.ObjectTemplate.Description);
            // Written to disk at once.
            objectDef.Save();
            m_objects.Add(objectDef);
            return objectDef;
        }

        readonly string m_objectsFolder;
        readonly List<ObjectDef> m_objects = new List<ObjectDef>();
    }
}
