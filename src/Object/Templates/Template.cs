using System.Collections.Generic;
using System.Drawing;

namespace Home.Object.Templates
{
    /// <summary>
    /// What a new object is made from, as Templates.xml holds it
    /// </summary>
    public class Template
    {
        public Template(string displayName, string description, List<string> features)
        {
            DisplayName = displayName;
            Description = description;
            Features = features;
        }

        public string DisplayName { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The description of each of the template's features
        /// </summary>
        public List<string> Features { get; private set; }

        public Image GetImage()
        {
            return Home.ObjectEditor.Properties.Resources.TemplateImage;
        }
    }
}
