namespace EMailCollector
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.buttonSearchNow = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.checkBoxIgnoreEqualTo = new System.Windows.Forms.CheckBox();
            this.labelStringAnalyzed = new System.Windows.Forms.Label();
            this.buttonShowFolder = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.textBoxFolderPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabelWebsite = new System.Windows.Forms.LinkLabel();
            this.buttonShowResultsFolder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSearchNow
            // 
            this.buttonSearchNow.Location = new System.Drawing.Point(243, 141);
            this.buttonSearchNow.Name = "buttonSearchNow";
            this.buttonSearchNow.Size = new System.Drawing.Size(145, 76);
            this.buttonSearchNow.TabIndex = 7;
            this.buttonSearchNow.Text = "Start Search";
            this.buttonSearchNow.UseVisualStyleBackColor = true;
            this.buttonSearchNow.Click += new System.EventHandler(this.buttonSearchNow_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // checkBoxIgnoreEqualTo
            // 
            this.checkBoxIgnoreEqualTo.AutoSize = true;
            this.checkBoxIgnoreEqualTo.Location = new System.Drawing.Point(407, 141);
            this.checkBoxIgnoreEqualTo.Name = "checkBoxIgnoreEqualTo";
            this.checkBoxIgnoreEqualTo.Size = new System.Drawing.Size(189, 17);
            this.checkBoxIgnoreEqualTo.TabIndex = 13;
            this.checkBoxIgnoreEqualTo.Text = "EMail Addresses Do Not Contain =";
            this.checkBoxIgnoreEqualTo.UseVisualStyleBackColor = true;
            // 
            // labelStringAnalyzed
            // 
            this.labelStringAnalyzed.AutoSize = true;
            this.labelStringAnalyzed.Location = new System.Drawing.Point(81, 100);
            this.labelStringAnalyzed.Name = "labelStringAnalyzed";
            this.labelStringAnalyzed.Size = new System.Drawing.Size(117, 13);
            this.labelStringAnalyzed.TabIndex = 12;
            this.labelStringAnalyzed.Text = "Status will Appear Here";
            // 
            // buttonShowFolder
            // 
            this.buttonShowFolder.Location = new System.Drawing.Point(521, 49);
            this.buttonShowFolder.Name = "buttonShowFolder";
            this.buttonShowFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonShowFolder.TabIndex = 11;
            this.buttonShowFolder.Text = "Show";
            this.buttonShowFolder.UseVisualStyleBackColor = true;
            this.buttonShowFolder.Click += new System.EventHandler(this.buttonShowFolder_Click);
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.Location = new System.Drawing.Point(407, 49);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(108, 23);
            this.buttonSelectFolder.TabIndex = 10;
            this.buttonSelectFolder.Text = "Select Folder";
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.Location = new System.Drawing.Point(81, 51);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.ReadOnly = true;
            this.textBoxFolderPath.Size = new System.Drawing.Size(317, 20);
            this.textBoxFolderPath.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Folder :";
            // 
            // linkLabelWebsite
            // 
            this.linkLabelWebsite.AutoSize = true;
            this.linkLabelWebsite.Location = new System.Drawing.Point(33, 204);
            this.linkLabelWebsite.Name = "linkLabelWebsite";
            this.linkLabelWebsite.Size = new System.Drawing.Size(68, 13);
            this.linkLabelWebsite.TabIndex = 14;
            this.linkLabelWebsite.TabStop = true;
            this.linkLabelWebsite.Text = "Fentalix.example";
            this.linkLabelWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebsite_LinkClicked);
            // 
            // buttonShowResultsFolder
            // 
            this.buttonShowResultsFolder.Location = new System.Drawing.Point(407, 194);
            this.buttonShowResultsFolder.Name = "buttonShowResultsFolder";
            this.buttonShowResultsFolder.Size = new System.Drawing.Size(189, 23);
            this.buttonShowResultsFolder.TabIndex = 15;
            this.buttonShowResultsFolder.Text = "Show Results Folder";
            this.buttonShowResultsFolder.UseVisualStyleBackColor = true;
            this.buttonShowResultsFolder.Click += new System.EventHandler(this.buttonShowResultsFolder_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 236);
            this.Controls.Add(this.buttonShowResultsFolder);
            this.Controls.Add(this.linkLabelWebsite);
            this.Controls.Add(this.buttonSearchNow);
            this.Controls.Add(this.checkBoxIgnoreEqualTo);
            this.Controls.Add(this.labelStringAnalyzed);
            this.Controls.Add(this.buttonShowFolder);
            this.Controls.Add(this.buttonSelectFolder);
            this.Controls.Add(this.textBoxFolderPath);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(644, 276);
            this.Name = "FormMain";
            this.Text = "Fentalix EMail Collector";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSearchNow;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox checkBoxIgnoreEqualTo;
        private System.Windows.Forms.Label labelStringAnalyzed;
        private System.Windows.Forms.Button buttonShowFolder;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.TextBox textBoxFolderPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabelWebsite;
        private System.Windows.Forms.Button buttonShowResultsFolder;
    }
}
