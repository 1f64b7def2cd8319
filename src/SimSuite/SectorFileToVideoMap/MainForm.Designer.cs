namespace Brirevik.SimSuite.SectorFileToVideoMap {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnOpenSectorFile = new System.Windows.Forms.Button();
            this.chkIncludeGeo = new System.Windows.Forms.CheckBox();
            this.clbSIDs = new System.Windows.Forms.CheckedListBox();
            this.clbSTARs = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSaveVideoMap = new System.Windows.Forms.Button();
            this.btnSelectAllSIDs = new System.Windows.Forms.Button();
            this.btnSelectNoneSIDs = new System.Windows.Forms.Button();
            this.btnSelectNoneSTARs = new System.Windows.Forms.Button();
            this.btnSelectAllSTARs = new System.Windows.Forms.Button();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelectNoneAirways = new System.Windows.Forms.Button();
            this.btnSelectAllAirways = new System.Windows.Forms.Button();
            this.clbAirways = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIncludeLabels = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSelectNoneBoundaries = new System.Windows.Forms.Button();
            this.btnSelectAllBoundaries = new System.Windows.Forms.Button();
            this.clbBoundaries = new System.Windows.Forms.CheckedListBox();
            this.btnDefaultColorSIDs = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDefaultColorSTARs = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDefaultColorAirways = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDefaultColorBoundaries = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.txtLongName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOpenSectorFile
            // 
            this.btnOpenSectorFile.Location = new System.Drawing.Point(12, 12);
            this.btnOpenSectorFile.Name = "btnOpenSectorFile";
            this.btnOpenSectorFile.Size = new System.Drawing.Size(127, 23);
            this.btnOpenSectorFile.TabIndex = 0;
            this.btnOpenSectorFile.Text = "Open Sector File...";
            this.btnOpenSectorFile.UseVisualStyleBackColor = true;
            this.btnOpenSectorFile.Click += new System.EventHandler(this.btnOpenSectorFile_Click);
            // 
            // chkIncludeGeo
            // 
            this.chkIncludeGeo.AutoSize = true;
            this.chkIncludeGeo.Location = new System.Drawing.Point(156, 16);
            this.chkIncludeGeo.Name = "chkIncludeGeo";
            this.chkIncludeGeo.Size = new System.Drawing.Size(124, 17);
            this.chkIncludeGeo.TabIndex = 2;
            this.chkIncludeGeo.Text = "Include GEO section";
            this.chkIncludeGeo.UseVisualStyleBackColor = true;
            // 
            // clbSIDs
            // 
            this.clbSIDs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.clbSIDs.CheckOnClick = true;
            this.clbSIDs.FormattingEnabled = true;
            this.clbSIDs.Location = new System.Drawing.Point(12, 315);
            this.clbSIDs.Name = "clbSIDs";
            this.clbSIDs.Size = new System.Drawing.Size(262, 289);
            this.clbSIDs.TabIndex = 6;
            // 
            // clbSTARs
            // 
            this.clbSTARs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.clbSTARs.CheckOnClick = true;
            this.clbSTARs.FormattingEnabled = true;
            this.clbSTARs.Location = new System.Drawing.Point(280, 315);
            this.clbSTARs.Name = "clbSTARs";
            this.clbSTARs.Size = new System.Drawing.Size(262, 289);
            this.clbSTARs.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.Location = new System.Drawing.Point(93, 295);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "SIDs:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label3.Location = new System.Drawing.Point(361, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "STARs:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveVideoMap
            // 
            this.btnSaveVideoMap.Location = new System.Drawing.Point(12, 37);
            this.btnSaveVideoMap.Name = "btnSaveVideoMap";
            this.btnSaveVideoMap.Size = new System.Drawing.Size(127, 23);
            this.btnSaveVideoMap.TabIndex = 4;
            this.btnSaveVideoMap.Text = "Save Video Map...";
            this.btnSaveVideoMap.UseVisualStyleBackColor = true;
            this.btnSaveVideoMap.Click += new System.EventHandler(this.btnSaveVideoMap_Click);
            // 
            // btnSelectAllSIDs
            // 
            this.btnSelectAllSIDs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectAllSIDs.Location = new System.Drawing.Point(12, 610);
            this.btnSelectAllSIDs.Name = "btnSelectAllSIDs";
            this.btnSelectAllSIDs.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllSIDs.TabIndex = 7;
            this.btnSelectAllSIDs.Text = "Select All";
            this.btnSelectAllSIDs.UseVisualStyleBackColor = true;
            this.btnSelectAllSIDs.Click += new System.EventHandler(this.btnSelectAllSIDs_Click);
            // 
            // btnSelectNoneSIDs
            // 
            this.btnSelectNoneSIDs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectNoneSIDs.Location = new System.Drawing.Point(93, 610);
            this.btnSelectNoneSIDs.Name = "btnSelectNoneSIDs";
            this.btnSelectNoneSIDs.Size = new System.Drawing.Size(75, 23);
            this.btnSelectNoneSIDs.TabIndex = 8;
            this.btnSelectNoneSIDs.Text = "Select None";
            this.btnSelectNoneSIDs.UseVisualStyleBackColor = true;
            this.btnSelectNoneSIDs.Click += new System.EventHandler(this.btnSelectNoneSIDs_Click);
            // 
            // btnSelectNoneSTARs
            // 
            this.btnSelectNoneSTARs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectNoneSTARs.Location = new System.Drawing.Point(361, 610);
            this.btnSelectNoneSTARs.Name = "btnSelectNoneSTARs";
            this.btnSelectNoneSTARs.Size = new System.Drawing.Size(75, 23);
            this.btnSelectNoneSTARs.TabIndex = 12;
            this.btnSelectNoneSTARs.Text = "Select None";
            this.btnSelectNoneSTARs.UseVisualStyleBackColor = true;
            this.btnSelectNoneSTARs.Click += new System.EventHandler(this.btnSelectNoneSTARs_Click);
            // 
            // btnSelectAllSTARs
            // 
            this.btnSelectAllSTARs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectAllSTARs.Location = new System.Drawing.Point(280, 610);
            this.btnSelectAllSTARs.Name = "btnSelectAllSTARs";
            this.btnSelectAllSTARs.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllSTARs.TabIndex = 11;
            this.btnSelectAllSTARs.Text = "Select All";
            this.btnSelectAllSTARs.UseVisualStyleBackColor = true;
            this.btnSelectAllSTARs.Click += new System.EventHandler(this.btnSelectAllSTARs_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOutput.Location = new System.Drawing.Point(12, 91);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(1066, 195);
            this.txtOutput.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Output:";
            // 
            // btnSelectNoneAirways
            // 
            this.btnSelectNoneAirways.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectNoneAirways.Location = new System.Drawing.Point(629, 610);
            this.btnSelectNoneAirways.Name = "btnSelectNoneAirways";
            this.btnSelectNoneAirways.Size = new System.Drawing.Size(75, 23);
            this.btnSelectNoneAirways.TabIndex = 16;
            this.btnSelectNoneAirways.Text = "Select None";
            this.btnSelectNoneAirways.UseVisualStyleBackColor = true;
            this.btnSelectNoneAirways.Click += new System.EventHandler(this.btnSelectNoneAirways_Click);
            // 
            // btnSelectAllAirways
            // 
            this.btnSelectAllAirways.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectAllAirways.Location = new System.Drawing.Point(548, 610);
            this.btnSelectAllAirways.Name = "btnSelectAllAirways";
            this.btnSelectAllAirways.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllAirways.TabIndex = 15;
            this.btnSelectAllAirways.Text = "Select All";
            this.btnSelectAllAirways.UseVisualStyleBackColor = true;
            this.btnSelectAllAirways.Click += new System.EventHandler(this.btnSelectAllAirways_Click);
            // 
            // clbAirways
            // 
            this.clbAirways.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.clbAirways.CheckOnClick = true;
            this.clbAirways.FormattingEnabled = true;
            this.clbAirways.Location = new System.Drawing.Point(548, 315);
            this.clbAirways.Name = "clbAirways";
            this.clbAirways.Size = new System.Drawing.Size(262, 289);
            this.clbAirways.Sorted = true;
            this.clbAirways.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label5.Location = new System.Drawing.Point(629, 295);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 16;
            this.label5.Text = "Airways:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkIncludeLabels
            // 
            this.chkIncludeLabels.AutoSize = true;
            this.chkIncludeLabels.Location = new System.Drawing.Point(156, 40);
            this.chkIncludeLabels.Name = "chkIncludeLabels";
            this.chkIncludeLabels.Size = new System.Drawing.Size(132, 17);
            this.chkIncludeLabels.TabIndex = 3;
            this.chkIncludeLabels.Text = "Include Labels section";
            this.chkIncludeLabels.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.Location = new System.Drawing.Point(897, 295);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 20;
            this.label6.Text = "Boundaries:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectNoneBoundaries
            // 
            this.btnSelectNoneBoundaries.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectNoneBoundaries.Location = new System.Drawing.Point(897, 610);
            this.btnSelectNoneBoundaries.Name = "btnSelectNoneBoundaries";
            this.btnSelectNoneBoundaries.Size = new System.Drawing.Size(75, 23);
            this.btnSelectNoneBoundaries.TabIndex = 20;
            this.btnSelectNoneBoundaries.Text = "Select None";
            this.btnSelectNoneBoundaries.UseVisualStyleBackColor = true;
            this.btnSelectNoneBoundaries.Click += new System.EventHandler(this.btnSelectNoneBoundaries_Click);
            // 
            // btnSelectAllBoundaries
            // 
            this.btnSelectAllBoundaries.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelectAllBoundaries.Location = new System.Drawing.Point(816, 610);
            this.btnSelectAllBoundaries.Name = "btnSelectAllBoundaries";
            this.btnSelectAllBoundaries.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllBoundaries.TabIndex = 19;
            this.btnSelectAllBoundaries.Text = "Select All";
            this.btnSelectAllBoundaries.UseVisualStyleBackColor = true;
            this.btnSelectAllBoundaries.Click += new System.EventHandler(this.btnSelectAllBoundaries_Click);
            // 
            // clbBoundaries
            // 
            this.clbBoundaries.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.clbBoundaries.CheckOnClick = true;
            this.clbBoundaries.FormattingEnabled = true;
            this.clbBoundaries.Location = new System.Drawing.Point(816, 315);
            this.clbBoundaries.Name = "clbBoundaries";
            this.clbBoundaries.Size = new System.Drawing.Size(262, 289);
            this.clbBoundaries.Sorted = true;
            this.clbBoundaries.TabIndex = 18;
            // 
            // btnDefaultColorSIDs
            // 
            this.btnDefaultColorSIDs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDefaultColorSIDs.BackColor = System.Drawing.Color.Red;
            this.btnDefaultColorSIDs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultColorSIDs.Location = new System.Drawing.Point(250, 613);
            this.btnDefaultColorSIDs.Name = "btnDefaultColorSIDs";
            this.btnDefaultColorSIDs.Size = new System.Drawing.Size(20, 16);
            this.btnDefaultColorSIDs.TabIndex = 9;
            this.btnDefaultColorSIDs.UseVisualStyleBackColor = false;
            this.btnDefaultColorSIDs.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(176, 615);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Default Color:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(445, 615);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Default Color:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDefaultColorSTARs
            // 
            this.btnDefaultColorSTARs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDefaultColorSTARs.BackColor = System.Drawing.Color.Red;
            this.btnDefaultColorSTARs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultColorSTARs.Location = new System.Drawing.Point(519, 613);
            this.btnDefaultColorSTARs.Name = "btnDefaultColorSTARs";
            this.btnDefaultColorSTARs.Size = new System.Drawing.Size(20, 16);
            this.btnDefaultColorSTARs.TabIndex = 13;
            this.btnDefaultColorSTARs.UseVisualStyleBackColor = false;
            this.btnDefaultColorSTARs.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(713, 615);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Default Color:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDefaultColorAirways
            // 
            this.btnDefaultColorAirways.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDefaultColorAirways.BackColor = System.Drawing.Color.Red;
            this.btnDefaultColorAirways.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultColorAirways.Location = new System.Drawing.Point(787, 613);
            this.btnDefaultColorAirways.Name = "btnDefaultColorAirways";
            this.btnDefaultColorAirways.Size = new System.Drawing.Size(20, 16);
            this.btnDefaultColorAirways.TabIndex = 17;
            this.btnDefaultColorAirways.UseVisualStyleBackColor = false;
            this.btnDefaultColorAirways.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(981, 615);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Default Color:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDefaultColorBoundaries
            // 
            this.btnDefaultColorBoundaries.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDefaultColorBoundaries.BackColor = System.Drawing.Color.Red;
            this.btnDefaultColorBoundaries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultColorBoundaries.Location = new System.Drawing.Point(1055, 613);
            this.btnDefaultColorBoundaries.Name = "btnDefaultColorBoundaries";
            this.btnDefaultColorBoundaries.Size = new System.Drawing.Size(20, 16);
            this.btnDefaultColorBoundaries.TabIndex = 21;
            this.btnDefaultColorBoundaries.UseVisualStyleBackColor = false;
            this.btnDefaultColorBoundaries.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(567, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 23);
            this.label1.TabIndex = 32;
            this.label1.Text = "Short Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(564, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 23);
            this.label11.TabIndex = 33;
            this.label11.Text = "Long Name:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(643, 14);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(59, 20);
            this.txtShortName.TabIndex = 34;
            // 
            // txtLongName
            // 
            this.txtLongName.Location = new System.Drawing.Point(643, 38);
            this.txtLongName.Name = "txtLongName";
            this.txtLongName.Size = new System.Drawing.Size(167, 20);
            this.txtLongName.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(299, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(218, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "Note: Labels not supported in all applications";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 643);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtLongName);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnDefaultColorBoundaries);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnDefaultColorAirways);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnDefaultColorSTARs);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnDefaultColorSIDs);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSelectNoneBoundaries);
            this.Controls.Add(this.btnSelectAllBoundaries);
            this.Controls.Add(this.clbBoundaries);
            this.Controls.Add(this.chkIncludeLabels);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSelectNoneAirways);
            this.Controls.Add(this.btnSelectAllAirways);
            this.Controls.Add(this.clbAirways);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnSelectNoneSTARs);
            this.Controls.Add(this.btnSelectAllSTARs);
            this.Controls.Add(this.btnSelectNoneSIDs);
            this.Controls.Add(this.btnSelectAllSIDs);
            this.Controls.Add(this.btnSaveVideoMap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.clbSTARs);
            this.Controls.Add(this.clbSIDs);
            this.Controls.Add(this.chkIncludeGeo);
            this.Controls.Add(this.btnOpenSectorFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Sector File to Video Map";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOpenSectorFile;
        private System.Windows.Forms.CheckBox chkIncludeGeo;
        private System.Windows.Forms.CheckedListBox clbSIDs;
        private System.Windows.Forms.CheckedListBox clbSTARs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSaveVideoMap;
        private System.Windows.Forms.Button btnSelectAllSIDs;
        private System.Windows.Forms.Button btnSelectNoneSIDs;
        private System.Windows.Forms.Button btnSelectNoneSTARs;
        private System.Windows.Forms.Button btnSelectAllSTARs;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSelectNoneAirways;
        private System.Windows.Forms.Button btnSelectAllAirways;
        private System.Windows.Forms.CheckedListBox clbAirways;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkIncludeLabels;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSelectNoneBoundaries;
        private System.Windows.Forms.Button btnSelectAllBoundaries;
        private System.Windows.Forms.CheckedListBox clbBoundaries;
        private System.Windows.Forms.Button btnDefaultColorSIDs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnDefaultColorSTARs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDefaultColorAirways;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnDefaultColorBoundaries;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.TextBox txtLongName;
        private System.Windows.Forms.Label label12;

    }
}
