namespace Support_900
{
    partial class frmProjectSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectSettings));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.ComPortCombo = new System.Windows.Forms.ComboBox();
            this.groupComSettings = new System.Windows.Forms.GroupBox();
            this.useAutoConnectRB = new System.Windows.Forms.RadioButton();
            this.useSelectedPortRB = new System.Windows.Forms.RadioButton();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.SendSerialNumberWithConfigurationCB = new System.Windows.Forms.CheckBox();
            this.SendTimeDateWithConfigurationCB = new System.Windows.Forms.CheckBox();
            this.OpenFileBeforeConfiguringCB = new System.Windows.Forms.CheckBox();
            this.PromptUserAfterConfigurationCB = new System.Windows.Forms.CheckBox();
            this.grpFTP = new System.Windows.Forms.GroupBox();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.labFolder = new System.Windows.Forms.Label();
            this.chkFtpEnableUpload = new System.Windows.Forms.CheckBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.labPassword = new System.Windows.Forms.Label();
            this.labUsername = new System.Windows.Forms.Label();
            this.labHost = new System.Windows.Forms.Label();
            this.grpDatabase = new System.Windows.Forms.GroupBox();
            this.chkDisaplyDatabase = new System.Windows.Forms.CheckBox();
            this.chkWarn = new System.Windows.Forms.CheckBox();
            this.chkDeleteDatabase = new System.Windows.Forms.CheckBox();
            this.btnPasswordSettings = new System.Windows.Forms.Button();
            this.labPasswordStatus = new System.Windows.Forms.Label();
            this.groupComSettings.SuspendLayout();
            this.grpConfiguration.SuspendLayout();
            this.grpFTP.SuspendLayout();
            this.grpDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(364, 294);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 26);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(475, 294);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OK_Click);
            // 
            // ComPortCombo
            // 
            this.ComPortCombo.Font = new System.Drawing.Font("Arial Black", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.ComPortCombo.FormattingEnabled = true;
            this.ComPortCombo.Location = new System.Drawing.Point(12, 24);
            this.ComPortCombo.Margin = new System.Windows.Forms.Padding(2);
            this.ComPortCombo.Name = "ComPortCombo";
            this.ComPortCombo.Size = new System.Drawing.Size(91, 23);
            this.ComPortCombo.TabIndex = 2;
            this.ComPortCombo.Text = "Select Port";
            this.ComPortCombo.SelectedIndexChanged += new System.EventHandler(this.ComPortCombo_SelectedIndexChanged);
            // 
            // groupComSettings
            // 
            this.groupComSettings.Controls.Add(this.useAutoConnectRB);
            this.groupComSettings.Controls.Add(this.useSelectedPortRB);
            this.groupComSettings.Controls.Add(this.ComPortCombo);
            this.groupComSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.groupComSettings.Location = new System.Drawing.Point(354, 13);
            this.groupComSettings.Margin = new System.Windows.Forms.Padding(2);
            this.groupComSettings.Name = "groupComSettings";
            this.groupComSettings.Padding = new System.Windows.Forms.Padding(2);
            this.groupComSettings.Size = new System.Drawing.Size(218, 116);
            this.groupComSettings.TabIndex = 3;
            this.groupComSettings.TabStop = false;
            this.groupComSettings.Text = "Communication Settings";
            // 
            // useAutoConnectRB
            // 
            this.useAutoConnectRB.AutoSize = true;
            this.useAutoConnectRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.useAutoConnectRB.Location = new System.Drawing.Point(12, 82);
            this.useAutoConnectRB.Margin = new System.Windows.Forms.Padding(2);
            this.useAutoConnectRB.Name = "useAutoConnectRB";
            this.useAutoConnectRB.Size = new System.Drawing.Size(169, 19);
            this.useAutoConnectRB.TabIndex = 4;
            this.useAutoConnectRB.TabStop = true;
            this.useAutoConnectRB.Text = "Use Automatic Connection";
            this.useAutoConnectRB.UseVisualStyleBackColor = true;
            // 
            // useSelectedPortRB
            // 
            this.useSelectedPortRB.AutoSize = true;
            this.useSelectedPortRB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.useSelectedPortRB.Location = new System.Drawing.Point(12, 59);
            this.useSelectedPortRB.Margin = new System.Windows.Forms.Padding(2);
            this.useSelectedPortRB.Name = "useSelectedPortRB";
            this.useSelectedPortRB.Size = new System.Drawing.Size(123, 19);
            this.useSelectedPortRB.TabIndex = 3;
            this.useSelectedPortRB.TabStop = true;
            this.useSelectedPortRB.Text = "Use Selected Port";
            this.useSelectedPortRB.UseVisualStyleBackColor = true;
            this.useSelectedPortRB.CheckedChanged += new System.EventHandler(this.useSelectedPortRB_CheckedChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.SendSerialNumberWithConfigurationCB);
            this.grpConfiguration.Controls.Add(this.SendTimeDateWithConfigurationCB);
            this.grpConfiguration.Controls.Add(this.OpenFileBeforeConfiguringCB);
            this.grpConfiguration.Controls.Add(this.PromptUserAfterConfigurationCB);
            this.grpConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.grpConfiguration.Location = new System.Drawing.Point(11, 13);
            this.grpConfiguration.Margin = new System.Windows.Forms.Padding(2);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Padding = new System.Windows.Forms.Padding(2);
            this.grpConfiguration.Size = new System.Drawing.Size(326, 116);
            this.grpConfiguration.TabIndex = 4;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "Configuration";
            // 
            // SendSerialNumberWithConfigurationCB
            // 
            this.SendSerialNumberWithConfigurationCB.AutoSize = true;
            this.SendSerialNumberWithConfigurationCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.SendSerialNumberWithConfigurationCB.Location = new System.Drawing.Point(12, 62);
            this.SendSerialNumberWithConfigurationCB.Margin = new System.Windows.Forms.Padding(2);
            this.SendSerialNumberWithConfigurationCB.Name = "SendSerialNumberWithConfigurationCB";
            this.SendSerialNumberWithConfigurationCB.Size = new System.Drawing.Size(285, 19);
            this.SendSerialNumberWithConfigurationCB.TabIndex = 3;
            this.SendSerialNumberWithConfigurationCB.Text = "Send serial and cell numbers with configuration";
            this.SendSerialNumberWithConfigurationCB.UseVisualStyleBackColor = true;
            this.SendSerialNumberWithConfigurationCB.CheckedChanged += new System.EventHandler(this.SendSerialNumberWithConfigurationCB_CheckedChanged);
            // 
            // SendTimeDateWithConfigurationCB
            // 
            this.SendTimeDateWithConfigurationCB.AutoSize = true;
            this.SendTimeDateWithConfigurationCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.SendTimeDateWithConfigurationCB.Location = new System.Drawing.Point(12, 43);
            this.SendTimeDateWithConfigurationCB.Margin = new System.Windows.Forms.Padding(2);
            this.SendTimeDateWithConfigurationCB.Name = "SendTimeDateWithConfigurationCB";
            this.SendTimeDateWithConfigurationCB.Size = new System.Drawing.Size(207, 19);
            this.SendTimeDateWithConfigurationCB.TabIndex = 2;
            this.SendTimeDateWithConfigurationCB.Text = "Send Time/Date with configration";
            this.SendTimeDateWithConfigurationCB.UseVisualStyleBackColor = true;
            this.SendTimeDateWithConfigurationCB.CheckedChanged += new System.EventHandler(this.SendTimeDateWithConfigurationCB_CheckedChanged);
            // 
            // OpenFileBeforeConfiguringCB
            // 
            this.OpenFileBeforeConfiguringCB.AutoSize = true;
            this.OpenFileBeforeConfiguringCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.OpenFileBeforeConfiguringCB.Location = new System.Drawing.Point(12, 24);
            this.OpenFileBeforeConfiguringCB.Margin = new System.Windows.Forms.Padding(2);
            this.OpenFileBeforeConfiguringCB.Name = "OpenFileBeforeConfiguringCB";
            this.OpenFileBeforeConfiguringCB.Size = new System.Drawing.Size(238, 19);
            this.OpenFileBeforeConfiguringCB.TabIndex = 1;
            this.OpenFileBeforeConfiguringCB.Text = "Open file before configuring instrument";
            this.OpenFileBeforeConfiguringCB.UseVisualStyleBackColor = true;
            this.OpenFileBeforeConfiguringCB.CheckedChanged += new System.EventHandler(this.OpenFileBeforeConfiguringCB_CheckedChanged);
            // 
            // PromptUserAfterConfigurationCB
            // 
            this.PromptUserAfterConfigurationCB.AutoSize = true;
            this.PromptUserAfterConfigurationCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.PromptUserAfterConfigurationCB.Location = new System.Drawing.Point(12, 81);
            this.PromptUserAfterConfigurationCB.Margin = new System.Windows.Forms.Padding(2);
            this.PromptUserAfterConfigurationCB.Name = "PromptUserAfterConfigurationCB";
            this.PromptUserAfterConfigurationCB.Size = new System.Drawing.Size(194, 19);
            this.PromptUserAfterConfigurationCB.TabIndex = 0;
            this.PromptUserAfterConfigurationCB.Text = "Prompt user after configuration";
            this.PromptUserAfterConfigurationCB.UseVisualStyleBackColor = true;
            this.PromptUserAfterConfigurationCB.CheckedChanged += new System.EventHandler(this.PromptUserAfterConfigurationCB_CheckedChanged);
            // 
            // grpFTP
            // 
            this.grpFTP.BackColor = System.Drawing.Color.Transparent;
            this.grpFTP.Controls.Add(this.btnAdvancedSettings);
            this.grpFTP.Controls.Add(this.txtFolder);
            this.grpFTP.Controls.Add(this.labFolder);
            this.grpFTP.Controls.Add(this.chkFtpEnableUpload);
            this.grpFTP.Controls.Add(this.txtPassword);
            this.grpFTP.Controls.Add(this.txtUsername);
            this.grpFTP.Controls.Add(this.txtHost);
            this.grpFTP.Controls.Add(this.labPassword);
            this.grpFTP.Controls.Add(this.labUsername);
            this.grpFTP.Controls.Add(this.labHost);
            this.grpFTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFTP.Location = new System.Drawing.Point(11, 134);
            this.grpFTP.Name = "grpFTP";
            this.grpFTP.Size = new System.Drawing.Size(326, 187);
            this.grpFTP.TabIndex = 5;
            this.grpFTP.TabStop = false;
            this.grpFTP.Text = "Server Settings";
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvancedSettings.Location = new System.Drawing.Point(222, 19);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(93, 28);
            this.btnAdvancedSettings.TabIndex = 14;
            this.btnAdvancedSettings.Text = "Advanced";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            // 
            // txtFolder
            // 
            this.txtFolder.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtFolder.Enabled = false;
            this.txtFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFolder.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtFolder.Location = new System.Drawing.Point(73, 86);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(242, 20);
            this.txtFolder.TabIndex = 9;
            this.txtFolder.Text = "uploads";
            this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged);
            // 
            // labFolder
            // 
            this.labFolder.AutoSize = true;
            this.labFolder.Enabled = false;
            this.labFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFolder.Location = new System.Drawing.Point(28, 87);
            this.labFolder.Name = "labFolder";
            this.labFolder.Size = new System.Drawing.Size(45, 15);
            this.labFolder.TabIndex = 8;
            this.labFolder.Text = "Folder:";
            this.labFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFtpEnableUpload
            // 
            this.chkFtpEnableUpload.AutoSize = true;
            this.chkFtpEnableUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFtpEnableUpload.Location = new System.Drawing.Point(12, 29);
            this.chkFtpEnableUpload.Name = "chkFtpEnableUpload";
            this.chkFtpEnableUpload.Size = new System.Drawing.Size(133, 19);
            this.chkFtpEnableUpload.TabIndex = 13;
            this.chkFtpEnableUpload.Text = "Enable FTP Upload";
            this.chkFtpEnableUpload.UseVisualStyleBackColor = true;
            this.chkFtpEnableUpload.CheckedChanged += new System.EventHandler(this.chkFtpEnableUpload_CheckedChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtPassword.Enabled = false;
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtPassword.Location = new System.Drawing.Point(73, 148);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(242, 20);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.Text = "password";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // txtUsername
            // 
            this.txtUsername.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtUsername.Enabled = false;
            this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUsername.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtUsername.Location = new System.Drawing.Point(73, 117);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(242, 20);
            this.txtUsername.TabIndex = 6;
            this.txtUsername.Text = "access-files";
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            // 
            // txtHost
            // 
            this.txtHost.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtHost.Enabled = false;
            this.txtHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHost.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtHost.Location = new System.Drawing.Point(73, 57);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(242, 20);
            this.txtHost.TabIndex = 5;
            this.txtHost.Text = "ftp://ftp.server.example";
            this.txtHost.TextChanged += new System.EventHandler(this.txtHost_TextChanged);
            // 
            // labPassword
            // 
            this.labPassword.AutoSize = true;
            this.labPassword.Enabled = false;
            this.labPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPassword.Location = new System.Drawing.Point(12, 150);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(64, 15);
            this.labPassword.TabIndex = 4;
            this.labPassword.Text = "Password:";
            this.labPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labUsername
            // 
            this.labUsername.AutoSize = true;
            this.labUsername.Enabled = false;
            this.labUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUsername.Location = new System.Drawing.Point(9, 118);
            this.labUsername.Name = "labUsername";
            this.labUsername.Size = new System.Drawing.Size(68, 15);
            this.labUsername.TabIndex = 2;
            this.labUsername.Text = "Username:";
            this.labUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHost
            // 
            this.labHost.AutoSize = true;
            this.labHost.Enabled = false;
            this.labHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHost.Location = new System.Drawing.Point(36, 59);
            this.labHost.Name = "labHost";
            this.labHost.Size = new System.Drawing.Size(35, 15);
            this.labHost.TabIndex = 0;
            this.labHost.Text = "Host:";
            this.labHost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpDatabase
            // 
            this.grpDatabase.Controls.Add(this.chkDisaplyDatabase);
            this.grpDatabase.Controls.Add(this.chkWarn);
            this.grpDatabase.Controls.Add(this.chkDeleteDatabase);
            this.grpDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.grpDatabase.Location = new System.Drawing.Point(354, 173);
            this.grpDatabase.Margin = new System.Windows.Forms.Padding(2);
            this.grpDatabase.Name = "grpDatabase";
            this.grpDatabase.Padding = new System.Windows.Forms.Padding(2);
            this.grpDatabase.Size = new System.Drawing.Size(218, 108);
            this.grpDatabase.TabIndex = 6;
            this.grpDatabase.TabStop = false;
            this.grpDatabase.Text = "Database Settings";
            // 
            // chkDisaplyDatabase
            // 
            this.chkDisaplyDatabase.AutoSize = true;
            this.chkDisaplyDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisaplyDatabase.Location = new System.Drawing.Point(12, 35);
            this.chkDisaplyDatabase.Name = "chkDisaplyDatabase";
            this.chkDisaplyDatabase.Size = new System.Drawing.Size(204, 19);
            this.chkDisaplyDatabase.TabIndex = 16;
            this.chkDisaplyDatabase.Text = "Display database after download";
            this.chkDisaplyDatabase.UseVisualStyleBackColor = true;
            this.chkDisaplyDatabase.CheckedChanged += new System.EventHandler(this.chkDisaplyDatabase_CheckedChanged);
            // 
            // chkWarn
            // 
            this.chkWarn.AutoSize = true;
            this.chkWarn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarn.Location = new System.Drawing.Point(30, 76);
            this.chkWarn.Name = "chkWarn";
            this.chkWarn.Size = new System.Drawing.Size(140, 19);
            this.chkWarn.TabIndex = 15;
            this.chkWarn.Text = "Warn before deleting";
            this.chkWarn.UseVisualStyleBackColor = true;
            this.chkWarn.CheckedChanged += new System.EventHandler(this.chkWarn_CheckedChanged);
            // 
            // chkDeleteDatabase
            // 
            this.chkDeleteDatabase.AutoSize = true;
            this.chkDeleteDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeleteDatabase.Location = new System.Drawing.Point(12, 57);
            this.chkDeleteDatabase.Name = "chkDeleteDatabase";
            this.chkDeleteDatabase.Size = new System.Drawing.Size(200, 19);
            this.chkDeleteDatabase.TabIndex = 14;
            this.chkDeleteDatabase.Text = "Delete database after download";
            this.chkDeleteDatabase.UseVisualStyleBackColor = true;
            this.chkDeleteDatabase.CheckedChanged += new System.EventHandler(this.chkDeleteDatabase_CheckedChanged);
            // 
            // btnPasswordSettings
            // 
            this.btnPasswordSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPasswordSettings.Location = new System.Drawing.Point(388, 139);
            this.btnPasswordSettings.Margin = new System.Windows.Forms.Padding(2);
            this.btnPasswordSettings.Name = "btnPasswordSettings";
            this.btnPasswordSettings.Size = new System.Drawing.Size(147, 26);
            this.btnPasswordSettings.TabIndex = 7;
            this.btnPasswordSettings.Text = "Password Settings";
            this.btnPasswordSettings.UseVisualStyleBackColor = true;
            this.btnPasswordSettings.Click += new System.EventHandler(this.btnPasswordSettings_Click);
            // 
            // labPasswordStatus
            // 
            this.labPasswordStatus.AutoSize = true;
            this.labPasswordStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPasswordStatus.Location = new System.Drawing.Point(391, 131);
            this.labPasswordStatus.Name = "labPasswordStatus";
            this.labPasswordStatus.Size = new System.Drawing.Size(35, 9);
            this.labPasswordStatus.TabIndex = 8;
            this.labPasswordStatus.Text = "Disabled";
            // 
            // frmProjectSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(585, 338);
            this.Controls.Add(this.labPasswordStatus);
            this.Controls.Add(this.btnPasswordSettings);
            this.Controls.Add(this.grpDatabase);
            this.Controls.Add(this.grpFTP);
            this.Controls.Add(this.grpConfiguration);
            this.Controls.Add(this.groupComSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmProjectSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Settings";
            this.Activated += new System.EventHandler(this.ProjectSetting_Activated);
            this.Load += new System.EventHandler(this.ProjectSetting_Load);
            this.Shown += new System.EventHandler(this.ProjectSetting_Shown);
            this.groupComSettings.ResumeLayout(false);
            this.groupComSettings.PerformLayout();
            this.grpConfiguration.ResumeLayout(false);
            this.grpConfiguration.PerformLayout();
            this.grpFTP.ResumeLayout(false);
            this.grpFTP.PerformLayout();
            this.grpDatabase.ResumeLayout(false);
            this.grpDatabase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox ComPortCombo;
        private System.Windows.Forms.GroupBox groupComSettings;
        private System.Windows.Forms.RadioButton useAutoConnectRB;
        private System.Windows.Forms.RadioButton useSelectedPortRB;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.CheckBox PromptUserAfterConfigurationCB;
        private System.Windows.Forms.CheckBox SendSerialNumberWithConfigurationCB;
        private System.Windows.Forms.CheckBox SendTimeDateWithConfigurationCB;
        private System.Windows.Forms.CheckBox OpenFileBeforeConfiguringCB;
        private System.Windows.Forms.GroupBox grpFTP;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label labFolder;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label labPassword;
        private System.Windows.Forms.Label labUsername;
        private System.Windows.Forms.Label labHost;
        private System.Windows.Forms.GroupBox grpDatabase;
        private System.Windows.Forms.CheckBox chkDeleteDatabase;
        private System.Windows.Forms.CheckBox chkFtpEnableUpload;
        private System.Windows.Forms.CheckBox chkWarn;
        private System.Windows.Forms.CheckBox chkDisaplyDatabase;
        private System.Windows.Forms.Button btnPasswordSettings;
        private System.Windows.Forms.Label labPasswordStatus;
        private System.Windows.Forms.Button btnAdvancedSettings;
    }
}
