/*
 * Drives the New Object wizard through its two modal dialogs, a preset chooser and a game-type
 * prompt, and checks what reaches the object list. Each test queues its answers with AnswerDialogs
 * before clicking the menu item, because the click blocks until both dialogs close. The first test
 * checks the preview shown for the first preset and the object made from it. The second test
 * checks which game type wins when several radio buttons are set, and that Cancel makes nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

using Home.Object.Templates;
using Home.ObjectEditor.Presets;
using static Home.ObjectEditor.Tests.EditorHelpers;

namespace Home.ObjectEditor.Tests
{
    public class NewObjectWizardTests
    {
        /// <summary>
        /// Clicks the first preset, notes the preview's name and feature count, then presses Select
        /// </summary>
        static Action<Form> ChoosePreset(string[] preview)
        {
            return dialog =>
            {
                // Preset buttons are recognised by a Tag that holds a Preset.
                Button preset = Descendants(dialog).OfType<Button>().First(button => button.Tag is Preset);
                // OnMouseClick is protected, so it is called by reflection with a left-button
                // MouseEventArgs. PerformClick would raise Click but not MouseClick.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(preset, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                preview[0] = Find<Label>(dialog, "nameLabel").Text;
                // The number of controls in the features panel stands for how many features the
                // preview lists.
                preview[1] = Find<FlowLayoutPanel>(dialog, "featuresFlowLayout").Controls.Count.ToString();
                Find<Button>(dialog, "selectButton").PerformClick();
            };
        }

        static Action<Form> Press(string buttonText, params string[] gameTypes)
        {
            return dialog =>
            {
                foreach (string gameType in gameTypes)
                {
                    // Radio buttons in one container uncheck each other, so when several game
                    // types are given, the last one set is left checked.
                    Descendants(dialog).OfType<RadioButton>().Single(button => button.Text == gameType).Checked = true;
                }
                Descendants(dialog).OfType<Button>().Single(button => button.Text == buttonText).PerformClick();
            };
        }

        static string[] Names(MainForm editor)
        {
            return List(editor).Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        [Fact]
        public void EmbeddedMakesAnObjectFromSceneMinigame()
        {
            string objects = MakeObjectsFolder();
            MainForm editor = Start(objects);
            var preview = new string[2];

            AnswerDialogs(ChoosePreset(preview), Press("OK", "Embedded"));
            ClickMenu(editor, "New Object...");

            // The preview of the first preset shows its name and two feature entries.
            Assert.Equal(new[] { "Standard Mini-Game", "2" }, preview);
            // The Embedded game type names the new object Embedded Mini-Game, and it is the only
            // item in the list.
            Assert.Equal(new[] { "Embedded Mini-Game" }, Names(editor));
            Assert.True(List(editor).Items[0].Selected);
            Assert.Equal("Embedded Mini-Game", Find<TextBox>(editor, "ObjectNameTextBox").Text);
            // Exactly one object.xml is written anywhere under the objects folder.
            Assert.Single(Directory.GetFiles(objects, "object.xml", SearchOption.AllDirectories));
            editor.Close();
        }

        [Fact]
        public void GameTypeAndCancelRules()
        {
            string objects = MakeObjectsFolder();
            MainForm editor = Start(objects);

            AnswerDialogs(ChoosePreset(new string[2]), Press("OK", "Embedded", "Standard"));
            ClickMenu(editor, "New Object...");
            AnswerDialogs(ChoosePreset(new string[2]), Press("Cancel", "Embedded"));
            ClickMenu(editor, "New Object...");

            // Setting Embedded and then Standard leaves Standard checked, so the first run makes a
            // Standard Mini-Game, and the cancelled second run adds nothing.
            Assert.Equal(new[] { "Standard Mini-Game" }, Names(editor));
            // An unknown template name returns null instead of throwing.
            Assert.Null(TemplateManager.GetTemplate("no_such_template"));
            editor.Close();
        }
    }
}
