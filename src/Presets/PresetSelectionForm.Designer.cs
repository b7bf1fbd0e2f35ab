namespace Home.ObjectEditor.Presets
{
	public partial class PresetSelectionForm
	{
		
		//Form overrides dispose to clean up the component list.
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
			this.selectButton = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.presetsSplitContainer = new System.Windows.Forms.SplitContainer();
			this.panel2 = new System.Windows.Forms.Panel();
			this.descPanel = new System.Windows.Forms.Panel();
			this.linePicture = new System.Windows.Forms.PictureBox();
			this.featuresFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.descLabel = new System.Windows.Forms.Label();
			this.nameLabel = new System.Windows.Forms.Label();
			this.templateImage = new System.Windows.Forms.PictureBox();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.presetsSplitContainer)).BeginInit();
			this.presetsSplitContainer.Panel2.SuspendLayout();
			this.presetsSplitContainer.SuspendLayout();
			this.panel2.SuspendLayout();
			this.descPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.linePicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.templateImage)).BeginInit();
			this.SuspendLayout();
			//
			//selectButton
			//
			this.selectButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.selectButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.selectButton.Enabled = false;
			this.selectButton.Location = new System.Drawing.Point(517, 12);
			this.selectButton.Name = "selectButton";
			this.selectButton.Size = new System.Drawing.Size(65, 43);
			this.selectButton.TabIndex = 4;
			this.selectButton.Text = "Select";
			this.selectButton.UseVisualStyleBackColor = true;
			//
			//panel3
			//
			this.panel3.Controls.Add(this.selectButton);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 370);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(594, 67);
			this.panel3.TabIndex = 1;
			//
			//panel1
			//
			this.panel1.Controls.Add(this.presetsSplitContainer);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
			this.panel1.Size = new System.Drawing.Size(594, 370);
			this.panel1.TabIndex = 2;
			//
			//presetsSplitContainer
			//
			this.presetsSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.presetsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.presetsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.presetsSplitContainer.IsSplitterFixed = true;
			this.presetsSplitContainer.Location = new System.Drawing.Point(8, 8);
			this.presetsSplitContainer.Name = "presetsSplitContainer";
			//
			//presetsSplitContainer.Panel1
			//
			this.presetsSplitContainer.Panel1.AutoScroll = true;
			this.presetsSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
			//
			//presetsSplitContainer.Panel2
			//
			this.presetsSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Info;
			this.presetsSplitContainer.Panel2.Controls.Add(this.panel2);
			this.presetsSplitContainer.Size = new System.Drawing.Size(578, 362);
			this.presetsSplitContainer.SplitterDistance = 342;
			this.presetsSplitContainer.SplitterWidth = 10;
			this.presetsSplitContainer.TabIndex = 1;
			//
			//panel2
			//
			this.panel2.Controls.Add(this.descPanel);
			this.panel2.Controls.Add(this.nameLabel);
			this.panel2.Controls.Add(this.templateImage);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.panel2.Size = new System.Drawing.Size(222, 358);
			this.panel2.TabIndex = 11;
			//
			//descPanel
			//
			this.descPanel.Controls.Add(this.linePicture);
			this.descPanel.Controls.Add(this.featuresFlowLayout);
			this.descPanel.Controls.Add(this.descLabel);
			this.descPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descPanel.Location = new System.Drawing.Point(0, 89);
			this.descPanel.Name = "descPanel";
			this.descPanel.Size = new System.Drawing.Size(222, 269);
			this.descPanel.TabIndex = 6;
			//
			//linePicture
			//
			this.linePicture.BackgroundImage = Home.ObjectEditor.Properties.Resources.Divider;
			this.linePicture.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.linePicture.Location = new System.Drawing.Point(0, 233);
			this.linePicture.Name = "linePicture";
			this.linePicture.Size = new System.Drawing.Size(222, 4);
			this.linePicture.TabIndex = 5;
			this.linePicture.TabStop = false;
			this.linePicture.Visible = false;
			//
			//featuresFlowLayout
			//
			this.featuresFlowLayout.BackColor = System.Drawing.SystemColors.Info;
			this.featuresFlowLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.featuresFlowLayout.Location = new System.Drawing.Point(0, 237);
			this.featuresFlowLayout.Name = "featuresFlowLayout";
			this.featuresFlowLayout.Size = new System.Drawing.Size(222, 32);
			this.featuresFlowLayout.TabIndex = 4;
			//
			//descLabel
			//
			this.descLabel.AutoSize = true;
			this.descLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.descLabel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.descLabel.Location = new System.Drawing.Point(0, 0);
			this.descLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.descLabel.MaximumSize = new System.Drawing.Size(222, 0);
			this.descLabel.MinimumSize = new System.Drawing.Size(222, 0);
			this.descLabel.Name = "descLabel";
			this.descLabel.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
			this.descLabel.Size = new System.Drawing.Size(222, 23);
			this.descLabel.TabIndex = 2;
			this.descLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//nameLabel
			//
			this.nameLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.nameLabel.Location = new System.Drawing.Point(0, 72);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(222, 17);
			this.nameLabel.TabIndex = 0;
			this.nameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//templateImage
			//
			this.templateImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.templateImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.templateImage.Location = new System.Drawing.Point(0, 5);
			this.templateImage.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.templateImage.Name = "templateImage";
			this.templateImage.Size = new System.Drawing.Size(222, 67);
			this.templateImage.TabIndex = 3;
			this.templateImage.TabStop = false;
			//
			//PresetSelectionForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 437);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.MinimumSize = new System.Drawing.Size(610, 475);
			this.Name = "PresetSelectionForm";
			this.ShowIcon = false;
			this.Text = "New Object Wizard";
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.presetsSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.presetsSplitContainer)).EndInit();
			this.presetsSplitContainer.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.descPanel.ResumeLayout(false);
			this.descPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.linePicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.templateImage)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Button selectButton;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SplitContainer presetsSplitContainer;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel descPanel;
		private System.Windows.Forms.Label descLabel;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.PictureBox templateImage;
		private System.Windows.Forms.FlowLayoutPanel featuresFlowLayout;
		private System.Windows.Forms.PictureBox linePicture;
	}
}
