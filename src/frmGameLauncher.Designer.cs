namespace GameLauncher
{
    partial class frmGameLauncher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmGameLauncher));
            this.pictureBox1 = new System.Windows.Forms.PictureBox ();
            this.grpDisplay = new System.Windows.Forms.GroupBox ();
            this.chkFullscreen = new System.Windows.Forms.CheckBox ();
            this.cmbResolution = new System.Windows.Forms.ComboBox ();
            this.lblResolution = new System.Windows.Forms.Label ();
            this.grpAdvanced = new System.Windows.Forms.GroupBox ();
            this.chkVSync = new System.Windows.Forms.CheckBox ();
            this.cmbAntialiasing = new System.Windows.Forms.ComboBox ();
            this.lblAA = new System.Windows.Forms.Label ();
            this.cmdCancel = new System.Windows.Forms.Button ();
            this.cmdSaveAndLaunchGame = new System.Windows.Forms.Button ();
            this.cmbLanguage = new System.Windows.Forms.ComboBox ();
            this.lblLanguage = new System.Windows.Forms.Label ();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit ();
            this.grpDisplay.SuspendLayout ();
            this.grpAdvanced.SuspendLayout ();
            this.SuspendLayout ();
            this.pictureBox1.Image = ((System.Drawing.Image) (resources.GetObject ("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point (12, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size (422, 96);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.grpDisplay.Controls.Add (this.chkFullscreen);
            this.grpDisplay.Controls.Add (this.cmbResolution);
            this.grpDisplay.Controls.Add (this.lblResolution);
            this.grpDisplay.Location = new System.Drawing.Point (12, 139);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size (194, 95);
            this.grpDisplay.TabIndex = 5;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = "Display";
            this.chkFullscreen.AutoSize = true;
            this.chkFullscreen.Location = new System.Drawing.Point (9, 65);
            this.chkFullscreen.Name = "chkFullscreen";
            this.chkFullscreen.Size = new System.Drawing.Size (74, 17);
            this.chkFullscreen.TabIndex = 9;
            this.chkFullscreen.Text = "Fullscreen";
            this.chkFullscreen.UseVisualStyleBackColor = true;
            this.cmbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution.FormattingEnabled = true;
            this.cmbResolution.Location = new System.Drawing.Point (9, 32);
            this.cmbResolution.Name = "cmbResolution";
            this.cmbResolution.Size = new System.Drawing.Size (179, 21);
            this.cmbResolution.TabIndex = 6;
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point (6, 16);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size (60, 13);
            this.lblResolution.TabIndex = 5;
            this.lblResolution.Text = "Resolution:";
            this.grpAdvanced.Controls.Add (this.chkVSync);
            this.grpAdvanced.Controls.Add (this.cmbAntialiasing);
            this.grpAdvanced.Controls.Add (this.lblAA);
            this.grpAdvanced.Location = new System.Drawing.Point (237, 139);
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.Size = new System.Drawing.Size (194, 95);
            this.grpAdvanced.TabIndex = 10;
            this.grpAdvanced.TabStop = false;
            this.grpAdvanced.Text = "Advanced";
            this.chkVSync.AutoSize = true;
            this.chkVSync.Checked = true;
            this.chkVSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVSync.Location = new System.Drawing.Point (9, 65);
            this.chkVSync.Name = "chkVSync";
            this.chkVSync.Size = new System.Drawing.Size (60, 17);
            this.chkVSync.TabIndex = 9;
            this.chkVSync.Text = "V-Sync";
            this.chkVSync.UseVisualStyleBackColor = true;
            this.cmbAntialiasing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntialiasing.FormattingEnabled = true;
            this.cmbAntialiasing.Items.AddRange (new object[] {
            "Off",
            "On"});
            this.cmbAntialiasing.Location = new System.Drawing.Point (9, 32);
            this.cmbAntialiasing.Name = "cmbAntialiasing";
            this.cmbAntialiasing.Size = new System.Drawing.Size (179, 21);
            this.cmbAntialiasing.TabIndex = 6;
            this.lblAA.AutoSize = true;
            this.lblAA.Location = new System.Drawing.Point (6, 16);
            this.lblAA.Name = "lblAA";
            this.lblAA.Size = new System.Drawing.Size (63, 13);
            this.lblAA.TabIndex = 5;
            this.lblAA.Text = "Antialiasing:";
            this.cmdCancel.Location = new System.Drawing.Point (167, 269);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size (103, 23);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler (this.cmdCancel_Click);
            this.cmdSaveAndLaunchGame.Location = new System.Drawing.Point (15, 240);
            this.cmdSaveAndLaunchGame.Name = "cmdSaveAndLaunchGame";
            this.cmdSaveAndLaunchGame.Size = new System.Drawing.Size (416, 23);
            this.cmdSaveAndLaunchGame.TabIndex = 12;
            this.cmdSaveAndLaunchGame.Text = "Save and Launch Game";
            this.cmdSaveAndLaunchGame.UseVisualStyleBackColor = true;
            this.cmdSaveAndLaunchGame.Click += new System.EventHandler (this.cmdSaveAndLaunchGame_Click);
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange (new object[] {
            "English",
            "Française",
            "Italiano",
            "Deutsch",
            "Español"});
            this.cmbLanguage.Location = new System.Drawing.Point (78, 114);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size (356, 21);
            this.cmbLanguage.TabIndex = 10;
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler (this.cmbLanguage_SelectedIndexChanged);
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point (12, 117);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size (58, 13);
            this.lblLanguage.TabIndex = 10;
            this.lblLanguage.Text = "Language:";
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (437, 303);
            this.Controls.Add (this.lblLanguage);
            this.Controls.Add (this.cmbLanguage);
            this.Controls.Add (this.cmdSaveAndLaunchGame);
            this.Controls.Add (this.cmdCancel);
            this.Controls.Add (this.grpAdvanced);
            this.Controls.Add (this.grpDisplay);
            this.Controls.Add (this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGameLauncher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jane\'s Advanced Strike Fighters Game Launcher";
            this.Load += new System.EventHandler (this.frmGameLauncher_Load);
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit ();
            this.grpDisplay.ResumeLayout (false);
            this.grpDisplay.PerformLayout ();
            this.grpAdvanced.ResumeLayout (false);
            this.grpAdvanced.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox grpDisplay;
        private System.Windows.Forms.CheckBox chkFullscreen;
        private System.Windows.Forms.ComboBox cmbResolution;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.CheckBox chkVSync;
        private System.Windows.Forms.ComboBox cmbAntialiasing;
        private System.Windows.Forms.Label lblAA;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdSaveAndLaunchGame;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblLanguage;
    }
}
