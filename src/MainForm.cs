/*
 * Lists each object of ObjectManager.Instance as a row tagged with its IObjectDef, shows the
 * selected rows in the overview, and routes menu commands to the selection or to the manager.
 * Refresh rebuilds the rows but keeps the selection. The New Object item runs a two-step wizard,
 * creates the object and selects it. The form registers itself as a plugin so that the output
 * writer reaches its output pane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Sce.Atf;

using Home.Object;
using Home.ObjectEditor.Presets;

namespace Home.ObjectEditor
{
	/// <summary>
	/// The main window: the objects of the objects folder, the overview of the selected ones and
	/// the output pane, which the window's registered IOutputWriter writes to
	/// </summary>
	public partial class MainForm : Form, IOutputWriter
	{
		public MainForm()
		{
			InitializeComponent();
			this.Plugins = new PluginCollection();
			this.Plugins.Add(this);
			// Runs Refresh at once, so ObjectManager.Instance has to be set before the form is
			// made.
			this.Refresh();
		}

		public PluginCollection Plugins { get; private set; }

		public void Write(OutputMessageType type, string message)
		{
			// Appends the message as given, with no line break, whatever its type.
			this.outputTextBox.AppendText(message);
		}

		/// <summary>
		/// Refills the list from the objects, keeping the selection, and shows it in the overview
		/// </summary>
		public override void Refresh()
		{
			// Taken before Clear drops the items; the same manager instances are matched again
			// below.
			List<IObjectDef> selected = this.SelectedObjects();
			this.objectsListView.Items.Clear();
			foreach (IObjectDef objectDef in ObjectManager.Instance.Objects)
			{
				OdcData phrases = objectDef.Odc.GetLanguageData("en-GB");
				// The en-GB name without any "[#Legal]" text, or the UUID where there is no en-GB
				// data.
				ListViewItem item = this.objectsListView.Items.Add(phrases != null ? phrases.Name.Replace("[#Legal]", string.Empty) : objectDef.Uuid.ToString());
				// The second column joins the Lua resource files, such as "a.lua, b.lua".
				item.SubItems.Add(string.Join(", ", objectDef.GetResources("lua").Cast<ObjectLocalResource>().Select(luaAsset => luaAsset.File)));
				item.Tag = objectDef;
				item.Selected = selected.Contains(objectDef);
			}
			this.ShowSelection();
			base.Refresh();
		}

		List<IObjectDef> SelectedObjects()
		{
			return this.objectsListView.SelectedItems.Cast<ListViewItem>().Select(item => (IObjectDef)item.Tag).ToList();
		}

		void ShowSelection()
		{
			List<IObjectDef> selected = this.SelectedObjects();
			if (selected.Count > 1)
			{
				this.objectOverview.SetToMultipleObjects();
			}
			else
			{
				// One selected object is shown by its UUID; with none, null is passed.
				this.objectOverview.SetObject(selected.Count == 1 ? selected[0].Uuid : null);
			}
		}

		void SwitchLuaScripts(SwitchScriptsOptions.ScriptFormat scriptFormat)
		{
			ObjectLuaScriptSwitcher.SwitchLuaScripts(this.SelectedObjects(), new SwitchScriptsOptions { ScriptFormatToSwitchTo = scriptFormat });
		}

		void objectsListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ShowSelection();
		}

		void compiledMenuItem_Click(object sender, EventArgs e)
		{
			this.SwitchLuaScripts(SwitchScriptsOptions.ScriptFormat.Compiled);
		}

		void sourceMenuItem_Click(object sender, EventArgs e)
		{
			this.SwitchLuaScripts(SwitchScriptsOptions.ScriptFormat.Source);
		}

		void saveMenuItem_Click(object sender, EventArgs e)
		{
			ObjectManager.Instance.Save();
		}

		/// <summary>
		/// Makes an object from the preset chosen in the wizard and its properties; Cancel at either
		/// step makes nothing
		/// </summary>
		void newObjectMenuItem_Click(object sender, EventArgs e)
		{
			using (var presetForm = new PresetSelectionForm(Preset.GetPresets()))
			{
				if (presetForm.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				var objectData = new ObjectData { ObjectTemplate = presetForm.SelectedPreset.PresetTemplate };
				// The properties get objectData before the object exists and customise the created
				// object after it is made.
				List<PresetProperty> properties = presetForm.SelectedPreset.CreateProperties(objectData);
				using (var propertiesForm = new PresetPropertiesForm(properties))
				{
					if (propertiesForm.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
				}

				IObjectDef objectDef = ObjectManager.Instance.CreateObject(objectData);
				foreach (PresetProperty property in properties)
				{
					property.Customise(objectDef);
				}

				this.Refresh();
				foreach (ListViewItem item in this.objectsListView.Items)
				{
					// Tag holds the instance that CreateObject returned, so only the new row ends
					// up selected.
					item.Selected = item.Tag == objectDef;
				}
			}
		}
	}
}
