using System.IO;
using System.Linq;

namespace Home.Core
{
    public static class LuaCompilerUtils
    {
        // Compiled Lua starts with the bytecode signature ESC 'L' 'u' 'a'.
        static readonly byte[] s_signature = { 0x1B, (byte)'L', (byte)'u', (byte)'a' };

        /// <summary>
        /// True when the file holds compiled Lua rather than source
        /// </summary>
        public static bool IsLuaScriptCompiled(string filePath)
        {
            byte[] start = new byte[s_signature.Length];
            using (FileStream stream = File.OpenRead(filePath))
            {
                stream.Read(start, 0, start.Length);
            }
            return start.SequenceEqual(s_signature);
        }
    }
}
