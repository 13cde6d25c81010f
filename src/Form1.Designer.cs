namespace ObjectZipper
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnSelectObjects = new System.Windows.Forms.Button();
            this.lboxSelectedFiles = new System.Windows.Forms.ListBox();
            this.cbSingleFile = new System.Windows.Forms.CheckBox();
            this.btnZipObjects = new System.Windows.Forms.Button();
            this.btnRemoveFromList = new System.Windows.Forms.Button();
            this.btnOpenZips = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.selectObjDlg = new System.Windows.Forms.OpenFileDialog();
            this.btnSelectZipFolder = new System.Windows.Forms.Button();
            this.selectFolderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.tBZipFolder = new System.Windows.Forms.TextBox();
            this.btnClearList = new System.Windows.Forms.Button();
            this.tbMissingTex = new System.Windows.Forms.TextBox();
            this.lblMissingTex = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSelectObjects
            // 
            this.btnSelectObjects.Location = new System.Drawing.Point(24, 24);
            this.btnSelectObjects.Name = "btnSelectObjects";
            this.btnSelectObjects.Size = new System.Drawing.Size(136, 24);
            this.btnSelectObjects.TabIndex = 1;
            this.btnSelectObjects.Text = "Select Object(s)...";
            this.btnSelectObjects.UseVisualStyleBackColor = true;
            this.btnSelectObjects.Click += new System.EventHandler(this.btnSelectObjects_Click);
            // 
            // lboxSelectedFiles
            // 
            this.lboxSelectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboxSelectedFiles.FormattingEnabled = true;
            this.lboxSelectedFiles.Location = new System.Drawing.Point(24, 56);
            this.lboxSelectedFiles.Name = "lboxSelectedFiles";
            this.lboxSelectedFiles.Size = new System.Drawing.Size(377, 186);
            this.lboxSelectedFiles.Sorted = true;
            this.lboxSelectedFiles.TabIndex = 3;
            // 
            // cbSingleFile
            // 
            this.cbSingleFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSingleFile.AutoSize = true;
            this.cbSingleFile.Location = new System.Drawing.Point(32, 246);
            this.cbSingleFile.Name = "cbSingleFile";
            this.cbSingleFile.Size = new System.Drawing.Size(151, 17);
            this.cbSingleFile.TabIndex = 7;
            this.cbSingleFile.Text = "Store objects in single file?";
            this.cbSingleFile.UseVisualStyleBackColor = true;
            // 
            // btnZipObjects
            // 
            this.btnZipObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZipObjects.Location = new System.Drawing.Point(24, 272);
            this.btnZipObjects.Name = "btnZipObjects";
            this.btnZipObjects.Size = new System.Drawing.Size(128, 24);
            this.btnZipObjects.TabIndex = 8;
            this.btnZipObjects.Text = "Zip Object(s)";
            this.btnZipObjects.UseVisualStyleBackColor = true;
            this.btnZipObjects.Click += new System.EventHandler(this.btnZipObjects_Click);
            // 
            // btnRemoveFromList
            // 
            this.btnRemoveFromList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFromList.Location = new System.Drawing.Point(417, 56);
            this.btnRemoveFromList.Name = "btnRemoveFromList";
            this.btnRemoveFromList.Size = new System.Drawing.Size(112, 24);
            this.btnRemoveFromList.TabIndex = 9;
            this.btnRemoveFromList.Text = "Remove from list";
            this.btnRemoveFromList.UseVisualStyleBackColor = true;
            this.btnRemoveFromList.Click += new System.EventHandler(this.btnRemoveFromList_Click);
            // 
            // btnOpenZips
            // 
            this.btnOpenZips.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenZips.Location = new System.Drawing.Point(160, 272);
            this.btnOpenZips.Name = "btnOpenZips";
            this.btnOpenZips.Size = new System.Drawing.Size(120, 24);
            this.btnOpenZips.TabIndex = 10;
            this.btnOpenZips.Text = "Open Zip Folder";
            this.btnOpenZips.UseVisualStyleBackColor = true;
            this.btnOpenZips.Click += new System.EventHandler(this.btnOpenZips_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(289, 272);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(112, 24);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // selectObjDlg
            // 
            this.selectObjDlg.AutoUpgradeEnabled = false;
            this.selectObjDlg.Filter = "Object files (*.bin)|*.bin";
            this.selectObjDlg.Multiselect = true;
            // 
            // btnSelectZipFolder
            // 
            this.btnSelectZipFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectZipFolder.Location = new System.Drawing.Point(417, 24);
            this.btnSelectZipFolder.Name = "btnSelectZipFolder";
            this.btnSelectZipFolder.Size = new System.Drawing.Size(112, 24);
            this.btnSelectZipFolder.TabIndex = 12;
            this.btnSelectZipFolder.Text = "Browse...";
            this.btnSelectZipFolder.UseVisualStyleBackColor = true;
            this.btnSelectZipFolder.Click += new System.EventHandler(this.btnSelectZipFolder_Click);
            // 
            // selectFolderDlg
            // 
            this.selectFolderDlg.Description = "Select the folder where you want the zip files to be created.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Zip Output Folder:";
            // 
            // tBZipFolder
            // 
            this.tBZipFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBZipFolder.Location = new System.Drawing.Point(168, 24);
            this.tBZipFolder.Name = "tBZipFolder";
            this.tBZipFolder.Size = new System.Drawing.Size(233, 20);
            this.tBZipFolder.TabIndex = 15;
            // 
            // btnClearList
            // 
            this.btnClearList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearList.Location = new System.Drawing.Point(417, 88);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(112, 24);
            this.btnClearList.TabIndex = 16;
            this.btnClearList.Text = "Clear list...";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // tbMissingTex
            // 
            this.tbMissingTex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbMissingTex.Location = new System.Drawing.Point(417, 136);
            this.tbMissingTex.Multiline = true;
            this.tbMissingTex.Name = "tbMissingTex";
            this.tbMissingTex.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbMissingTex.Size = new System.Drawing.Size(132, 160);
            this.tbMissingTex.TabIndex = 17;
            this.tbMissingTex.UseSystemPasswordChar = true;
            this.tbMissingTex.WordWrap = false;
            // 
            // lblMissingTex
            // 
            this.lblMissingTex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMissingTex.AutoSize = true;
            this.lblMissingTex.Location = new System.Drawing.Point(416, 120);
            this.lblMissingTex.Name = "lblMissingTex";
            this.lblMissingTex.Size = new System.Drawing.Size(82, 13);
            this.lblMissingTex.TabIndex = 18;
            this.lblMissingTex.Text = "Missing textures";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 316);
            this.Controls.Add(this.lblMissingTex);
            this.Controls.Add(this.tbMissingTex);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.tBZipFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectZipFolder);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOpenZips);
            this.Controls.Add(this.btnRemoveFromList);
            this.Controls.Add(this.btnZipObjects);
            this.Controls.Add(this.cbSingleFile);
            this.Controls.Add(this.lboxSelectedFiles);
            this.Controls.Add(this.btnSelectObjects);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Object Zipper";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSelectObjects;
        private System.Windows.Forms.ListBox lboxSelectedFiles;
        private System.Windows.Forms.CheckBox cbSingleFile;
        private System.Windows.Forms.Button btnZipObjects;
        private System.Windows.Forms.Button btnRemoveFromList;
        private System.Windows.Forms.Button btnOpenZips;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.OpenFileDialog selectObjDlg;
        private System.Windows.Forms.Button btnSelectZipFolder;
        private System.Windows.Forms.FolderBrowserDialog selectFolderDlg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBZipFolder;
        private System.Windows.Forms.Button btnClearList;
        private System.Windows.Forms.TextBox tbMissingTex;
        private System.Windows.Forms.Label lblMissingTex;
    }
}
