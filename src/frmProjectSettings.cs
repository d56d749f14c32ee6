/*
 * A modal settings dialog that edits serial port, configuration, FTP upload, database and password
 * options for its caller. The caller sets the public properties (and Options) before showing it;
 * Load picks a layout, Activated fills the port list, and Shown copies the fields into the
 * controls. Each control's change handler writes straight back into its field, so after closing,
 * the properties hold whatever was last edited and DialogResult tells the caller whether to use
 * them. The Advanced button writes its results into the shared ApplicationSetup at once, whatever
 * this form's own result turns out to be.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Support_900
{
    public partial class frmProjectSettings : Form
    {
        /// <summary>
        /// Set by the constructor; only btnAdvancedSettings_Click reads it, passing its server
        /// values into the advanced dialog and writing that dialog's results back.
        /// </summary>
        ApplicationSetup aSetup;

        
        /// <summary>
        /// Read only in ProjectSetting_Load: a value above zero shows the Configuration group, and
        /// zero or below hides it and moves the FTP group up.
        /// </summary>
        private int options=0;
        private string ftpHost;
        private string ftpFolder;
        private string ftpUsername;
        /// <summary>
        /// Holds the password as returned by Encode.Fn.StringEncode with Constants.APPLICATION_KEY;
        /// the text box shows the result of decoding it with the same key.
        /// </summary>
        private string ftpEncodedPassword;
        private bool ftpEnableUpload;

        /// <summary>
        /// Write-only, and it must be set before the form is shown, because Load reads it only
        /// once.
        /// </summary>
        public int Options
        {
            set { options = value; }
        }

        public string FtpHost
        {
            get { return ftpHost; }
            set { ftpHost = value; }
        }

        public string FtpFolder
        {
            get { return ftpFolder; }
            set { ftpFolder = value; }
        }

        public string FtpUsername
        {
            get { return ftpUsername; }
            set { ftpUsername = value; }
        }

        public string FtpEncodedPassword
        {
            get { return ftpEncodedPassword; }
            set { ftpEncodedPassword = value; }
        }

        public bool FtpEnableUpload 
        {
            get { return ftpEnableUpload; }
            set { ftpEnableUpload = value; }
        }

        private string comPort;

        public string ComPort
        {
            get { return this.comPort; }
            set { this.comPort = value; }
        }

        private bool _displayDatabaseAfterDownload;
        private bool _deleteDatabaseAfterDownload;
        private bool _warnBeforeDeleting;

        /// <summary>
        /// True when the automatic connection radio button is chosen; it is kept as the inverse of
        /// useSelectedPortRB.Checked.
        /// </summary>
        private bool _autoConnection;
        private bool _promtUserAfterConfiguration;
        private bool _openFileBeforeConfiguring;
        private bool _sendTimeDateWithConfiguration;
        private bool _sendSerialNumberWithConfiguration;
     
        public bool DisplayDatabaseAfterDownload
        {
            get { return _displayDatabaseAfterDownload; }
            set { _displayDatabaseAfterDownload = value; }
        }

        public bool DeleteDatabaseAfterDownload
        {
            get { return _deleteDatabaseAfterDownload; }
            set { _deleteDatabaseAfterDownload = value; }
        }

        public bool WarnBeforeDeleting
        {
            get { return _warnBeforeDeleting; }
            set { _warnBeforeDeleting = value; }
        }

        public bool AutoConnection
        {
            get { return _autoConnection; }
            set { _autoConnection = value; }
        }

        public bool PromptUserAfterConfiguration
        {
            get { return _promtUserAfterConfiguration; }
            set { _promtUserAfterConfiguration = value; }
        }

        public bool OpenFileBeforeConfiguring
        {
            get { return _openFileBeforeConfiguring; }
            set { _openFileBeforeConfiguring = value; }
        }

        public bool SendTimeDateWithConfiguration
        {
            get { return _sendTimeDateWithConfiguration; }
            set { _sendTimeDateWithConfiguration = value; }
        }

        public bool SendSerialNumberWithConfiguration
        {
            get { return _sendSerialNumberWithConfiguration; }
            set { _sendSerialNumberWithConfiguration = value; } 
        }

        /// <summary>
        /// Encoded the same way as ftpEncodedPassword; when the password is disabled it holds the
        /// encoding of an empty string.
        /// </summary>
        private string settingsEncodedPassword;

        public string SettingsEncodedPassword
        {
            get { return settingsEncodedPassword; }
            set { settingsEncodedPassword = value; }
        }        

        private bool _settingsPasswordEnabled;
        
        public bool SettingsPasswordEnabled
        {
            get { return _settingsPasswordEnabled; }
            set { _settingsPasswordEnabled = value; }
        }

        /// <summary>
        /// The setup object is kept so the Advanced dialog can read and change its server fields.
        /// </summary>
        public frmProjectSettings(ref ApplicationSetup setup)
        {
            InitializeComponent();
            aSetup = setup;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and ends the caller's ShowDialog call.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// SelectedItem is null when nothing is selected, and Convert.ToString then gives an empty
        /// string.
        /// </summary>
        private void ComPortCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            comPort = Convert.ToString(ComPortCombo.SelectedItem);

        }

        private void ProjectSetting_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, including after the child dialogs
            // close. The port list is rebuilt each time, so it reflects the ports present at that
            // moment, and the chosen port is selected again when it is still there.
            string port = comPort;
            // For example, ports COM3 and COM1 are added in that order, Sorted puts COM1 first,
            // and a saved "COM3" is then found at index 1.
            string[] Ports = SerialPort.GetPortNames();
            ComPortCombo.Items.Clear();
            foreach (string item in Ports)
            {
                ComPortCombo.Items.Add(item);
            }
            ComPortCombo.Sorted = true;
            // FindString returns the first item that starts with the text, or -1, which leaves
            // nothing selected.
            ComPortCombo.SelectedIndex = ComPortCombo.FindString(port);
        }

        /// <summary>
        /// Since the two radio buttons share a group, checking either one unchecks the other and
        /// raises this handler.
        /// </summary>
        private void useSelectedPortRB_CheckedChanged(object sender, EventArgs e)
        {
            _autoConnection = !useSelectedPortRB.Checked;
        }

        private void update_password_status()
        {
            labPasswordStatus.Text = (_settingsPasswordEnabled) ? ("Enabled") : ("Disabled");
        }

        /// <summary>
        /// Activated comes before Shown, so the port list is already filled when comPort is looked
        /// up here.
        /// </summary>
        private void ProjectSetting_Shown(object sender, EventArgs e)
        {
            useSelectedPortRB.Enabled = false;
            int comportIndex = ComPortCombo.FindString(comPort);
            ComPortCombo.SelectedIndex = comportIndex;

            // Setting Checked raises useSelectedPortRB_CheckedChanged, which writes the same value
            // back into _autoConnection.
            if (_autoConnection == true)
            {
                ComPortCombo.Enabled = false;
                useAutoConnectRB.Checked = true;
                useSelectedPortRB.Checked = false;
            }
            else
            {
                ComPortCombo.Enabled = true;
                useAutoConnectRB.Checked = false;
                useSelectedPortRB.Checked = true;
            }

            // Each assignment can raise the matching TextChanged or CheckedChanged handler, which
            // copies the control's value back into the field it came from.
            txtHost.Text = ftpHost;
            txtFolder.Text = ftpFolder;
            txtUsername.Text = ftpUsername;
            // Setting the text raises txtPassword_TextChanged, so ftpEncodedPassword is encoded
            // again from the decoded text.
            txtPassword.Text = Encode.Fn.StringDecode(ftpEncodedPassword, Constants.APPLICATION_KEY);
            chkFtpEnableUpload.Checked = ftpEnableUpload;

            // Called directly because CheckedChanged fires only when the value changes; if the box
            // already matched, the handler would not run and the fields would keep their designer
            // state.
            enableFtpSettings(ftpEnableUpload);

            PromptUserAfterConfigurationCB.Checked = _promtUserAfterConfiguration;
            OpenFileBeforeConfiguringCB.Checked = _openFileBeforeConfiguring;
            SendTimeDateWithConfigurationCB.Checked = _sendTimeDateWithConfiguration;
            SendSerialNumberWithConfigurationCB.Checked = _sendSerialNumberWithConfiguration;

            chkDisaplyDatabase.Checked = _displayDatabaseAfterDownload;
            chkDeleteDatabase.Checked = _deleteDatabaseAfterDownload;
            chkWarn.Checked = _warnBeforeDeleting;
            // Needed for the same reason: chkDeleteDatabase_CheckedChanged, which also sets
            // chkWarn.Enabled, does not run when the checked state is unchanged.
            if (_deleteDatabaseAfterDownload == true)
            {
                chkWarn.Enabled = true;
            }
            else
            {
                chkWarn.Enabled = false;
            }

            update_password_status();
        }

        private void PromptUserAfterConfigurationCB_CheckedChanged(object sender, EventArgs e)
        {
            _promtUserAfterConfiguration = PromptUserAfterConfigurationCB.Checked;
        }

        private void OpenFileBeforeConfiguringCB_CheckedChanged(object sender, EventArgs e)
        {
            _openFileBeforeConfiguring = OpenFileBeforeConfiguringCB.Checked;
        }

        private void SendTimeDateWithConfigurationCB_CheckedChanged(object sender, EventArgs e)
        {
            _sendTimeDateWithConfiguration = SendTimeDateWithConfigurationCB.Checked;
        }

        private void SendSerialNumberWithConfigurationCB_CheckedChanged(object sender, EventArgs e)
        {
            _sendSerialNumberWithConfiguration = SendSerialNumberWithConfigurationCB.Checked;
        }

        /// <summary>
        /// Enables or disables all four FTP labels and text boxes together; the Enable check box
        /// and the Advanced button stay usable.
        /// </summary>
        private void enableFtpSettings(bool enable)
        {
            labHost.Enabled = enable;
            txtHost.Enabled = enable;
            labFolder.Enabled = enable;
            txtFolder.Enabled = enable;
            labUsername.Enabled = enable;
            txtUsername.Enabled = enable;
            labPassword.Enabled = enable;
            txtPassword.Enabled = enable;
        }

        private void chkFtpEnableUpload_CheckedChanged(object sender, EventArgs e)
        {
            ftpEnableUpload = chkFtpEnableUpload.Checked;
            enableFtpSettings(ftpEnableUpload);
        }

        private void txtHost_TextChanged(object sender, EventArgs e)
        {
            ftpHost = txtHost.Text;
        }

        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            ftpFolder = txtFolder.Text;
        }

        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            ftpUsername = txtUsername.Text;
        }

        /// <summary>
        /// The stored value is re-encoded on every keystroke, so the field never holds plain text.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            ftpEncodedPassword = Encode.Fn.StringEncode(txtPassword.Text, Constants.APPLICATION_KEY);
        }

        private void chkDisaplyDatabase_CheckedChanged(object sender, EventArgs e)
        {
            _displayDatabaseAfterDownload = chkDisaplyDatabase.Checked;
        }

        /// <summary>
        /// The warning option is only available while deletion is on; unchecking deletion greys out
        /// chkWarn but keeps its checked value.
        /// </summary>
        private void chkDeleteDatabase_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeleteDatabase.Checked == true)
            {
                chkWarn.Enabled = true;
            }
            else
            {
                chkWarn.Enabled = false;
            }
            _deleteDatabaseAfterDownload = chkDeleteDatabase.Checked;
        }

        private void chkWarn_CheckedChanged(object sender, EventArgs e)
        {
            _warnBeforeDeleting = chkWarn.Checked;
        }

        /// <summary>
        /// Runs before Activated and Shown, so the group positions are set before the form first
        /// appears; in both branches the FTP group keeps its width of 326.
        /// </summary>
        private void ProjectSetting_Load(object sender, EventArgs e)
        {

            // With Options = 1, the FTP group sits below the Configuration group at Top 134 and
            // the form is 361 high; with Options = 0, it moves up to Top 13, its rows spread out
            // by about 40 pixels, and the form shrinks to 325.
            if (options > 0)
            {
                grpConfiguration.Visible = true;

                grpFTP.Top = 134;
                grpFTP.Width = 326;
                grpFTP.Height = 180;
                chkFtpEnableUpload.Top = 29;
                labHost.Top = 59;
                txtHost.Top = 59;
                labFolder.Top = 87;
                txtFolder.Top = 87;
                labUsername.Top = 118;
                txtUsername.Top = 118;
                labPassword.Top = 150;
                txtPassword.Top = 150;

                btnCancel.Left = 364;
                btnCancel.Top = 290;
                btnOK.Left = 476;
                btnOK.Top = 290;
                this.Height = 361;            
            }
            else
            {
                grpConfiguration.Visible = false;

                grpFTP.Top = 13;
                grpFTP.Width = 326;
                grpFTP.Height = 220;
                chkFtpEnableUpload.Top = 33;
                labHost.Top = 60;
                txtHost.Top = 60;
                labFolder.Top = 100;
                txtFolder.Top = 100;
                labUsername.Top = 140;
                txtUsername.Top = 140;
                labPassword.Top = 180;
                txtPassword.Top = 180;

                btnCancel.Left = 70;
                btnCancel.Top = 250;
                btnOK.Left = 200;
                btnOK.Top = 250;
                this.Height = 325; 
            }
        }

        private void btnPasswordSettings_Click(object sender, EventArgs e)
        {
            // The child dialog gets the current enabled flag and the decoded password, so it can
            // show the existing state.
            frmPasswordSettings dlg = new frmPasswordSettings(_settingsPasswordEnabled, Encode.Fn.StringDecode(settingsEncodedPassword, Constants.APPLICATION_KEY));

            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog(); 

            if (dlg.DialogResult == DialogResult.OK){
                _settingsPasswordEnabled = dlg.passwordEnabled();
                // The dialog result is written into the fields only on OK; a cancelled dialog
                // leaves the enabled flag and the password as they were.
                settingsEncodedPassword = Encode.Fn.StringEncode((dlg.passwordEnabled()) ? (dlg.password()) : (""), Constants.APPLICATION_KEY);

                update_password_status();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its values have been read.
            dlg.Dispose();            
        }

        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            // The advanced dialog starts from the values currently stored in the shared setup
            // object.
            AdvancedServerSettings dlg = new AdvancedServerSettings(aSetup.SelectedServer, aSetup.DbServer1Address, aSetup.DbServer2Address);
            DialogResult dr=dlg.ShowDialog();

            if (dr == DialogResult.OK)
            {
                // These writes change the shared setup at once; cancelling this settings form
                // afterwards does not undo them.
                aSetup.DbServer1Address = dlg.txtServer1Address.Text;
                aSetup.DbServer2Address = dlg.txtServer2Address.Text;

                // The radio buttons map to 0, 1 and 2; when none is checked, SelectedServer keeps
                // its previous value.
                if (dlg.radNone.Checked==true)
                    aSetup.SelectedServer=0;
                if (dlg.radServer1.Checked == true)
                    aSetup.SelectedServer=1;
                if (dlg.radServer2.Checked == true)
                    aSetup.SelectedServer=2;
            }
            
            // Disposed after its text boxes and radio buttons have been read, because the dialog
            // was shown modally.
            dlg.Dispose();            

        }

    }
}
