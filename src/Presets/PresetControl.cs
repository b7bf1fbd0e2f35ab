using System.Windows.Forms;

namespace Home.ObjectEditor.Presets
{
    /// <summary>
    /// The control that edits a preset property
    /// </summary>
    public class PresetControl : UserControl
    {
    }
}
