namespace Support_900
{
    partial class AdvancedServerSettings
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radNone = new System.Windows.Forms.RadioButton();
            this.radServer1 = new System.Windows.Forms.RadioButton();
            this.txtServer1Address = new System.Windows.Forms.TextBox();
            this.radServer2 = new System.Windows.Forms.RadioButton();
            this.txtServer2Address = new System.Windows.Forms.TextBox();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radNone);
            this.groupBox1.Controls.Add(this.radServer1);
            this.groupBox1.Controls.Add(this.txtServer1Address);
            this.groupBox1.Controls.Add(this.radServer2);
            this.groupBox1.Controls.Add(this.txtServer2Address);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Web Database Server";
            // 
            // radNone
            // 
            this.radNone.AutoSize = true;
            this.radNone.Location = new System.Drawing.Point(16, 24);
            this.radNone.Name = "radNone";
            this.radNone.Size = new System.Drawing.Size(51, 17);
            this.radNone.TabIndex = 0;
            this.radNone.TabStop = true;
            this.radNone.Text = "None";
            this.radNone.UseVisualStyleBackColor = true;
            // 
            // radServer1
            // 
            this.radServer1.AutoSize = true;
            this.radServer1.Location = new System.Drawing.Point(16, 52);
            this.radServer1.Name = "radServer1";
            this.radServer1.Size = new System.Drawing.Size(65, 17);
            this.radServer1.TabIndex = 1;
            this.radServer1.TabStop = true;
            this.radServer1.Text = "Server 1";
            this.radServer1.UseVisualStyleBackColor = true;
            // 
            // txtServer1Address
            // 
            this.txtServer1Address.Location = new System.Drawing.Point(92, 51);
            this.txtServer1Address.Name = "txtServer1Address";
            this.txtServer1Address.Size = new System.Drawing.Size(312, 20);
            this.txtServer1Address.TabIndex = 2;
            // 
            // radServer2
            // 
            this.radServer2.AutoSize = true;
            this.radServer2.Location = new System.Drawing.Point(16, 82);
            this.radServer2.Name = "radServer2";
            this.radServer2.Size = new System.Drawing.Size(65, 17);
            this.radServer2.TabIndex = 3;
            this.radServer2.TabStop = true;
            this.radServer2.Text = "Server 2";
            this.radServer2.UseVisualStyleBackColor = true;
            // 
            // txtServer2Address
            // 
            this.txtServer2Address.Location = new System.Drawing.Point(92, 81);
            this.txtServer2Address.Name = "txtServer2Address";
            this.txtServer2Address.Size = new System.Drawing.Size(312, 20);
            this.txtServer2Address.TabIndex = 4;
            // 
            // Ok
            // 
            this.Ok.Location = new System.Drawing.Point(379, 140);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(53, 23);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(318, 140);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(53, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // AdvancedServerSettings
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(446, 178);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdvancedServerSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Server Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radNone;
        public System.Windows.Forms.RadioButton radServer1;
        public System.Windows.Forms.TextBox txtServer1Address;
        public System.Windows.Forms.RadioButton radServer2;
        public System.Windows.Forms.TextBox txtServer2Address;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;
    }
}
