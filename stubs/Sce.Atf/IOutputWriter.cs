// Stand-in for the maker's application framework: only the members that the editor calls.
namespace Sce.Atf
{
    /// <summary>
    /// Kinds of message written to an output writer
    /// </summary>
    public enum OutputMessageType
    {
        Error
    }

    /// <summary>
    /// Somewhere that messages for the user are written
    /// </summary>
    public interface IOutputWriter
    {
        void Write(OutputMessageType type, string message);
    }
}
