namespace JavaScriptBrowser
{
    partial class frmBrowser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowser));
            this.lblBrowse = new System.Windows.Forms.Label();
            this.cmbBrowse = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pnlBrowse = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvFilter = new System.Windows.Forms.TreeView();
            this.tvObjects = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblReturns = new System.Windows.Forms.Label();
            this.lvMembers = new System.Windows.Forms.ListView();
            this.rTxtComment = new System.Windows.Forms.RichTextBox();
            this.cmdClear = new System.Windows.Forms.Button();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbAdd = new System.Windows.Forms.ToolStripButton();
            this.tbSettings = new System.Windows.Forms.ToolStripButton();
            this.tbErrors = new System.Windows.Forms.ToolStripButton();
            this.pnlBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBrowse
            // 
            this.lblBrowse.AutoSize = true;
            this.lblBrowse.Location = new System.Drawing.Point(39, 41);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(42, 13);
            this.lblBrowse.TabIndex = 0;
            this.lblBrowse.Text = "Browse";
            // 
            // cmbBrowse
            // 
            this.cmbBrowse.FormattingEnabled = true;
            this.cmbBrowse.Location = new System.Drawing.Point(95, 33);
            this.cmbBrowse.Name = "cmbBrowse";
            this.cmbBrowse.Size = new System.Drawing.Size(121, 21);
            this.cmbBrowse.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(13, 69);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 2;
            this.lblSearch.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(96, 69);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // pnlBrowse
            // 
            this.pnlBrowse.Controls.Add(this.splitContainer1);
            this.pnlBrowse.Location = new System.Drawing.Point(25, 110);
            this.pnlBrowse.Name = "pnlBrowse";
            this.pnlBrowse.Size = new System.Drawing.Size(491, 285);
            this.pnlBrowse.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvFilter);
            this.splitContainer1.Panel1.Controls.Add(this.tvObjects);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(491, 285);
            this.splitContainer1.SplitterDistance = 163;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvFilter
            // 
            this.tvFilter.BackColor = System.Drawing.Color.OldLace;
            this.tvFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFilter.HotTracking = true;
            this.tvFilter.Location = new System.Drawing.Point(0, 0);
            this.tvFilter.Name = "tvFilter";
            this.tvFilter.Size = new System.Drawing.Size(163, 285);
            this.tvFilter.TabIndex = 1;
            // 
            // tvObjects
            // 
            this.tvObjects.BackColor = System.Drawing.Color.OldLace;
            this.tvObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvObjects.HotTracking = true;
            this.tvObjects.Location = new System.Drawing.Point(0, 0);
            this.tvObjects.Name = "tvObjects";
            this.tvObjects.Size = new System.Drawing.Size(163, 285);
            this.tvObjects.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lblReturns);
            this.splitContainer2.Panel1.Controls.Add(this.lvMembers);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.rTxtComment);
            this.splitContainer2.Size = new System.Drawing.Size(324, 285);
            this.splitContainer2.SplitterDistance = 152;
            this.splitContainer2.TabIndex = 0;
            // 
            // lblReturns
            // 
            this.lblReturns.AutoSize = true;
            this.lblReturns.Location = new System.Drawing.Point(4, 4);
            this.lblReturns.Name = "lblReturns";
            this.lblReturns.Size = new System.Drawing.Size(50, 13);
            this.lblReturns.TabIndex = 1;
            this.lblReturns.Text = "Returns: ";
            // 
            // lvMembers
            // 
            this.lvMembers.BackColor = System.Drawing.Color.Bisque;
            this.lvMembers.Location = new System.Drawing.Point(0, 20);
            this.lvMembers.Name = "lvMembers";
            this.lvMembers.Size = new System.Drawing.Size(324, 128);
            this.lvMembers.TabIndex = 0;
            this.lvMembers.UseCompatibleStateImageBehavior = false;
            this.lvMembers.View = System.Windows.Forms.View.Details;
            // 
            // rTxtComment
            // 
            this.rTxtComment.BackColor = System.Drawing.Color.Linen;
            this.rTxtComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rTxtComment.Location = new System.Drawing.Point(0, 0);
            this.rTxtComment.Name = "rTxtComment";
            this.rTxtComment.Size = new System.Drawing.Size(324, 129);
            this.rTxtComment.TabIndex = 0;
            this.rTxtComment.Text = "";
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(215, 66);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(75, 23);
            this.cmdClear.TabIndex = 5;
            this.cmdClear.Text = "Clear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.GhostWhite;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbAdd,
            this.tbSettings,
            this.tbErrors});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(880, 25);
            this.tsMenu.TabIndex = 6;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tbSave
            // 
            this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbSave.Enabled = false;
            this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Name = "tbSave";
            this.tbSave.Size = new System.Drawing.Size(70, 22);
            this.tbSave.Text = "Save to File";
            // 
            // tbAdd
            // 
            this.tbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbAdd.Image")));
            this.tbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAdd.Name = "tbAdd";
            this.tbAdd.Size = new System.Drawing.Size(33, 22);
            this.tbAdd.Text = "Add";
            this.tbAdd.Click += new System.EventHandler(this.tbAdd_Click);
            // 
            // tbSettings
            // 
            this.tbSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbSettings.Image = ((System.Drawing.Image)(resources.GetObject("tbSettings.Image")));
            this.tbSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.Size = new System.Drawing.Size(53, 22);
            this.tbSettings.Text = "Settings";
            this.tbSettings.Click += new System.EventHandler(this.tbSettings_Click);
            // 
            // tbErrors
            // 
            this.tbErrors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbErrors.Enabled = false;
            this.tbErrors.Image = ((System.Drawing.Image)(resources.GetObject("tbErrors.Image")));
            this.tbErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbErrors.Name = "tbErrors";
            this.tbErrors.Size = new System.Drawing.Size(41, 22);
            this.tbErrors.Text = "Errors";
            this.tbErrors.Click += new System.EventHandler(this.tbErrors_Click);
            // 
            // frmBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 423);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.pnlBrowse);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.cmbBrowse);
            this.Controls.Add(this.lblBrowse);
            this.Name = "frmBrowser";
            this.Text = "Browser";
            this.pnlBrowse.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblBrowse;
        private System.Windows.Forms.ComboBox cmbBrowse;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Panel pnlBrowse;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvObjects;
        private System.Windows.Forms.ListView lvMembers;
        private System.Windows.Forms.RichTextBox rTxtComment;
        private System.Windows.Forms.TreeView tvFilter;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.Label lblReturns;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tbSave;
        private System.Windows.Forms.ToolStripButton tbAdd;
        private System.Windows.Forms.ToolStripButton tbSettings;
        private System.Windows.Forms.ToolStripButton tbErrors;
    }
}
