/*
 * Shows preset buttons grouped by category and a preview of the one the user clicks. The
 * constructor stores the dictionary and builds one header label and one wrapping panel of buttons
 * per key. Each button keeps its Preset in Tag. A click restores the previous button's colour,
 * fills the name, description and image preview, rebuilds the feature icon row and enables the
 * Select button. SelectedPreset then reads the preset back from the last clicked button's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Home.Object.Templates;

namespace Home.ObjectEditor.Presets
{
	public partial class PresetSelectionForm : Form
	{
		private const Int32 m_defaultMargin = 3;
		private readonly System.Drawing.Color m_categoryBackColour = System.Drawing.Color.FromArgb(191, 205, 219);
		private readonly System.Drawing.Color m_hoverColour = System.Drawing.Color.FromArgb(253, 227, 138);
		private readonly System.Drawing.Color m_highlightColour = System.Drawing.Color.FromArgb(255, 216, 108);
		private readonly System.Drawing.Size m_featureIconSize = new System.Drawing.Size(24, 24);

		private Button m_lastPressed;
		private Dictionary<String, IEnumerable<Preset>> m_presets;
		private readonly ToolTip m_featureToolTip;

		public PresetSelectionForm(Dictionary<String, IEnumerable<Preset>> presets)
		{
			this.InitializeComponent();
			this.m_presets = presets;
			// The designer never creates this container, so it is made here, before the tooltip
			// joins it, so that the designer's Dispose also disposes the tooltip.
			this.components = new Container();
			this.m_featureToolTip = new ToolTip(this.components);

			this.DisplayPresets();
		}

		public Preset SelectedPreset
		{
			// Null until a preset is clicked, so this throws if read before any click; the Select
			// button stays disabled until then.
			get { return this.m_lastPressed.Tag as Preset; }
		}

		private void DisplayPresets()
		{
			//Make a panel for each category of preset
			foreach (String category in this.m_presets.Keys)
			{
				var flow = new FlowLayoutPanel
				{
					Dock = DockStyle.Top,
					WrapContents = true,
					AutoSize = true
				};

				var label = new Label
				{
					Dock = DockStyle.Top,
					Text = "  " + category,
					TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
					BackColor = this.m_categoryBackColour,
					ForeColor = System.Drawing.Color.Black
				};
				label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);

				foreach (Preset preset in this.m_presets[category])
				{
					var button = this.CreatePresetButton(preset);
					flow.Controls.Add(button);
				}

				// Docking lays out the last added control first, so each label sits above its own
				// flow panel and later categories stack above earlier ones.
				this.presetsSplitContainer.Panel1.Controls.Add(flow);
				this.presetsSplitContainer.Panel1.Controls.Add(label);
			}
		}

		private Button CreatePresetButton(Preset preset)
		{
			var button = new Button
			{
				Tag = preset,
				Size = new System.Drawing.Size(84, 96),
				Padding = new Padding(0, 15, 0, 5),
				Margin = new Padding(0),
				FlatStyle = System.Windows.Forms.FlatStyle.Flat,
				Image = preset.PresetTemplate.GetImage(),
				ImageAlign = System.Drawing.ContentAlignment.TopCenter,
				Text = preset.PresetTemplate.DisplayName,
				TextAlign = System.Drawing.ContentAlignment.BottomCenter,
				TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText,
			};
			button.FlatAppearance.BorderSize = 0;
			button.FlatAppearance.MouseOverBackColor = this.m_hoverColour;
			button.FlatAppearance.MouseDownBackColor = this.m_hoverColour;
			// MouseClick is raised only by the mouse, not by keyboard activation of the button.
			button.MouseClick += new MouseEventHandler(preset_click);

			return button;
		}

		private void preset_click(object sender, EventArgs args)
		{
			this.linePicture.Visible = true;
			this.selectButton.Enabled = true;

			//change the colour of the last one pressed back
			if (this.m_lastPressed != null)
			{
				// Window is the background of the preset list, so this makes the earlier button
				// look unselected again.
				this.m_lastPressed.BackColor = System.Drawing.SystemColors.Window;
			}

			Button pressed = (sender as Button);
			var preset = pressed.Tag as Preset;
			Template template = preset.PresetTemplate;

			//display the description of the selected template
			DisplayPreview(template.DisplayName, template.Description, template.GetImage());

			//display features of this preset
			this.DisplayFeatures(template);

			pressed.BackColor = this.m_highlightColour;

			this.m_lastPressed = pressed;
		}

		private void DisplayPreview(String displayName, String description, System.Drawing.Image image)
		{
			this.templateImage.BackgroundImage = image;
			this.nameLabel.Text = displayName;
			this.descLabel.Text = description;
		}

		private void DisplayFeatures(Template template)
		{
			//Release the last preset's feature buttons and their tips before making this one's.
			this.m_featureToolTip.RemoveAll();
			// The controls are copied to an array first because disposing a control removes it
			// from the collection being walked.
			foreach (Control oldButton in this.featuresFlowLayout.Controls.Cast<Control>().ToArray())
			{
				oldButton.Dispose();
			}
			this.featuresFlowLayout.Controls.Clear();
			IEnumerable<Feature> features = PresetFeatures.GetFeatures(template);

			//Centre on panel.
			Int32 margin = (this.featuresFlowLayout.Width - features.Count() * (this.m_featureIconSize.Width + m_defaultMargin)) / 2;
			var padding = new Padding(m_defaultMargin);
			// With the panel's designer width of 222 and three features, each 24 plus 3 wide, the
			// first icon's left margin is (222 - 81) / 2 = 70.
			padding.Left = margin;

			foreach (Feature feature in features)
			{
				var button = new Button()
				{
					Size = this.m_featureIconSize,
					Image = feature.FeatureImage,
					TabStop = false
				};
				this.m_featureToolTip.SetToolTip(button, feature.Description);
				button.FlatStyle = FlatStyle.Flat;
				button.FlatAppearance.BorderSize = 0;
				button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Info;
				button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Info;
				// Padding is a struct, so each button gets its own copy, and changing Left below
				// affects only the buttons after the first.
				button.Margin = padding;
				this.featuresFlowLayout.Controls.Add(button);

				padding.Left = m_defaultMargin;
			}
		}
	}
}
