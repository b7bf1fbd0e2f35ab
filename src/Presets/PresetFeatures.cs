using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Home.Object.Templates;

namespace Home.ObjectEditor.Presets
{
    /// <summary>
    /// A feature of a template, shown as an icon with its description as a tip
    /// </summary>
    public class Feature
    {
        public Feature(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }

        public Image FeatureImage
        {
            get { return Properties.Resources.FeatureImage; }
        }
    }

    //===============================================================================
    public static class PresetFeatures
    {
        public static IEnumerable<Feature> GetFeatures(Template template)
        {
            return template.Features.Select(description => new Feature(description));
        }
    }
}
