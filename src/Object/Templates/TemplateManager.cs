using System.Linq;
using System.Xml.Linq;

namespace Home.Object.Templates
{
    /// <summary>
    /// The templates of Templates.xml, which ships in the program
    /// </summary>
    public static class TemplateManager
    {
        /// <summary>
        /// The root of Templates.xml, which holds the templates and the presets
        /// </summary>
        public static readonly XElement Data = XElement.Load(typeof(TemplateManager).Assembly.GetManifestResourceStream("Templates.xml"));

        /// <summary>
        /// The template of that name, or null where there is none
        /// </summary>
        public static Template GetTemplate(string name)
        {
            return Data.Elements("template")
                .Where(template => (string)template.Attribute("name") == name)
                .Select(template => new Template((string)template.Attribute("displayName"), (string)template.Attribute("description"),
                    template.Elements("feature").Select(feature => (string)feature.Attribute("description")).ToList()))
                .FirstOrDefault();
        }
    }
}
