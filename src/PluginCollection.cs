using System.Collections.Generic;
using System.Linq;

namespace Home.ObjectEditor
{
    /// <summary>
    /// The plugins that the program registered with the editor
    /// </summary>
    public class PluginCollection
    {
        public void Add(object plugin)
        {
            m_plugins.Add(plugin);
        }

        /// <summary>
        /// The first registered plugin of that type, or null
        /// </summary>
        public T GetPlugin<T>() where T : class
        {
            return m_plugins.OfType<T>().FirstOrDefault();
        }

        readonly List<object> m_plugins = new List<object>();
    }
}
