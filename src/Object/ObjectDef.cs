/*
 * Keeps an object's UUID, its name and description per culture and its resources in memory. Load
 * reads them from object.xml in the object's folder and Save writes them back. Both use one
 * layout: a uuid attribute on the root, a language element per culture, and a resource element per
 * type and file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Home.Core;

namespace Home.Object
{
    /// <summary>
    /// An object stored as a folder holding object.xml: its UUID, its name and description per
    /// culture and its resources, each a type and a file path relative to the folder.
    /// </summary>
    public class ObjectDef : IObjectDef
    {
        public const string FileName = "object.xml";

        public ObjectDef(string folder, Uuid uuid)
        {
            m_folder = folder;
            Uuid = uuid;
            Odc = new Odc();
        }

        public Uuid Uuid { get; private set; }

        public Odc Odc { get; private set; }

        public List<ObjectResource> GetResources(string type)
        {
            // Filters by exact, case-sensitive type and returns a new list, so changes to it don't
            // alter the object.
            return m_resources.Where(resource => resource.Type == type).ToList<ObjectResource>();
        }

        public static ObjectDef Load(string folder)
        {
            XElement root = XElement.Load(Path.Combine(folder, FileName));
            var objectDef = new ObjectDef(folder, new Uuid((string)root.Attribute("uuid")));
            foreach (XElement language in root.Elements("language"))
            {
                // A culture listed twice keeps its last entry; a missing name or description
                // element gives null.
                objectDef.Odc.Languages[(string)language.Attribute("culture")] = new OdcData((string)language.Element("name"), (string)language.Element("description"));
            }
            foreach (XElement resource in root.Elements("resource"))
            {
                // The file is kept as written; FullFilePath resolves a relative one against this
                // folder.
                objectDef.m_resources.Add(new ObjectLocalResource((string)resource.Attribute("type"), (string)resource.Attribute("file"), folder));
            }
            return objectDef;
        }

        public void Save()
        {
            // Creates the folder first, so a new object saves before its folder exists.
            Directory.CreateDirectory(m_folder);
            new XElement("object",
                new XAttribute("uuid", Uuid),
                Odc.Languages.Select(language => new XElement("language",
                    new XAttribute("culture", language.Key),
                    new XElement("name", language.Value.Name),
                    new XElement("description", language.Value.Description))),
                m_resources.Select(resource => new XElement("resource",
                    new XAttribute("type", resource.Type),
                    new XAttribute("file", resource.File)))
            ).Save(Path.Combine(m_folder, FileName));
        }

        readonly string m_folder;
        readonly List<ObjectLocalResource> m_resources = new List<ObjectLocalResource>();
    }
}
