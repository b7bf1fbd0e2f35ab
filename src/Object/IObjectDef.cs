using System.Collections.Generic;

using Home.Core;

namespace Home.Object
{
    /// <summary>
    /// An object of the game world's content
    /// </summary>
    public interface IObjectDef
    {
        Uuid Uuid { get; }

        /// <summary>
        /// The object's name and description per culture
        /// </summary>
        Odc Odc { get; }

        /// <summary>
        /// The object's resources of the given type ("lua", "thumbnail")
        /// </summary>
        List<ObjectResource> GetResources(string type);
    }
}
