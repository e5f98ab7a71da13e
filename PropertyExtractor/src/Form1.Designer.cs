namespace PropertyExtractor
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
            this.label1 = new System.Windows.Forms.Label();
            this.bFolder = new System.Windows.Forms.Button();
            this.cbCustomProperties = new System.Windows.Forms.CheckBox();
            this.cbConfigProperties = new System.Windows.Forms.CheckBox();
            this.bExtract = new System.Windows.Forms.Button();
            this.lFilesFound = new System.Windows.Forms.Label();
            this.bSaveResults = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.rbWhite = new System.Windows.Forms.RadioButton();
            this.rbBlack = new System.Windows.Forms.RadioButton();
            this.cbDisplayFullPath = new System.Windows.Forms.CheckBox();
            this.tbBlackWhiteList = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select files location";
            // 
            // bFolder
            // 
            this.bFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFolder.Location = new System.Drawing.Point(116, 6);
            this.bFolder.Name = "bFolder";
            this.bFolder.Size = new System.Drawing.Size(36, 23);
            this.bFolder.TabIndex = 1;
            this.bFolder.Text = "...";
            this.bFolder.UseVisualStyleBackColor = true;
            this.bFolder.Click += new System.EventHandler(this.bFolder_Click);
            // 
            // cbCustomProperties
            // 
            this.cbCustomProperties.AutoSize = true;
            this.cbCustomProperties.Checked = true;
            this.cbCustomProperties.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustomProperties.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCustomProperties.Location = new System.Drawing.Point(15, 35);
            this.cbCustomProperties.Name = "cbCustomProperties";
            this.cbCustomProperties.Size = new System.Drawing.Size(108, 17);
            this.cbCustomProperties.TabIndex = 3;
            this.cbCustomProperties.Text = "Custom Properties";
            this.cbCustomProperties.UseVisualStyleBackColor = true;
            // 
            // cbConfigProperties
            // 
            this.cbConfigProperties.AutoSize = true;
            this.cbConfigProperties.Checked = true;
            this.cbConfigProperties.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbConfigProperties.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConfigProperties.Location = new System.Drawing.Point(15, 58);
            this.cbConfigProperties.Name = "cbConfigProperties";
            this.cbConfigProperties.Size = new System.Drawing.Size(176, 17);
            this.cbConfigProperties.TabIndex = 4;
            this.cbConfigProperties.Text = "Configuration Specific Properties";
            this.cbConfigProperties.UseVisualStyleBackColor = true;
            // 
            // bExtract
            // 
            this.bExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bExtract.Enabled = false;
            this.bExtract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bExtract.Location = new System.Drawing.Point(238, 391);
            this.bExtract.Name = "bExtract";
            this.bExtract.Size = new System.Drawing.Size(62, 23);
            this.bExtract.TabIndex = 5;
            this.bExtract.Text = "Extract";
            this.bExtract.UseVisualStyleBackColor = true;
            this.bExtract.Click += new System.EventHandler(this.bExtract_Click);
            // 
            // lFilesFound
            // 
            this.lFilesFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lFilesFound.Location = new System.Drawing.Point(12, 391);
            this.lFilesFound.Name = "lFilesFound";
            this.lFilesFound.Size = new System.Drawing.Size(166, 22);
            this.lFilesFound.TabIndex = 7;
            // 
            // bSaveResults
            // 
            this.bSaveResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSaveResults.Enabled = false;
            this.bSaveResults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSaveResults.Location = new System.Drawing.Point(306, 391);
            this.bSaveResults.Name = "bSaveResults";
            this.bSaveResults.Size = new System.Drawing.Size(103, 23);
            this.bSaveResults.TabIndex = 8;
            this.bSaveResults.Text = "Save Results";
            this.bSaveResults.UseVisualStyleBackColor = true;
            this.bSaveResults.Click += new System.EventHandler(this.bSaveResults_Click);
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Location = new System.Drawing.Point(12, 139);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(397, 246);
            this.treeView1.TabIndex = 9;
            // 
            // rbWhite
            // 
            this.rbWhite.AutoSize = true;
            this.rbWhite.Checked = true;
            this.rbWhite.Location = new System.Drawing.Point(216, 34);
            this.rbWhite.Name = "rbWhite";
            this.rbWhite.Size = new System.Drawing.Size(65, 17);
            this.rbWhite.TabIndex = 10;
            this.rbWhite.TabStop = true;
            this.rbWhite.Text = "Whitelist";
            this.rbWhite.UseVisualStyleBackColor = true;
            // 
            // rbBlack
            // 
            this.rbBlack.AutoSize = true;
            this.rbBlack.Location = new System.Drawing.Point(216, 54);
            this.rbBlack.Name = "rbBlack";
            this.rbBlack.Size = new System.Drawing.Size(64, 17);
            this.rbBlack.TabIndex = 11;
            this.rbBlack.Text = "Blacklist";
            this.rbBlack.UseVisualStyleBackColor = true;
            // 
            // cbDisplayFullPath
            // 
            this.cbDisplayFullPath.AutoSize = true;
            this.cbDisplayFullPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDisplayFullPath.Location = new System.Drawing.Point(15, 107);
            this.cbDisplayFullPath.Name = "cbDisplayFullPath";
            this.cbDisplayFullPath.Size = new System.Drawing.Size(97, 17);
            this.cbDisplayFullPath.TabIndex = 12;
            this.cbDisplayFullPath.Text = "Display full path";
            this.cbDisplayFullPath.UseVisualStyleBackColor = true;
            // 
            // tbBlackWhiteList
            // 
            this.tbBlackWhiteList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBlackWhiteList.Location = new System.Drawing.Point(287, 34);
            this.tbBlackWhiteList.Multiline = true;
            this.tbBlackWhiteList.Name = "tbBlackWhiteList";
            this.tbBlackWhiteList.Size = new System.Drawing.Size(122, 62);
            this.tbBlackWhiteList.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(213, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "Property Filter";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 426);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbBlackWhiteList);
            this.Controls.Add(this.cbDisplayFullPath);
            this.Controls.Add(this.rbBlack);
            this.Controls.Add(this.rbWhite);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.bSaveResults);
            this.Controls.Add(this.lFilesFound);
            this.Controls.Add(this.bExtract);
            this.Controls.Add(this.cbConfigProperties);
            this.Controls.Add(this.cbCustomProperties);
            this.Controls.Add(this.bFolder);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PropertyExtractor : BelnoTra";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bFolder;
        private System.Windows.Forms.CheckBox cbCustomProperties;
        private System.Windows.Forms.CheckBox cbConfigProperties;
        private System.Windows.Forms.Button bExtract;
        private System.Windows.Forms.Label lFilesFound;
        private System.Windows.Forms.Button bSaveResults;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.RadioButton rbWhite;
        private System.Windows.Forms.RadioButton rbBlack;
        private System.Windows.Forms.CheckBox cbDisplayFullPath;
        private System.Windows.Forms.TextBox tbBlackWhiteList;
        private System.Windows.Forms.Label label2;

    }
}
