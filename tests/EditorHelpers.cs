/*
 * Builds throwaway object folders on disk, starts the editor over them, and works its window
 * through WinForms controls as a user would. MakeObjectsFolder and MakeObject lay out the files
 * before Start loads them, and Find, List, Select and ClickMenu then read and work the running
 * MainForm. AnswerDialogs must be called before the action that opens a modal dialog, because that
 * action blocks until the dialog closes and only the timer's ticks can reach the dialog. The
 * assembly attribute keeps any two tests from running at once, since they share the current UI
 * culture and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;


[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Home.ObjectEditor.Tests
{
    /// <summary>
    /// Starts the program on objects made in a temporary folder and works its window as a user would
    /// </summary>
    static class EditorHelpers
    {
        public static string MakeObjectsFolder()
        {
            // A new GUID name gives each test its own empty folder, so one test's objects never
            // show up in another test's list.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes an object's object.xml with the given elements, and its other files, each "path=content"
        /// </summary>
        public static string MakeObject(string objectsFolder, string name, string uuid, string elements, params string[] files)
        {
            string folder = Path.Combine(objectsFolder, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "object.xml"), "<object uuid=\"" + uuid + "\">" + elements + "</object>");
            foreach (string file in files)
            {
                // The part before the first '=' is a path relative to the object folder. For
                // example, "scripts/main.lua=print(1)" writes print(1) to scripts/main.lua.
                string[] parts = file.Split('=');
                // Creates any subfolders that the path names, such as scripts, before the file is
                // written.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, parts[0])));
                File.WriteAllText(Path.Combine(folder, parts[0]), parts[1]);
            }
            return folder;
        }

        public static MainForm Start(string objectsFolder)
        {
            MainForm editor = ObjectEditorApplication.Start(objectsFolder);
            editor.Show();
            return editor;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches every descendant, and Single throws unless exactly one control has the
            // name, so a missing or repeated name fails the test.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> Descendants(Control root)
        {
            // Depth-first: each control comes just before its own descendants. Unlike
            // Controls.Find it needs no name, so dialogs can be searched by type and text.
            return root.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(Descendants(control)));
        }

        public static ListView List(MainForm editor)
        {
            return Find<ListView>(editor, "objectsListView");
        }

        public static void Select(MainForm editor, params int[] indexes)
        {
            foreach (ListViewItem item in List(editor).Items)
            {
                // Every item is set, so indexes not listed are deselected, and passing no indexes
                // clears the selection.
                item.Selected = indexes.Contains(item.Index);
            }
        }

        public static void ClickMenu(MainForm editor, string text)
        {
            // Looks one level below the top menus only, and Single fails if no item, or more than
            // one, has the text.
            editor.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>())
                .Single(item => item.Text == text).PerformClick();
        }

        /// <summary>
        /// Answers the next dialogs that open, in turn, with the given actions
        /// </summary>
        public static void AnswerDialogs(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            // A WinForms timer ticks on the UI thread, so it keeps firing in the modal dialog's
            // message loop while the caller waits in the blocked click.
            var timer = new Timer { Interval = 100 };
            // Holds the last dialog answered, so that more ticks while it is still open don't
            // spend the next answer on it.
            Form answered = null;
            timer.Tick += (sender, e) =>
            {
                // The last visible modal form is taken as the newest dialog.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (dialog != null && dialog != answered)
                {
                    answered = dialog;
                    queue.Dequeue()(dialog);
                    if (queue.Count == 0)
                    {
                        // Stops after the last answer; if fewer dialogs open than answers were
                        // given, the timer keeps ticking.
                        timer.Dispose();
                    }
                }
            };
            timer.Start();
        }
    }
}
