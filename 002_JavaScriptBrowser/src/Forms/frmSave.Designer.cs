namespace JavaScriptBrowser.Forms
{
    partial class frmSave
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
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lbSources = new System.Windows.Forms.ListBox();
            this.lbSourcesToFile = new System.Windows.Forms.ListBox();
            this.cmdTo = new System.Windows.Forms.Button();
            this.cmdFrom = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.lblSources = new System.Windows.Forms.Label();
            this.lblSourcesTo = new System.Windows.Forms.Label();
            this.lblMap = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtMap = new System.Windows.Forms.TextBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.cmdUp = new System.Windows.Forms.Button();
            this.cmdDown = new System.Windows.Forms.Button();
            this.chkStrip = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(112, 277);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "Save";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(194, 276);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lbSources
            // 
            this.lbSources.FormattingEnabled = true;
            this.lbSources.Location = new System.Drawing.Point(13, 79);
            this.lbSources.Name = "lbSources";
            this.lbSources.Size = new System.Drawing.Size(120, 95);
            this.lbSources.TabIndex = 2;
            // 
            // lbSourcesToFile
            // 
            this.lbSourcesToFile.FormattingEnabled = true;
            this.lbSourcesToFile.Location = new System.Drawing.Point(194, 79);
            this.lbSourcesToFile.Name = "lbSourcesToFile";
            this.lbSourcesToFile.Size = new System.Drawing.Size(120, 95);
            this.lbSourcesToFile.TabIndex = 3;
            // 
            // cmdTo
            // 
            this.cmdTo.Location = new System.Drawing.Point(140, 79);
            this.cmdTo.Name = "cmdTo";
            this.cmdTo.Size = new System.Drawing.Size(47, 23);
            this.cmdTo.TabIndex = 4;
            this.cmdTo.Text = ">";
            this.cmdTo.UseVisualStyleBackColor = true;
            this.cmdTo.Click += new System.EventHandler(this.cmdTo_Click);
            // 
            // cmdFrom
            // 
            this.cmdFrom.Location = new System.Drawing.Point(140, 109);
            this.cmdFrom.Name = "cmdFrom";
            this.cmdFrom.Size = new System.Drawing.Size(47, 23);
            this.cmdFrom.TabIndex = 5;
            this.cmdFrom.Text = "<";
            this.cmdFrom.UseVisualStyleBackColor = true;
            this.cmdFrom.Click += new System.EventHandler(this.cmdFrom_Click);
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(286, 4);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(28, 23);
            this.cmdBrowse.TabIndex = 6;
            this.cmdBrowse.Text = "...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // lblSources
            // 
            this.lblSources.AutoSize = true;
            this.lblSources.Location = new System.Drawing.Point(16, 60);
            this.lblSources.Name = "lblSources";
            this.lblSources.Size = new System.Drawing.Size(46, 13);
            this.lblSources.TabIndex = 7;
            this.lblSources.Text = "Sources";
            // 
            // lblSourcesTo
            // 
            this.lblSourcesTo.AutoSize = true;
            this.lblSourcesTo.Location = new System.Drawing.Point(194, 60);
            this.lblSourcesTo.Name = "lblSourcesTo";
            this.lblSourcesTo.Size = new System.Drawing.Size(77, 13);
            this.lblSourcesTo.TabIndex = 8;
            this.lblSourcesTo.Text = "Sources to File";
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.Location = new System.Drawing.Point(13, 12);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(28, 13);
            this.lblMap.TabIndex = 9;
            this.lblMap.Text = "Map";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(16, 31);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(52, 13);
            this.lblFileName.TabIndex = 10;
            this.lblFileName.Text = "File name";
            // 
            // txtMap
            // 
            this.txtMap.BackColor = System.Drawing.Color.Beige;
            this.txtMap.Enabled = false;
            this.txtMap.Location = new System.Drawing.Point(55, 4);
            this.txtMap.Name = "txtMap";
            this.txtMap.Size = new System.Drawing.Size(100, 20);
            this.txtMap.TabIndex = 11;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(58, 31);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(100, 20);
            this.txtFileName.TabIndex = 12;
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // cmdUp
            // 
            this.cmdUp.Location = new System.Drawing.Point(197, 181);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(43, 23);
            this.cmdUp.TabIndex = 13;
            this.cmdUp.Text = "Up";
            this.cmdUp.UseVisualStyleBackColor = true;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.Location = new System.Drawing.Point(246, 181);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(68, 23);
            this.cmdDown.TabIndex = 14;
            this.cmdDown.Text = "Down";
            this.cmdDown.UseVisualStyleBackColor = true;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // chkStrip
            // 
            this.chkStrip.AutoSize = true;
            this.chkStrip.Location = new System.Drawing.Point(13, 181);
            this.chkStrip.Name = "chkStrip";
            this.chkStrip.Size = new System.Drawing.Size(94, 17);
            this.chkStrip.TabIndex = 15;
            this.chkStrip.Text = "Strip Comment";
            this.chkStrip.UseVisualStyleBackColor = true;
            // 
            // frmSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 312);
            this.Controls.Add(this.chkStrip);
            this.Controls.Add(this.cmdDown);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.txtMap);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblMap);
            this.Controls.Add(this.lblSourcesTo);
            this.Controls.Add(this.lblSources);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.cmdFrom);
            this.Controls.Add(this.cmdTo);
            this.Controls.Add(this.lbSourcesToFile);
            this.Controls.Add(this.lbSources);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdOK);
            this.Name = "frmSave";
            this.Text = "Save to file";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.ListBox lbSources;
        private System.Windows.Forms.ListBox lbSourcesToFile;
        private System.Windows.Forms.Button cmdTo;
        private System.Windows.Forms.Button cmdFrom;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.Label lblSources;
        private System.Windows.Forms.Label lblSourcesTo;
        private System.Windows.Forms.Label lblMap;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtMap;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button cmdUp;
        private System.Windows.Forms.Button cmdDown;
        private System.Windows.Forms.CheckBox chkStrip;

    }
}
