using Home.Object.Templates;

namespace Home.Object
{
    /// <summary>
    /// What a new object is made from
    /// </summary>
    public class ObjectData
    {
        public Template ObjectTemplate { get; set; }
    }
}
