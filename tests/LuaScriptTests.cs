/*
 * Checks that switching Lua resources between source and compiled form rewrites each selected
 * object's script path, and that Save stores the new path in object.xml. The first test builds one
 * object that has both main.lua and main.luac, and switches it there and back. The second test
 * selects three objects whose switches can't all succeed, checks the output pane for each error,
 * and checks that the listed paths stay as they were.
 */
using System.IO;
using System.Linq;

using Xunit;

using Home.Object;
using static Home.ObjectEditor.Tests.EditorHelpers;

namespace Home.ObjectEditor.Tests
{
    public class LuaScriptTests
    {
        /// <summary>
        /// Written as the content of each .luac file that the tests create.
        /// </summary>
        const string kCompiled = "\u001bLuaS compiled";

        [Fact]
        public void SwitchesToCompiledAndBackAndSavesThePath()
        {
            string objects = MakeObjectsFolder();
            string folder = MakeObject(objects, "ball", "11111111-1111-1111-1111-111111111111", "<resource type=\"lua\" file=\"scripts/main.lua\"/>",
                "scripts/main.lua=print(1)", "scripts/main.luac=" + kCompiled);
            MainForm editor = Start(objects);
            Select(editor, 0);

            ClickMenu(editor, "Switch Lua Scripts to Compiled");
            string compiled = Path.Combine(folder, "scripts", "main.luac");
            // The list's second column shows the resource's full path, for example
            // folder\scripts\main.luac after the switch.
            Assert.Equal(compiled, List(editor).Items[0].SubItems[1].Text);
            ClickMenu(editor, "Save");
            // Reloads object.xml from disk to prove that Save stored the full compiled path.
            Assert.Equal(compiled, ((ObjectLocalResource)ObjectDef.Load(folder).GetResources("lua")[0]).File);

            ClickMenu(editor, "Switch Lua Scripts to Source");
            Assert.Equal(Path.Combine(folder, "scripts", "main.lua"), List(editor).Items[0].SubItems[1].Text);
            editor.Close();
        }

        [Fact]
        public void MissingFilesAndTwinsAreReportedAndLeaveThePath()
        {
            string objects = MakeObjectsFolder();
            MakeObject(objects, "a", "11111111-1111-1111-1111-111111111111", "<resource type=\"lua\" file=\"gone.lua\"/>");
            MakeObject(objects, "b", "22222222-2222-2222-2222-222222222222", "<resource type=\"lua\" file=\"cube.lua\"/>", "cube.lua=x = 1");
            MakeObject(objects, "c", "33333333-3333-3333-3333-333333333333", "<resource type=\"lua\" file=\"tree.luac\"/>", "tree.luac=" + kCompiled);
            MainForm editor = Start(objects);
            // Object a has no file at all, b lacks cube.luac and c lacks tree.lua, so each object
            // gives an error in one of the two switches.
            Select(editor, 0, 1, 2);

            ClickMenu(editor, "Switch Lua Scripts to Compiled");
            ClickMenu(editor, "Switch Lua Scripts to Source");

            string output = Find<System.Windows.Forms.TextBox>(editor, "outputTextBox").Text;
            Assert.Contains("gone.lua': Failed to find file", output);
            Assert.Contains("Failed to find compiled file '" + Path.Combine(objects, "b", "cube.luac"), output);
            Assert.Contains("Failed to find source file '" + Path.Combine(objects, "c", "tree.lua"), output);
            // A failed switch leaves the relative path from object.xml in the list, not a full
            // path.
            Assert.Equal(new[] { "gone.lua", "cube.lua", "tree.luac" },
                new[] { 0, 1, 2 }.Select(i => List(editor).Items[i].SubItems[1].Text));
            editor.Close();
        }
    }
}
