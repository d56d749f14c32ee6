namespace Support_900
{
    partial class aboutSupport900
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
        /// </summary>
        private void InitializeComponent()
        {
            this.TitleLB = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NameAndOrganisationLB = new System.Windows.Forms.Label();
            this.ActivatedOnLB = new System.Windows.Forms.Label();
            this.ExpiresOnLB = new System.Windows.Forms.Label();
            this.TimeLeftLB = new System.Windows.Forms.Label();
            this.NewLicence = new System.Windows.Forms.Button();
            this.Ok = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleLB
            // 
            this.TitleLB.AutoSize = true;
            this.TitleLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLB.Location = new System.Drawing.Point(18, 14);
            this.TitleLB.Name = "TitleLB";
            this.TitleLB.Size = new System.Drawing.Size(118, 24);
            this.TitleLB.TabIndex = 0;
            this.TitleLB.Text = "Support-900";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NameAndOrganisationLB);
            this.groupBox1.Controls.Add(this.ActivatedOnLB);
            this.groupBox1.Controls.Add(this.ExpiresOnLB);
            this.groupBox1.Controls.Add(this.TimeLeftLB);
            this.groupBox1.Location = new System.Drawing.Point(22, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 122);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Licence";
            // 
            // NameAndOrganisationLB
            // 
            this.NameAndOrganisationLB.AutoEllipsis = true;
            this.NameAndOrganisationLB.Location = new System.Drawing.Point(15, 24);
            this.NameAndOrganisationLB.Name = "NameAndOrganisationLB";
            this.NameAndOrganisationLB.Size = new System.Drawing.Size(330, 18);
            this.NameAndOrganisationLB.TabIndex = 0;
            this.NameAndOrganisationLB.Text = "Name, Organisation";
            // 
            // ActivatedOnLB
            // 
            this.ActivatedOnLB.AutoEllipsis = true;
            this.ActivatedOnLB.Location = new System.Drawing.Point(15, 47);
            this.ActivatedOnLB.Name = "ActivatedOnLB";
            this.ActivatedOnLB.Size = new System.Drawing.Size(330, 18);
            this.ActivatedOnLB.TabIndex = 1;
            this.ActivatedOnLB.Text = "Licence Activated on";
            // 
            // ExpiresOnLB
            // 
            this.ExpiresOnLB.AutoEllipsis = true;
            this.ExpiresOnLB.Location = new System.Drawing.Point(15, 70);
            this.ExpiresOnLB.Name = "ExpiresOnLB";
            this.ExpiresOnLB.Size = new System.Drawing.Size(330, 18);
            this.ExpiresOnLB.TabIndex = 2;
            this.ExpiresOnLB.Text = "Expires on";
            // 
            // TimeLeftLB
            // 
            this.TimeLeftLB.AutoEllipsis = true;
            this.TimeLeftLB.Location = new System.Drawing.Point(15, 93);
            this.TimeLeftLB.Name = "TimeLeftLB";
            this.TimeLeftLB.Size = new System.Drawing.Size(330, 18);
            this.TimeLeftLB.TabIndex = 3;
            this.TimeLeftLB.Text = "left";
            // 
            // NewLicence
            // 
            this.NewLicence.Location = new System.Drawing.Point(22, 186);
            this.NewLicence.Name = "NewLicence";
            this.NewLicence.Size = new System.Drawing.Size(90, 23);
            this.NewLicence.TabIndex = 2;
            this.NewLicence.Text = "New Licence...";
            this.NewLicence.UseVisualStyleBackColor = true;
            this.NewLicence.Click += new System.EventHandler(this.NewLicence_Click);
            // 
            // Ok
            // 
            this.Ok.Location = new System.Drawing.Point(329, 186);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(53, 23);
            this.Ok.TabIndex = 3;
            this.Ok.Text = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // aboutSupport900
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Ok;
            this.ClientSize = new System.Drawing.Size(404, 224);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.NewLicence);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TitleLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "aboutSupport900";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Support-900";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label NameAndOrganisationLB;
        private System.Windows.Forms.Label ActivatedOnLB;
        private System.Windows.Forms.Label ExpiresOnLB;
        private System.Windows.Forms.Label TimeLeftLB;
        private System.Windows.Forms.Button NewLicence;
        private System.Windows.Forms.Button Ok;
    }
}
