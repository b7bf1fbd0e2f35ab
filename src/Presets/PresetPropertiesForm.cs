/*
 * Builds a dialog from a preset's properties, stacking each property's control top-down and
 * listening to its ValidChanged so the OK button follows them. OK and Cancel close the dialog with
 * their results, which the caller reads from ShowDialog; Enter and Escape trigger them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Home.ObjectEditor.Presets
{
    /// <summary>
    /// Shows the control of each of a preset's properties; OK is enabled only while every property is valid
    /// </summary>
    public class PresetPropertiesForm : Form
    {
        public PresetPropertiesForm(List<PresetProperty> properties)
        {
            m_properties = properties;
            Text = "New Object Wizard";
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (PresetProperty property in properties)
            {
                // A property may have no control; it still counts in the validity check.
                if (property.PropertyControl != null)
                {
                    panel.Controls.Add(property.PropertyControl);
                }
                property.ValidChanged += new EventHandler(OnValidChanged);
            }

            m_okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(panel);
            Controls.Add(m_okButton);
            Controls.Add(cancelButton);
            AcceptButton = m_okButton;
            CancelButton = cancelButton;
            // Sets OK's starting state, since no ValidChanged may come before the user edits.
            OnValidChanged(this, EventArgs.Empty);
        }

        void OnValidChanged(object sender, EventArgs e)
        {
            // All is true for an empty list, so a preset with no properties can be accepted at
            // once.
            m_okButton.Enabled = m_properties.All(property => property.IsValid);
        }

        readonly List<PresetProperty> m_properties;
        readonly Button m_okButton;
    }
}
