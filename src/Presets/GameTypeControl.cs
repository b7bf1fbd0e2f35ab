/*
 * A control with two radio buttons, Standard and Embedded. It reports which one is checked and
 * raises GameTypeChanged when the choice moves from one to the other.
 */
using System;
using System.Windows.Forms;

namespace Home.ObjectEditor.Presets
{
    /// <summary>
    /// Chooses the game type of a mini-game, Standard at first
    /// </summary>
    public class GameTypeControl : PresetControl
    {
        public enum GameType
        {
            kStandard,
            kEmbedded
        }

        public GameTypeControl()
        {
            m_standardButton = AddButton("Standard", 0);
            // Placed 24 pixels below the first button; the height of 48 holds both.
            m_embeddedButton = AddButton("Embedded", 24);
            // Checked before anyone can have subscribed, so no GameTypeChanged is raised for the
            // starting value.
            m_standardButton.Checked = true;
            Height = 48;
        }

        public event EventHandler GameTypeChanged;

        public GameType SelectedGameType
        {
            // Any state other than Embedded checked reads as Standard.
            get { return m_embeddedButton.Checked ? GameType.kEmbedded : GameType.kStandard; }
        }

        RadioButton AddButton(string text, int top)
        {
            var button = new RadioButton { Text = text, Top = top };
            button.CheckedChanged += new EventHandler(OnCheckedChanged);
            Controls.Add(button);
            return button;
        }

        void OnCheckedChanged(object sender, EventArgs e)
        {
            // Both buttons change; only the one that becomes checked tells of it.
            if (((RadioButton)sender).Checked && GameTypeChanged != null)
            {
                GameTypeChanged(this, EventArgs.Empty);
            }
        }

        readonly RadioButton m_standardButton;
        readonly RadioButton m_embeddedButton;
    }
}
