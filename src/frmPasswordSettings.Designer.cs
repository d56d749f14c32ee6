namespace Support_900
{
    partial class frmPasswordSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswordSettings));
            this.chkEnableSettingsPassword = new System.Windows.Forms.CheckBox();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.labConfirmPassword = new System.Windows.Forms.Label();
            this.txtEnterPassword = new System.Windows.Forms.TextBox();
            this.labEnterPassword = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.labInstructions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkEnableSettingsPassword
            // 
            this.chkEnableSettingsPassword.AutoSize = true;
            this.chkEnableSettingsPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSettingsPassword.Location = new System.Drawing.Point(119, 16);
            this.chkEnableSettingsPassword.Name = "chkEnableSettingsPassword";
            this.chkEnableSettingsPassword.Size = new System.Drawing.Size(169, 19);
            this.chkEnableSettingsPassword.TabIndex = 14;
            this.chkEnableSettingsPassword.Text = "Enable Settings Password";
            this.chkEnableSettingsPassword.UseVisualStyleBackColor = true;
            this.chkEnableSettingsPassword.CheckedChanged += new System.EventHandler(this.chkEnableSettingsPassword_CheckedChanged);
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfirmPassword.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtConfirmPassword.Location = new System.Drawing.Point(119, 79);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(202, 21);
            this.txtConfirmPassword.TabIndex = 18;
            this.txtConfirmPassword.Text = "Confirm Password";
            this.txtConfirmPassword.Enter += new System.EventHandler(this.txtConfirmPassword_Enter);
            this.txtConfirmPassword.Leave += new System.EventHandler(this.txtConfirmPassword_Leave);
            this.txtConfirmPassword.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtConfirmPassword_PreviewKeyDown);
            // 
            // labConfirmPassword
            // 
            this.labConfirmPassword.AutoSize = true;
            this.labConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labConfirmPassword.Location = new System.Drawing.Point(10, 82);
            this.labConfirmPassword.Name = "labConfirmPassword";
            this.labConfirmPassword.Size = new System.Drawing.Size(110, 15);
            this.labConfirmPassword.TabIndex = 17;
            this.labConfirmPassword.Text = "Confirm Password:";
            this.labConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnterPassword
            // 
            this.txtEnterPassword.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtEnterPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnterPassword.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtEnterPassword.Location = new System.Drawing.Point(119, 50);
            this.txtEnterPassword.Name = "txtEnterPassword";
            this.txtEnterPassword.Size = new System.Drawing.Size(202, 21);
            this.txtEnterPassword.TabIndex = 16;
            this.txtEnterPassword.Text = "Enter New Password";
            this.txtEnterPassword.Enter += new System.EventHandler(this.txtEnterPassword_Enter);
            this.txtEnterPassword.Leave += new System.EventHandler(this.txtEnterPassword_Leave);
            this.txtEnterPassword.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtEnterPassword_PreviewKeyDown);
            // 
            // labEnterPassword
            // 
            this.labEnterPassword.AutoSize = true;
            this.labEnterPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEnterPassword.Location = new System.Drawing.Point(27, 52);
            this.labEnterPassword.Name = "labEnterPassword";
            this.labEnterPassword.Size = new System.Drawing.Size(96, 15);
            this.labEnterPassword.TabIndex = 15;
            this.labEnterPassword.Text = "Enter Password:";
            this.labEnterPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new System.Drawing.Point(233, 115);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(2);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(88, 26);
            this.btnSubmit.TabIndex = 19;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // labInstructions
            // 
            this.labInstructions.AutoSize = true;
            this.labInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labInstructions.Location = new System.Drawing.Point(12, 112);
            this.labInstructions.Name = "labInstructions";
            this.labInstructions.Size = new System.Drawing.Size(103, 15);
            this.labInstructions.TabIndex = 20;
            this.labInstructions.Text = "Instructions Label";
            // 
            // frmPasswordSettings
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(339, 157);
            this.Controls.Add(this.labInstructions);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.labConfirmPassword);
            this.Controls.Add(this.txtEnterPassword);
            this.Controls.Add(this.labEnterPassword);
            this.Controls.Add(this.chkEnableSettingsPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPasswordSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings Password";
            this.Load += new System.EventHandler(this.frmPasswordSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkEnableSettingsPassword;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.Label labConfirmPassword;
        private System.Windows.Forms.TextBox txtEnterPassword;
        private System.Windows.Forms.Label labEnterPassword;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label labInstructions;
    }
}
