using System.Collections.Generic;

namespace Home.Object
{
    /// <summary>
    /// An object's name and description per culture
    /// </summary>
    public class Odc
    {
        /// <summary>
        /// The data for the culture (such as "en-GB"), or null where the object has none
        /// </summary>
        public OdcData GetLanguageData(string culture)
        {
            OdcData data;
            Languages.TryGetValue(culture, out data);
            return data;
        }

        public readonly Dictionary<string, OdcData> Languages = new Dictionary<string, OdcData>();
    }

    //===============================================================================
    public class OdcData
    {
        public OdcData(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }

        public string Description { get; private set; }
    }
}
