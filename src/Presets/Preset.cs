using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Home.Object;
using Home.Object.Templates;

namespace Home.ObjectEditor.Presets
{
    /// <summary>
    /// A starting point of the New Object Wizard: a template and the properties that customise it
    /// </summary>
    public class Preset
    {
        public Preset(Template presetTemplate, List<string> propertyNames)
        {
            PresetTemplate = presetTemplate;
            m_propertyNames = propertyNames;
        }

        public Template PresetTemplate { get; private set; }

        /// <summary>
        /// The presets of Templates.xml by category
        /// </summary>
        public static Dictionary<String, IEnumerable<Preset>> GetPresets()
        {
            return TemplateManager.Data.Elements("preset")
                .GroupBy(preset => (string)preset.Attribute("category"))
                .ToDictionary(category => category.Key, category => category.Select(preset => new Preset(
                    TemplateManager.GetTemplate((string)preset.Attribute("template")),
                    preset.Elements("property").Select(property => (string)property.Attribute("name")).ToList())).ToList().AsEnumerable());
        }

        /// <summary>
        /// The preset's properties, each customising the given data
        /// </summary>
        public List<PresetProperty> CreateProperties(ObjectData objectData)
        {
            return m_propertyNames.Select(name => CreateProperty(name, objectData)).ToList();
        }

        static PresetProperty CreateProperty(string name, ObjectData objectData)
        {
            switch (name)
            {
                case "MiniGameType":
                    return new MiniGameTypeProperty(objectData);
                default:
                    throw new ArgumentException("Unknown preset property '" + name + "'");
            }
        }

        readonly List<string> m_propertyNames;
    }
}
