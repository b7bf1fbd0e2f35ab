using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Home.Core;
using Home.Object;
using Home.Localisation;

namespace Home.ObjectEditor
{
	public partial class ObjectOverview : UserControl
	{
		#region Public Functions
		
		/// <summary>
		/// Create the class
		/// </summary>
		public ObjectOverview()
		{	
			InitializeComponent();

			this.Text = ApplicationLocalisation.Instance.GetPhrase("ObjectOverviewTitle");
			this.ObjectNameTextBox.Text = ApplicationLocalisation.Instance.GetPhrase("NoObjectName");
			this.DescriptionTextBox.Text = "";
			this.UuidTextBox.Text = "";
			this.ThumbnailPictureBox.Image = ObjectManager.ThumbnailNotFound;
		}

		/// <summary>
		/// Sets the control to inform the user that multiple objects are selected
		/// </summary>
		public void SetToMultipleObjects()
		{
			this.ObjectNameTextBox.Text = ApplicationLocalisation.Instance.GetPhrase("MultipleObjects");
			this.DescriptionTextBox.Text = "";
			this.UuidTextBox.Text = "";
			this.ThumbnailPictureBox.Image = ObjectManager.ThumbnailNotFound;
		}

		/// <summary>
		/// Set the displayed information relating to the given UUID
		/// </summary>
		/// <param name="uuid">The UUID of the object to display the information of</param>
		public void SetObject(Uuid uuid)
		{
			// Attempt to find the phrases in the current language first
			OdcData phrases = null;
			// A null uuid leaves phrases null, so the else branch resets the panel to its
			// no-object state.
			if(uuid != null)
			{
				IObjectDef element = ObjectManager.Instance.GetObject(uuid);
				phrases = element.Odc.GetLanguageData(Config.Instance.CurrentCulture.Name);
				// If the current culture has no entry, en-GB is used. If neither exists, the else
				// branch below replaces the thumbnail just set with the not-found image.
				if (phrases == null)
				{
					phrases = element.Odc.GetLanguageData("en-GB");
				}

				this.ThumbnailPictureBox.Image = SafeObjectAccess.GetSmallThumbnail( element );
			}

			if(phrases != null)
			{
				string name = phrases.Name;
				if (string.IsNullOrEmpty(name))
				{
					name = ApplicationLocalisation.Instance.GetPhrase("NotLocalised");
				}
				// The [#Legal] marker is stripped from the shown text. uuid is non-null here,
				// since phrases is only set inside the uuid check.
				this.ObjectNameTextBox.Text = name.Replace("[#Legal]", string.Empty);
				this.UuidTextBox.Text = uuid.ToString();

				string description = phrases.Description;
				// An empty description shows the NotLocalised phrase rather than a blank box.
				if (string.IsNullOrEmpty(description))
				{
					description = ApplicationLocalisation.Instance.GetPhrase("NotLocalised");
				}
				this.DescriptionTextBox.Text = description.Replace("[#Legal]", string.Empty);
			}
			else
			{
				this.ObjectNameTextBox.Text = ApplicationLocalisation.Instance.GetPhrase("NoObjectName");
				this.DescriptionTextBox.Text = "";
				this.UuidTextBox.Text = "";
				this.ThumbnailPictureBox.Image = ObjectManager.ThumbnailNotFound;
			}
		}

		#endregion
	}
}
