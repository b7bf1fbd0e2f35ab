namespace Home.ObjectEditor
{
	public partial class MainForm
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
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newObjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scriptsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compiledMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sourceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.objectsListView = new System.Windows.Forms.ListView();
			this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.luaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.objectOverview = new Home.ObjectEditor.ObjectOverview();
			this.outputTextBox = new System.Windows.Forms.TextBox();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			//
			//menuStrip
			//
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileMenuItem, this.scriptsMenuItem });
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.TabIndex = 0;
			//
			//fileMenuItem
			//
			this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.newObjectMenuItem, this.saveMenuItem });
			this.fileMenuItem.Name = "fileMenuItem";
			this.fileMenuItem.Text = "File";
			//
			//newObjectMenuItem
			//
			this.newObjectMenuItem.Name = "newObjectMenuItem";
			this.newObjectMenuItem.Text = "New Object...";
			this.newObjectMenuItem.Click += new System.EventHandler(this.newObjectMenuItem_Click);
			//
			//saveMenuItem
			//
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Text = "Save";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			//
			//scriptsMenuItem
			//
			this.scriptsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.compiledMenuItem, this.sourceMenuItem });
			this.scriptsMenuItem.Name = "scriptsMenuItem";
			this.scriptsMenuItem.Text = "Scripts";
			//
			//compiledMenuItem
			//
			this.compiledMenuItem.Name = "compiledMenuItem";
			this.compiledMenuItem.Text = "Switch Lua Scripts to Compiled";
			this.compiledMenuItem.Click += new System.EventHandler(this.compiledMenuItem_Click);
			//
			//sourceMenuItem
			//
			this.sourceMenuItem.Name = "sourceMenuItem";
			this.sourceMenuItem.Text = "Switch Lua Scripts to Source";
			this.sourceMenuItem.Click += new System.EventHandler(this.sourceMenuItem_Click);
			//
			//splitContainer
			//
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.objectsListView);
			this.splitContainer.Panel2.Controls.Add(this.objectOverview);
			this.splitContainer.Size = new System.Drawing.Size(800, 400);
			this.splitContainer.SplitterDistance = 360;
			this.splitContainer.TabIndex = 1;
			//
			//objectsListView
			//
			this.objectsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.nameColumnHeader, this.luaColumnHeader });
			this.objectsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objectsListView.FullRowSelect = true;
			this.objectsListView.HideSelection = false;
			this.objectsListView.Name = "objectsListView";
			this.objectsListView.TabIndex = 0;
			this.objectsListView.View = System.Windows.Forms.View.Details;
			this.objectsListView.SelectedIndexChanged += new System.EventHandler(this.objectsListView_SelectedIndexChanged);
			//
			//nameColumnHeader
			//
			this.nameColumnHeader.Text = "Name";
			this.nameColumnHeader.Width = 150;
			//
			//luaColumnHeader
			//
			this.luaColumnHeader.Text = "Lua scripts";
			this.luaColumnHeader.Width = 200;
			//
			//objectOverview
			//
			this.objectOverview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objectOverview.Name = "objectOverview";
			this.objectOverview.TabIndex = 0;
			//
			//outputTextBox
			//
			this.outputTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.outputTextBox.Multiline = true;
			this.outputTextBox.Name = "outputTextBox";
			this.outputTextBox.ReadOnly = true;
			this.outputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.outputTextBox.Size = new System.Drawing.Size(800, 100);
			this.outputTextBox.TabIndex = 2;
			//
			//MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 524);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.outputTextBox);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "MainForm";
			this.Text = "Object Editor";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newObjectMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scriptsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compiledMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sourceMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.ListView objectsListView;
		private System.Windows.Forms.ColumnHeader nameColumnHeader;
		private System.Windows.Forms.ColumnHeader luaColumnHeader;
		private Home.ObjectEditor.ObjectOverview objectOverview;
		private System.Windows.Forms.TextBox outputTextBox;
	}
}
