/*
 * Checks the overview fields for the selected object (name, description, UUID and thumbnail), with
 * the text chosen by the current UI culture. Each test writes object.xml files with language
 * elements for several cultures and sets CultureInfo.CurrentUICulture before Start. It then
 * changes the list selection and reads the text boxes and the picture box.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Xunit;

using static Home.ObjectEditor.Tests.EditorHelpers;

namespace Home.ObjectEditor.Tests
{
    public class ObjectOverviewTests
    {
        static string[] Shown(MainForm editor)
        {
            // Reads the name, description and UUID boxes in that order, to match the expected
            // arrays.
            return new[] { "ObjectNameTextBox", "DescriptionTextBox", "UuidTextBox" }.Select(name => Find<TextBox>(editor, name).Text).ToArray();
        }

        static int ThumbnailWidth(MainForm editor)
        {
            return Find<PictureBox>(editor, "ThumbnailPictureBox").Image.Width;
        }

        [Fact]
        public void ShowsTheSelectionInTheCurrentCulture()
        {
            string objects = MakeObjectsFolder();
            MakeObject(objects, "a", "11111111-1111-1111-1111-111111111111",
                "<language culture=\"en-GB\"><name>Ball</name><description>Red</description></language>" +
                "<language culture=\"fr-FR\"><name>Balle</name><description>Rouge</description></language>" +
                "<resource type=\"thumbnail\" file=\"thumb.png\"/>");
            // A 32-pixel-wide PNG tells a loaded thumbnail apart from the 128-pixel placeholder.
            System.Drawing.Bitmap thumbnail = new System.Drawing.Bitmap(32, 32);
            thumbnail.Save(System.IO.Path.Combine(objects, "a", "thumb.png"));
            MakeObject(objects, "b", "22222222-2222-2222-2222-222222222222", "<language culture=\"de-DE\"><name>Würfel</name><description>Blau</description></language>");
            // Set before Start. Object a has fr-FR text, while b has only de-DE text.
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            MainForm editor = Start(objects);

            Select(editor, 0);
            Assert.Equal(new[] { "Balle", "Rouge", "11111111-1111-1111-1111-111111111111" }, Shown(editor));
            Assert.Equal(32, ThumbnailWidth(editor));
            Select(editor, 1);
            // Object b, with only German text, shows the same as an empty selection: the
            // placeholder name and blank fields.
            Assert.Equal(new[] { "No Object Selected", "", "" }, Shown(editor));
            Select(editor, 0, 1);
            // Two selected objects show a placeholder instead of either object's text.
            Assert.Equal(new[] { "Multiple Objects Selected", "", "" }, Shown(editor));
            Select(editor);
            Assert.Equal(new[] { "No Object Selected", "", "" }, Shown(editor));
            editor.Close();
        }

        [Fact]
        public void FallsBackToEnglishAndMarksWhatIsNotLocalised()
        {
            string objects = MakeObjectsFolder();
            MakeObject(objects, "a", "11111111-1111-1111-1111-111111111111",
                "<language culture=\"en-GB\"><name>Tree[#Legal]</name><description></description></language>" +
                "<resource type=\"thumbnail\" file=\"broken.png\"/>", "broken.png=not a png");
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            MainForm editor = Start(objects);

            Select(editor, 0);
            // There is no fr-FR element, so the en-GB name is used with its suffix dropped, and
            // the empty description reads Not Localised.
            Assert.Equal(new[] { "Tree", "Not Localised", "11111111-1111-1111-1111-111111111111" }, Shown(editor));
            // A thumbnail that can't be loaded falls back to the 128-pixel-wide placeholder.
            Assert.Equal(128, ThumbnailWidth(editor));
            editor.Close();
        }
    }
}
