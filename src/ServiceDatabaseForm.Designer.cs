namespace Support_900
{
    partial class ServiceDatabaseForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceDatabaseForm));
            this.ServiceDatabaseGV = new System.Windows.Forms.DataGridView();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LifeTimeTestNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResttableTestNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResponseTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaterTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peakOutputLg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaLg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadyOffsetLg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestOffsetLg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeakOutputHg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaHg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadyOffsetHg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestOffsetHg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeakFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoftwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatteryVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HighFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exception = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Details = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReasonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPSFix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Attempts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarometricSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CF16BitCRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.saveSDBDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceDatabaseGV)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServiceDatabaseGV
            // 
            this.ServiceDatabaseGV.AllowUserToAddRows = false;
            this.ServiceDatabaseGV.AllowUserToDeleteRows = false;
            this.ServiceDatabaseGV.BackgroundColor = System.Drawing.SystemColors.InactiveCaption;
            this.ServiceDatabaseGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ServiceDatabaseGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServiceDatabaseGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber,
            this.LifeTimeTestNumber,
            this.ResttableTestNumber,
            this.Type,
            this.Result,
            this.units,
            this.Time,
            this.Date,
            this.ResponseTime,
            this.PeakTime,
            this.Temperature,
            this.HeaterTemp,
            this.ChannelUsed,
            this.peakOutputLg,
            this.AreaLg,
            this.ReadyOffsetLg,
            this.TestOffsetLg,
            this.PeakOutputHg,
            this.AreaHg,
            this.ReadyOffsetHg,
            this.TestOffsetHg,
            this.SampleVolume,
            this.SampleTime,
            this.PeakFlow,
            this.SoftwareVersion,
            this.CellNumber,
            this.BatteryVoltage,
            this.HighFlow,
            this.Exception,
            this.Details,
            this.Gender,
            this.ReasonCode,
            this.Latitude,
            this.Longitude,
            this.GPSFix,
            this.Attempts,
            this.BarometricSensor,
            this.Error,
            this.CFNumber,
            this.CF16BitCRC,
            this.bands});
            this.ServiceDatabaseGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceDatabaseGV.Location = new System.Drawing.Point(0, 0);
            this.ServiceDatabaseGV.Name = "ServiceDatabaseGV";
            this.ServiceDatabaseGV.Size = new System.Drawing.Size(1671, 293);
            this.ServiceDatabaseGV.TabIndex = 11;
            // 
            // SerialNumber
            // 
            this.SerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SerialNumber.HeaderText = "Serial Number";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Width = 90;
            // 
            // LifeTimeTestNumber
            // 
            this.LifeTimeTestNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LifeTimeTestNumber.HeaderText = "Tag Number";
            this.LifeTimeTestNumber.Name = "LifeTimeTestNumber";
            this.LifeTimeTestNumber.ReadOnly = true;
            this.LifeTimeTestNumber.Width = 84;
            // 
            // ResttableTestNumber
            // 
            this.ResttableTestNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ResttableTestNumber.HeaderText = "Test Number";
            this.ResttableTestNumber.Name = "ResttableTestNumber";
            this.ResttableTestNumber.Width = 86;
            // 
            // Type
            // 
            this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 56;
            // 
            // Result
            // 
            this.Result.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Width = 62;
            // 
            // units
            // 
            this.units.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.units.HeaderText = "Units";
            this.units.Name = "units";
            this.units.ReadOnly = true;
            this.units.Width = 56;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 55;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 55;
            // 
            // ResponseTime
            // 
            this.ResponseTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.ResponseTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.ResponseTime.HeaderText = "Response Time (s)";
            this.ResponseTime.Name = "ResponseTime";
            this.ResponseTime.ReadOnly = true;
            // 
            // PeakTime
            // 
            this.PeakTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.PeakTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.PeakTime.HeaderText = "Peak Time (s)";
            this.PeakTime.Name = "PeakTime";
            this.PeakTime.ReadOnly = true;
            this.PeakTime.Width = 79;
            // 
            // Temperature
            // 
            this.Temperature.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Temperature.HeaderText = "Temperature °C";
            this.Temperature.Name = "Temperature";
            this.Temperature.ReadOnly = true;
            this.Temperature.Width = 97;
            // 
            // HeaterTemp
            // 
            this.HeaterTemp.HeaderText = "Heater °C";
            this.HeaterTemp.Name = "HeaterTemp";
            // 
            // ChannelUsed
            // 
            this.ChannelUsed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.ChannelUsed.DefaultCellStyle = dataGridViewCellStyle3;
            this.ChannelUsed.HeaderText = "Channel Used";
            this.ChannelUsed.Name = "ChannelUsed";
            this.ChannelUsed.ReadOnly = true;
            this.ChannelUsed.Width = 91;
            // 
            // peakOutputLg
            // 
            this.peakOutputLg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.peakOutputLg.DefaultCellStyle = dataGridViewCellStyle4;
            this.peakOutputLg.HeaderText = "Peak output Lg (adc)";
            this.peakOutputLg.Name = "peakOutputLg";
            this.peakOutputLg.ReadOnly = true;
            this.peakOutputLg.Width = 99;
            // 
            // AreaLg
            // 
            this.AreaLg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.AreaLg.DefaultCellStyle = dataGridViewCellStyle5;
            this.AreaLg.HeaderText = "Area Lg (adc)";
            this.AreaLg.Name = "AreaLg";
            this.AreaLg.ReadOnly = true;
            this.AreaLg.Width = 88;
            // 
            // ReadyOffsetLg
            // 
            this.ReadyOffsetLg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.ReadyOffsetLg.DefaultCellStyle = dataGridViewCellStyle6;
            this.ReadyOffsetLg.HeaderText = "Ready Offset Lg (adc)";
            this.ReadyOffsetLg.Name = "ReadyOffsetLg";
            this.ReadyOffsetLg.ReadOnly = true;
            this.ReadyOffsetLg.Width = 103;
            // 
            // TestOffsetLg
            // 
            this.TestOffsetLg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.TestOffsetLg.DefaultCellStyle = dataGridViewCellStyle7;
            this.TestOffsetLg.HeaderText = "Test Offset Lg (adc)";
            this.TestOffsetLg.Name = "TestOffsetLg";
            this.TestOffsetLg.ReadOnly = true;
            this.TestOffsetLg.Width = 94;
            // 
            // PeakOutputHg
            // 
            this.PeakOutputHg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.PeakOutputHg.DefaultCellStyle = dataGridViewCellStyle8;
            this.PeakOutputHg.HeaderText = "Peak Output Hg (adc)";
            this.PeakOutputHg.Name = "PeakOutputHg";
            this.PeakOutputHg.ReadOnly = true;
            this.PeakOutputHg.Width = 103;
            // 
            // AreaHg
            // 
            this.AreaHg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.AreaHg.DefaultCellStyle = dataGridViewCellStyle9;
            this.AreaHg.HeaderText = "Area Hg (adc)";
            this.AreaHg.Name = "AreaHg";
            this.AreaHg.ReadOnly = true;
            this.AreaHg.Width = 90;
            // 
            // ReadyOffsetHg
            // 
            this.ReadyOffsetHg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.ReadyOffsetHg.DefaultCellStyle = dataGridViewCellStyle10;
            this.ReadyOffsetHg.HeaderText = "Ready Offset Hg (adc)";
            this.ReadyOffsetHg.Name = "ReadyOffsetHg";
            this.ReadyOffsetHg.ReadOnly = true;
            this.ReadyOffsetHg.Width = 105;
            // 
            // TestOffsetHg
            // 
            this.TestOffsetHg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.TestOffsetHg.DefaultCellStyle = dataGridViewCellStyle11;
            this.TestOffsetHg.HeaderText = "Test Offset Hg (adc)";
            this.TestOffsetHg.Name = "TestOffsetHg";
            this.TestOffsetHg.ReadOnly = true;
            this.TestOffsetHg.Width = 96;
            // 
            // SampleVolume
            // 
            this.SampleVolume.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SampleVolume.HeaderText = "Sample Volume ( l )";
            this.SampleVolume.Name = "SampleVolume";
            this.SampleVolume.ReadOnly = true;
            this.SampleVolume.Width = 102;
            // 
            // SampleTime
            // 
            this.SampleTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.SampleTime.DefaultCellStyle = dataGridViewCellStyle12;
            this.SampleTime.HeaderText = "Sample Time (s)";
            this.SampleTime.Name = "SampleTime";
            this.SampleTime.ReadOnly = true;
            this.SampleTime.Width = 88;
            // 
            // PeakFlow
            // 
            this.PeakFlow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PeakFlow.DefaultCellStyle = dataGridViewCellStyle13;
            this.PeakFlow.HeaderText = "Peak Flow (l/min)";
            this.PeakFlow.Name = "PeakFlow";
            this.PeakFlow.ReadOnly = true;
            this.PeakFlow.Width = 105;
            // 
            // SoftwareVersion
            // 
            this.SoftwareVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoftwareVersion.HeaderText = "Software Version";
            this.SoftwareVersion.Name = "SoftwareVersion";
            this.SoftwareVersion.ReadOnly = true;
            this.SoftwareVersion.Width = 103;
            // 
            // CellNumber
            // 
            this.CellNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CellNumber.HeaderText = "Cell Number";
            this.CellNumber.Name = "CellNumber";
            this.CellNumber.ReadOnly = true;
            this.CellNumber.Width = 82;
            // 
            // BatteryVoltage
            // 
            this.BatteryVoltage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BatteryVoltage.HeaderText = "Battery Voltage";
            this.BatteryVoltage.Name = "BatteryVoltage";
            this.BatteryVoltage.ReadOnly = true;
            this.BatteryVoltage.Width = 96;
            // 
            // HighFlow
            // 
            this.HighFlow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HighFlow.HeaderText = "High Flow";
            this.HighFlow.Name = "HighFlow";
            this.HighFlow.ReadOnly = true;
            this.HighFlow.Width = 73;
            // 
            // Exception
            // 
            this.Exception.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Exception.HeaderText = "Exception";
            this.Exception.Name = "Exception";
            this.Exception.ReadOnly = true;
            this.Exception.Width = 79;
            // 
            // Details
            // 
            this.Details.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Details.HeaderText = "Instrument Details";
            this.Details.Name = "Details";
            this.Details.ReadOnly = true;
            this.Details.Width = 106;
            // 
            // Gender
            // 
            this.Gender.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gender.DefaultCellStyle = dataGridViewCellStyle14;
            this.Gender.HeaderText = "Gender";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            this.Gender.Width = 67;
            // 
            // ReasonCode
            // 
            this.ReasonCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ReasonCode.DefaultCellStyle = dataGridViewCellStyle15;
            this.ReasonCode.HeaderText = "Reason Code";
            this.ReasonCode.Name = "ReasonCode";
            this.ReasonCode.ReadOnly = true;
            this.ReasonCode.Width = 89;
            // 
            // Latitude
            // 
            this.Latitude.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Latitude.HeaderText = "Latitude";
            this.Latitude.Name = "Latitude";
            this.Latitude.ReadOnly = true;
            this.Latitude.Width = 70;
            // 
            // Longitude
            // 
            this.Longitude.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Longitude.HeaderText = "Longitude";
            this.Longitude.Name = "Longitude";
            this.Longitude.ReadOnly = true;
            this.Longitude.Width = 79;
            // 
            // GPSFix
            // 
            this.GPSFix.HeaderText = "GPS Fix";
            this.GPSFix.Name = "GPSFix";
            // 
            // Attempts
            // 
            this.Attempts.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Attempts.DefaultCellStyle = dataGridViewCellStyle16;
            this.Attempts.HeaderText = "Attempts";
            this.Attempts.Name = "Attempts";
            this.Attempts.ReadOnly = true;
            this.Attempts.Width = 73;
            // 
            // BarometricSensor
            // 
            this.BarometricSensor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BarometricSensor.DefaultCellStyle = dataGridViewCellStyle17;
            this.BarometricSensor.HeaderText = "Barometric Sensor";
            this.BarometricSensor.Name = "BarometricSensor";
            this.BarometricSensor.ReadOnly = true;
            this.BarometricSensor.Width = 108;
            // 
            // Error
            // 
            this.Error.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Error.HeaderText = "Error";
            this.Error.Name = "Error";
            this.Error.ReadOnly = true;
            this.Error.Width = 54;
            // 
            // CFNumber
            // 
            this.CFNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CFNumber.HeaderText = "CFNumber";
            this.CFNumber.Name = "CFNumber";
            this.CFNumber.ReadOnly = true;
            this.CFNumber.Width = 82;
            // 
            // CF16BitCRC
            // 
            this.CF16BitCRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CF16BitCRC.HeaderText = "Hash";
            this.CF16BitCRC.Name = "CF16BitCRC";
            this.CF16BitCRC.ReadOnly = true;
            this.CF16BitCRC.Width = 57;
            // 
            // bands
            // 
            this.bands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bands.HeaderText = "Bands";
            this.bands.Name = "bands";
            this.bands.ReadOnly = true;
            this.bands.Width = 62;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Progress,
            this.ProgressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 318);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1671, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Progress
            // 
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(52, 17);
            this.Progress.Text = "Progress";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 16);
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveAs});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1671, 25);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // SaveAs
            // 
            this.SaveAs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsToolStripMenuItem,
            this.appendToToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Size = new System.Drawing.Size(39, 21);
            this.SaveAs.Text = "File";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveAsToolStripMenuItem.Text = "SaveAs";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // appendToToolStripMenuItem
            // 
            this.appendToToolStripMenuItem.Name = "appendToToolStripMenuItem";
            this.appendToToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.appendToToolStripMenuItem.Text = "AppendTo";
            this.appendToToolStripMenuItem.Click += new System.EventHandler(this.appendToToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1671, 340);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ServiceDatabaseGV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1671, 293);
            this.panel2.TabIndex = 10;
            // 
            // saveSDBDialog
            // 
            this.saveSDBDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveSDBDialog_FileOk);
            // 
            // ServiceDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1671, 340);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ServiceDatabaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service Database Viewer";
            this.Shown += new System.EventHandler(this.ServiceDatabaseForm_Shown_1);
            ((System.ComponentModel.ISupportInitialize)(this.ServiceDatabaseGV)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SaveAs;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveSDBDialog;
        private System.Windows.Forms.ToolStripMenuItem appendToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Progress;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView ServiceDatabaseGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn LifeTimeTestNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResttableTestNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn units;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResponseTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeakTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaterTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn peakOutputLg;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaLg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadyOffsetLg;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestOffsetLg;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeakOutputHg;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaHg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadyOffsetHg;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestOffsetHg;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampleVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampleTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeakFlow;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoftwareVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatteryVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn HighFlow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exception;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReasonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPSFix;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attempts;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarometricSensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CF16BitCRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn bands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Details;
    }
}
