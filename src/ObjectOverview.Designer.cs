namespace Home.ObjectEditor
{
	public partial class ObjectOverview
	{
		
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.ThumbnailPictureBox = new System.Windows.Forms.PictureBox();
			this.UuidTextBox = new System.Windows.Forms.TextBox();
			this.DescriptionTextBox = new System.Windows.Forms.TextBox();
			this.ObjectNameTextBox = new Home.Editors.EllipsisTextBox();
			((System.ComponentModel.ISupportInitialize)(this.ThumbnailPictureBox)).BeginInit();
			this.SuspendLayout();
			//
			//ThumbnailPictureBox
			//
			this.ThumbnailPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ThumbnailPictureBox.Location = new System.Drawing.Point(8, 68);
			this.ThumbnailPictureBox.MaximumSize = new System.Drawing.Size(128, 128);
			this.ThumbnailPictureBox.MinimumSize = new System.Drawing.Size(128, 128);
			this.ThumbnailPictureBox.Name = "ThumbnailPictureBox";
			this.ThumbnailPictureBox.Size = new System.Drawing.Size(128, 128);
			this.ThumbnailPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ThumbnailPictureBox.TabIndex = 0;
			this.ThumbnailPictureBox.TabStop = false;
			//
			//UuidTextBox
			//
			this.UuidTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.UuidTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.UuidTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.UuidTextBox.Location = new System.Drawing.Point(8, 44);
			this.UuidTextBox.Multiline = true;
			this.UuidTextBox.Name = "UuidTextBox";
			this.UuidTextBox.ReadOnly = true;
			this.UuidTextBox.Size = new System.Drawing.Size(409, 20);
			this.UuidTextBox.TabIndex = 3;
			//
			//DescriptionTextBox
			//
			this.DescriptionTextBox.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.DescriptionTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.DescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DescriptionTextBox.Location = new System.Drawing.Point(142, 68);
			this.DescriptionTextBox.Multiline = true;
			this.DescriptionTextBox.Name = "DescriptionTextBox";
			this.DescriptionTextBox.ReadOnly = true;
			this.DescriptionTextBox.Size = new System.Drawing.Size(275, 144);
			this.DescriptionTextBox.TabIndex = 4;
			//
			//ObjectNameTextBox
			//
			this.ObjectNameTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.ObjectNameTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.ObjectNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ObjectNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ObjectNameTextBox.Location = new System.Drawing.Point(8, 9);
			this.ObjectNameTextBox.Multiline = true;
			this.ObjectNameTextBox.Name = "ObjectNameTextBox";
			this.ObjectNameTextBox.ReadOnly = true;
			this.ObjectNameTextBox.Size = new System.Drawing.Size(409, 33);
			this.ObjectNameTextBox.TabIndex = 6;
			this.ObjectNameTextBox.Text = "No Object Selected";
			this.ObjectNameTextBox.WordWrap = false;
			//
			//ObjectOverview
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ObjectNameTextBox);
			this.Controls.Add(this.DescriptionTextBox);
			this.Controls.Add(this.UuidTextBox);
			this.Controls.Add(this.ThumbnailPictureBox);
			this.Name = "ObjectOverview";
			this.Size = new System.Drawing.Size(434, 223);
			((System.ComponentModel.ISupportInitialize)(this.ThumbnailPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox ThumbnailPictureBox;
		private System.Windows.Forms.TextBox UuidTextBox;
		private System.Windows.Forms.TextBox DescriptionTextBox;
		private Home.Editors.EllipsisTextBox ObjectNameTextBox;
	}
}
