/*
 * Moves instrument configuration between the form, the connected device, configuration files and
 * the saved application settings. Writing first copies the form into the parsers with rip(). It
 * then sends block A, the bands, block B, the optional date/time and time zone, curve data and a
 * custom block over VCP. Each send clears PacketReceived, waits with waitForResponse and records
 * success on the shared progress object. Reading runs the same chain of requests, sending each one
 * only if the previous one produced a packet. Settings are held in two copies, applicationSetup
 * (stored as XML) and projectSettings (the dialog), and the load, save, default and menu methods
 * copy fields between them in opposite directions.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Support_900
{
    public partial class Parent : Form
    {
        #region MAIN TOOLBAR BUTTON FUNCTIONS

        /// <summary>
        /// Returns true only when progress shows block A, block B and the bands all set; the
        /// date/time, time zone, curve and custom steps never affect the result. This method only
        /// sets those progress flags and never clears them.
        /// </summary>
        private bool writeConfigurationToInstrument()
        {
            // Shown in the status strip while the exchange runs; nothing later in this method
            // changes it.
            communicationStatusTS.Text = "Wait";
            // Reset once for the whole sequence, not per step: if a reply flags an error, every
            // later step also fails its success check and leaves its progress flag unset.
            instrumentReportsConfigurationError = false;
            // rip() copies the form fields into the parsers; a false result skips all sending and
            // shows the validation warning.
            if (rip())
            {
                // PrepareStreamOut fills BufferOut and length for block A; a false result leads to
                // the same validation warning.
                if (CFGParserA.PrepareStreamOut())
                {
                    // When the port is not connected nothing is sent and no message appears;
                    // control falls through to the final flag check.
                    if (VCP.connected())
                    {
                        try
                        {
                            // The bar is sized to block A's byte count and turned red; this method
                            // never steps it.
                            toolStripProgressBar1.Maximum = CFGParserA.length;
                            toolStripProgressBar1.Step = 1;
                            toolStripProgressBar1.ForeColor = Color.Red;
                            // Cleared before every send so the wait and later checks see only the
                            // reply to this command.
                            PacketReceived = false;
                            // Sends the first length bytes of BufferOut; the UInt16 cast limits a
                            // block to 65535 bytes.
                            VCP.sendCommand(VCP.COMMAND_SEND_CONFIG_BLOCK_A, CFGParserA.BufferOut, (UInt16)CFGParserA.length);
                            if (packageDebugCB.Checked)
                            {
                                rtbIncoming.AppendText("\nWRITE CONFIG BLOCK A");
                                rtbIncoming.AppendText("\n> ");
                                // Echoes each outgoing byte as a character, one to one, e.g. byte
                                // 65 is shown as 'A'.
                                for (int rdx = 0; rdx <= CFGParserA.length - 1; rdx++)
                                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(CFGParserA.BufferOut[rdx])));
                                rtbIncoming.AppendText("\n");
                            }
                            // A step counts as done only when a reply arrived and no configuration
                            // error has been flagged.
                            if (waitForResponse() && instrumentReportsConfigurationError == false)
                                progress.Config_Block_A_Set = true;

                            // Bands are formatted in block A's units, so this assignment must come
                            // before the band PrepareStreamOut.
                            CFGBandFormatter.Units = CFGParserA.Units;
                            // BANDS
                            if (CFGBandFormatter.PrepareStreamOut())
                            {
                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nWRITE CONFIG BANDS");
                                }
                                PacketReceived = false;
                                VCP.sendCommand(VCP.COMMAND_SET_BANDS, CFGBandFormatter.BufferOut, (UInt16)CFGBandFormatter.length);

                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\n> ");
                                    for (int rdx = 0; rdx <= CFGBandFormatter.length - 1; rdx++)
                                        rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(CFGBandFormatter.BufferOut[rdx])));
                                    rtbIncoming.AppendText("\n");
                                }
                                if (waitForResponse() && instrumentReportsConfigurationError == false)
                                    progress.BandsSet = true;
                            }
                            else
                                rtbIncoming.AppendText("\nNot Sending Bands");

                            // CONFIG BLOCK B
                            if (CFGParserB.PrepareStreamOut())
                            {
                                PacketReceived = false;
                                VCP.sendCommand(VCP.COMMAND_SET_EXTENDED_CONFIG_BLOCK_B, CFGParserB.BufferOut, (UInt16)CFGParserB.length);
                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nWRITE CONFIG BLOCK B");
                                    rtbIncoming.AppendText("\n> ");
                                    for (int rdx = 0; rdx <= CFGParserB.length - 1; rdx++)
                                        rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(CFGParserB.BufferOut[rdx])));
                                    rtbIncoming.AppendText("\n");
                                }
                                if (waitForResponse() && instrumentReportsConfigurationError == false)
                                    progress.Config_Block_B_Set = true;
                            }
                            else
                                rtbIncoming.AppendText("\nNot sending config block B");

                            // CONFIG BLOCK C AKA "TIMEZONE CONFIGURATION"
                            if (applicationSetup.SendTimeDateWithConfiguration)
                            {
                                // Date_Time() runs before the time zone block is prepared, and the
                                // date/time is sent ahead of the time zone block itself.
                                Date_Time();
                                if (timeZoneConfig.PrepareStreamOut())
                                {
                                    // With keepMutex true the date/time goes out with the
                                    // DO_NOT_RELEASE_MUTEX command and COMMAND_SET_TIMEZONE
                                    // follows straight after. In the else branch the plain command
                                    // is used because nothing follows it.
                                    SendTimeDate(CustomerLocalTB.Text, true);
                                    PacketReceived = false;
                                    VCP.sendCommand(VCP.COMMAND_SET_TIMEZONE, timeZoneConfig.BufferOut, (UInt16)timeZoneConfig.length);
                                    if (packageDebugCB.Checked)
                                    {
                                        rtbIncoming.AppendText("\nWRITE TIME ZONE DATA");
                                        rtbIncoming.AppendText("\n> ");
                                        for (int rdx = 0; rdx <= timeZoneConfig.length - 1; rdx++)
                                            rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(timeZoneConfig.BufferOut[rdx])));
                                        rtbIncoming.AppendText("\n");
                                    }
                                    if (waitForResponse() && instrumentReportsConfigurationError == false)
                                        progress.TimeZoneDataSet = true;
                                }
                                else
                                {
                                    SendTimeDate(CustomerLocalTB.Text, false);
                                    rtbIncoming.AppendText("\nNot sending TIME ZONE DATA");
                                }
                            }

                            // Curve data is sent every time, whatever the earlier steps returned.
                            SetCurveData();
                            // The custom block goes out only when block A asks for it and the
                            // device reports IsThisATaiwanInstrument. Its progress flag is set
                            // without checking any reply.
                            if (CFGParserA.SendCustomBlockWithConfig)
                            {
                                if (connectedDevice.IsThisATaiwanInstrument)
                                {
                                    SetCustom();
                                    progress.CustomeBlockSet = true;
                                }
                            }
                        }
                        catch (System.Exception excep)
                        {
                            // Any exception in the sequence shows its message and returns false at
                            // once, skipping the final flag check.
                            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                            MessageBox.Show(excep.Message);
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("The requested action has not been completed\nThis is probably caused by a validation error related to one or more of the configuration fields.\n", "Warning!",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning,
                           MessageBoxDefaultButton.Button1, 0);
                }
            }
            else
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("The requested action has not been completed\nThis is probably caused by a validation error related to one or more of the configuration fields.\n", "Warning!",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1, 0);
            }
            if (progress.Config_Block_A_Set && progress.Config_Block_B_Set && progress.BandsSet)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Turns Timestring, which must follow the dd/MM/yyyy HH:mm:ss layout character by
        /// character, into a comma-separated dd,MM,yyyy,HH,mm,ss form. It then sends it as a
        /// date/time command, using the mutex-keeping variant when keepMutex is true. Sets
        /// progress.TimeDateSet when a reply arrives; the caller gets no result back.
        /// </summary>
        void SendTimeDate(string Timestring, bool keepMutex)
        {
            // 20 chars: 19 for the reformatted text plus a final '\0' that the comma loop leaves
            // untouched.
            char[] timeDate = new char[20];
            Byte[] lTimeDateObject = new byte[200];
            int lObjectLength = 0;
            int i;
            // Start index of each field in the output: day at 0, month at 3, year at 6, hour at
            // 11, minutes at 14 and seconds at 17. Each index advances as characters are placed.
            int Year = 6, Month = 3, Day = 0, Hour = 11, Minutes = 14, Seconds = 17;
            int TimeDateLength = 20;

            // Drives the copy: each format letter says which field the Timestring character at the
            // same index belongs to, and the '/', ' ' and ':' positions are skipped.
            string sFormat = "dd/MM/yyyy HH:mm:ss";

            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nFormat " + sFormat + "\n");
            }

            PacketReceived = false;

            // Fills indexes 0–18 with commas, so every separator position (2, 5, 10, 13, 16) ends
            // up a comma; index 19 keeps its default '\0'.
            for (i = 0; i < TimeDateLength - 1; i++) timeDate[i] = ',';

            // Trace: 'dd' at 0–1 goes to 0–1, 'MM' at 3–4 to 3–4, 'yyyy' at 6–9 to 6–9, and hours,
            // minutes and seconds to 11–12, 14–15 and 17–18. The output keeps the input's
            // positions with each separator turned into a comma. A Timestring shorter than 19
            // characters throws IndexOutOfRangeException.
            for (i = 0; i < TimeDateLength - 1; i++)
            {
                switch (sFormat[i])
                {
                    case 'y':
                        timeDate[Year++] = Timestring[i];
                        break;
                    case 'M':
                        timeDate[Month++] = Timestring[i];
                        break;
                    case 'd':
                        timeDate[Day++] = Timestring[i];
                        break;
                    case 'H':
                        timeDate[Hour++] = Timestring[i];
                        break;
                    case 'm':
                        timeDate[Minutes++] = Timestring[i];
                        break;
                    case 's':
                        timeDate[Seconds++] = Timestring[i];
                        break;
                }
            }
            // ASCII encoding gives one byte per char: 20 bytes, the last one 0.
            lTimeDateObject = System.Text.Encoding.ASCII.GetBytes(timeDate);

            // Appends one more zero byte, so 21 bytes are sent.
            Array.Resize(ref lTimeDateObject, lTimeDateObject.Length + 1);
            lObjectLength = lTimeDateObject.Length;
            lTimeDateObject[lObjectLength - 1] = 0;

            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nWRITE DATE/TIME\n");
                // Dumps only the first 20 bytes, so the appended terminator is not shown.
                for (int rdx = 0; rdx <= 19; rdx++)
                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(lTimeDateObject[rdx])));
            }

            if (keepMutex)
                VCP.sendCommand(VCP.COMMAND_SET_DATE_TIME_DO_NOT_RELEASE_MUTEX, lTimeDateObject, (UInt16)lObjectLength);
            else
                VCP.sendCommand(VCP.COMMAND_SET_DATE_TIME, lTimeDateObject, (UInt16)lObjectLength);

            // Only waitForResponse decides this flag; instrumentReportsConfigurationError is not
            // checked here.
            if (waitForResponse())
                progress.TimeDateSet = true;
        }
        /// <summary>
        /// Reads the instrument's configuration: device ID and info block first, then block A,
        /// block B, bands and time zone as a chain. After that it reads curves, any custom block,
        /// and the Bluetooth and factory-mode states. The progress dialog is shown whenever
        /// getDeviceID succeeds, even if the info block fails.
        /// </summary>
        private void requestConfigurationFromDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These run before the connection check, so they are called even when no port is
            // connected.
            SendDebugOff();
            toolStripProgressBar1.Maximum = 50;
            toolStripProgressBar1.Step = 1;
            toolStripProgressBar1.ForeColor = Color.Red;
            SetTimeOut();
            communicationStatusTS.Text = "Wait";

            if (VCP.connected())
            {
                // Clears buffered bytes and earlier progress feedback before the first request.
                VCP.clearBuffers();
                progress.clearFeedBack();
                try
                {
                    if (getDeviceID())
                    {
                        if (getInfoBlock())
                        {
                            string versionExtra = "";
                            // The extended version text is added only when at least one of name,
                            // customer or language is non-empty.
                            if ((connectedDevice.versionName.Length + connectedDevice.versionCustomer.Length + connectedDevice.versionLanguage.Length) > 0)
                                versionExtra = "\r\nExtended version: " + connectedDevice.versionName + " " + connectedDevice.versionCustomer + " " + connectedDevice.versionLanguage;
                            PacketReceived = false;
                            CurrentConfigFileTS.ForeColor = Color.Purple;
                            // Pads the serial number with zeros to six characters, e.g. "1234"
                            // becomes "001234"; longer serials are left as they are.
                            CurrentConfigFileTS.Text = "Instrument - Sn: " + infoPageParser.SerialNumber.PadLeft(6, '0') + "    Config:  " + infoPageParser.ConfigName + "    Version: " + infoPageParser.Version + "   Interface " + connectedDevice.SubVersion + versionExtra;
                            // Replaces the name set when a file is opened with the config name
                            // reported by the instrument.
                            CurrentConfigFileWithOutPath = infoPageParser.ConfigName;
                            if (packageDebugCB.Checked)
                            {
                                rtbIncoming.AppendText("\nREQUEST CONFIG");
                            }
                            VCP.sendCommand(VCP.COMMAND_GET_CONFIG_BLOCK_A, null, 0);
                            // The return value is ignored; success is judged from PacketReceived.
                            waitForResponse();
                            if (PacketReceived)
                                progress.UploadedConfigBlockA = true;

                            // PacketReceived links the chain: it stays true only if block A
                            // replied, and each later step clears it before sending, so one
                            // missing reply stops every request after it.
                            if (PacketReceived)
                            {
                                PacketReceived = false;
                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nREQUEST CONFIG BLOCK_B");
                                }
                                VCP.sendCommand(VCP.COMMAND_GET_EXTENDED_CONFIG_BLOCK_B, null, 0);
                                waitForResponse();
                                if (PacketReceived)
                                    progress.UploadedConfigBlockB = true;
                            }

                            if (PacketReceived)
                            {
                                PacketReceived = false;
                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nREQUEST BANDS");
                                }

                                VCP.sendCommand(VCP.COMMAND_GET_BANDS, null, 0);
                                waitForResponse();

                                if (PacketReceived)
                                    progress.BandsUploadedOk = true;
                            }
                            if (PacketReceived)
                            {
                                PacketReceived = false;
                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nREQUEST TIMEZONE");
                                }
                                VCP.sendCommand(VCP.COMMAND_GET_TIMEZONE, null, 0);
                                waitForResponse();
                                if (PacketReceived)
                                    progress.UploadedTimeZoneData = true;
                            }

                            // Curve data and the custom block are requested whatever the chain's
                            // outcome.
                            GetCurveData();

                            if (connectedDevice.IsThisATaiwanInstrument)
                            {
                                GetCustomData();
                                pasteCustomData();
                                // The custom-block flag is set without checking any reply.
                                progress.CustomeBlockUploadedOk = true;
                            }

                            bool overAllResult;
                            bool bluetoothEnabled = false;

                            // The icon is enabled only when the query succeeded and reported
                            // Bluetooth on; a failed query greys it out.
                            overAllResult = getBluetoothStatus(ref bluetoothEnabled);
                            if (overAllResult && bluetoothEnabled)
                                bluetoothEnabledtoolStripStatusIcon.Enabled = true;
                            else
                                bluetoothEnabledtoolStripStatusIcon.Enabled = false;

                            bool factoryModeEnabled = false;
                            // Factory mode follows the same rule: enabled only on a successful
                            // query that reports it on.
                            overAllResult = getFactoryModeStatus(ref factoryModeEnabled);
                            if (overAllResult && factoryModeEnabled)
                                factoryModetoolStripStatusIcon.Enabled = true;
                            else
                                factoryModetoolStripStatusIcon.Enabled = false;
                        }
                        // Shown whenever the device ID was obtained, reporting which steps
                        // succeeded.
                        progress.ShowDialog();
                    }
                }
                catch (System.Exception excep)
                {
                    // Any exception ends the sequence before the progress dialog is shown.
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show(excep.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads saved settings first, because the licence check reads them from applicationSetup.
        /// When no valid, activated licence is found, the splash dialog lets the user paste one; if
        /// that still fails the form closes. Only with a valid, activated licence is the form
        /// sized, its tabs rebuilt from Options and the FTP process started.
        /// </summary>
        private void Parent_Load(object sender, EventArgs e)
        {
            LoadData();

            Splash splash;
            bool activated;
            string encodedLicence, ActivatedEpoch, titleString, messageString;

            titleString = "Support-900 Licence Not Found";
            messageString = "No valid licence for this product has been found.\r\n\r\nIf you have a valid licence, please copy it to the clipboard and then click on the \"Paste\" button.";
            // Created before it is known whether it is needed, and disposed at the end of this
            // method.
            splash = new Splash(titleString, messageString, false);

            ActivatedEpoch = applicationSetup.LicenceActivatedEpoch;
            encodedLicence = applicationSetup.EncodedLicence;
            activated = applicationSetup.LicenceActivated;
            // Either a failed extraction or a stored not-activated flag sends the user to the
            // splash dialog.
            if (!Licence.ExtractLicence(encodedLicence, activated, ActivatedEpoch) || !activated)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Licence is invalid, reason given = " + Licence.licenceErrorString);
                var result = splash.ShowDialog();
                // The splash dialog's result is not read; the static Licence state afterwards
                // decides.
                if (!Licence.licenceValid || !Licence.licenceActivated)
                {
                    Close();
                }
                else
                {
                    // On success the licence script runs against applicationSetup, and the new
                    // licence, activation flag, epoch and options are stored. They reach disk when
                    // SaveData runs on form close.
                    Licence.executeScript(Licence.licenceScript,ref applicationSetup);
                    applicationSetup.EncodedLicence = splash.encodedLicence;
                    applicationSetup.LicenceActivated = true;
                    applicationSetup.LicenceActivatedEpoch = Licence.licenceActivatedEpoch;
                    applicationSetup.Options = Licence.options();
                }
            }

            // Both the stored-licence path and the pasted-licence path end at this check.
            if (Licence.licenceValid && applicationSetup.LicenceActivated)
            {
                // Options above 0 pass true to SetMainFormSize. SaveData matches this by storing
                // the size in ParentHeight/ParentWidth in that case and in the NoConfig pair when
                // Options is 0.
                SetMainFormSize(applicationSetup.Options > 0);
                // Rebuild our tabs based on our options
                RebuildTabs(applicationSetup.Options);
                start_ftp_process("DIR,UPLOADDEL");
            }
            splash.Dispose();
        }
        /// <summary>
        /// Copies the window layout and the dialog-editable settings from projectSettings into
        /// applicationSetup, then writes it to Program_Data.appDataFile as XML. CommPort and
        /// AutoDetectPort are not copied here; the settings menu sets them on OK. Errors are shown
        /// in a message box, not rethrown.
        /// </summary>
        void SaveData()
        {
            try
            {
                applicationSetup.ColumnWidthSimpleConfiguration = SimpleSetUpTLP.ColumnStyles[0].Width;
                applicationSetup.ColumnWidthfactoryConfiguration = FactorySetUpTLP.ColumnStyles[0].Width;
                // The size goes into the slot for the layout in use, so each layout restores its
                // own size.
                if (applicationSetup.Options == 0)
                {
                    applicationSetup.ParentHeightNoConfig = Height;
                    applicationSetup.ParentWidthNoConfig = Width;
                }
                else
                {
                    applicationSetup.ParentHeight = Height;
                    applicationSetup.ParentWidth = Width;
                }
                applicationSetup.PromptAfterConfiguration = projectSettings.PromptUserAfterConfiguration;
                applicationSetup.OpenFileBeforeConfiguring = projectSettings.OpenFileBeforeConfiguring;
                applicationSetup.SendTimeDateWithConfiguration = projectSettings.SendTimeDateWithConfiguration;
                applicationSetup.SendSerialNumberWithConfiguration = projectSettings.SendSerialNumberWithConfiguration;
                applicationSetup.DisplayDatabaseAfterDownload = projectSettings.DisplayDatabaseAfterDownload;
                applicationSetup.DeleteDatabaseAfterDownload = projectSettings.DeleteDatabaseAfterDownload;
                applicationSetup.WarnBeforeDeleting = projectSettings.WarnBeforeDeleting;

                applicationSetup.FtpHost = projectSettings.FtpHost;
                applicationSetup.FtpFolder = projectSettings.FtpFolder;
                applicationSetup.FtpUsername = projectSettings.FtpUsername;
                applicationSetup.FtpEncodedPassword = projectSettings.FtpEncodedPassword;
                applicationSetup.FtpEnableUpload = projectSettings.FtpEnableUpload;

                applicationSetup.SettingsEncodedPassword = projectSettings.SettingsEncodedPassword;
                applicationSetup.SettingsPasswordEnabled = projectSettings.SettingsPasswordEnabled;

                SaveXML.saveData(applicationSetup, Program_Data.appDataFile);
            }
            catch (System.Exception excep)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show(excep.Message);
            }
        }
        /// <summary>
        /// Resets applicationSetup and projectSettings to defaults: no licence, settings password
        /// disabled and Options 0. It then writes the settings file. Column widths and the
        /// full-layout size come from the current form rather than fixed values.
        /// </summary>
        void SaveDefaultData()
        {
            // Set defaults
            try
            {
                applicationSetup.ColumnWidthSimpleConfiguration = SimpleSetUpTLP.ColumnStyles[0].Width;
                applicationSetup.ColumnWidthfactoryConfiguration = FactorySetUpTLP.ColumnStyles[0].Width;
                // Fixed size for the layout used when Options is 0.
                applicationSetup.ParentHeightNoConfig = 210;
                applicationSetup.ParentWidthNoConfig = 800;
                applicationSetup.ParentHeight = Height;
                applicationSetup.ParentWidth = Width;
                // Chained assignments write the same default into both objects, so the dialog and
                // the stored settings agree.
                projectSettings.AutoConnection = applicationSetup.AutoDetectPort = true;
                projectSettings.ComPort = applicationSetup.CommPort = "COM1";
                projectSettings.DisplayDatabaseAfterDownload = applicationSetup.DisplayDatabaseAfterDownload = false;
                projectSettings.DeleteDatabaseAfterDownload = applicationSetup.DeleteDatabaseAfterDownload = false;
                projectSettings.WarnBeforeDeleting = applicationSetup.WarnBeforeDeleting = true;
                projectSettings.PromptUserAfterConfiguration = applicationSetup.PromptAfterConfiguration = true;
                projectSettings.OpenFileBeforeConfiguring = applicationSetup.OpenFileBeforeConfiguring = true;
                projectSettings.SendSerialNumberWithConfiguration = applicationSetup.SendSerialNumberWithConfiguration = true;
                projectSettings.SendTimeDateWithConfiguration = applicationSetup.SendTimeDateWithConfiguration = true;
                projectSettings.Options = applicationSetup.Options = 0;

                projectSettings.FtpHost = applicationSetup.FtpHost = "ftp.vendor.example";
                projectSettings.FtpFolder = applicationSetup.FtpFolder = "files/2019/November";
                projectSettings.FtpUsername = applicationSetup.FtpUsername = "user@vendor.example";
                projectSettings.FtpEncodedPassword = applicationSetup.FtpEncodedPassword = Encode.Fn.StringEncode("FTP_PASSWORD_PLACEHOLDER", 1215707462);
                projectSettings.FtpEnableUpload = applicationSetup.FtpEnableUpload = true;

                // The stored value goes through Encode.Fn.StringEncode, matching the StringDecode
                // used by the settings menu.
                projectSettings.SettingsEncodedPassword = applicationSetup.SettingsEncodedPassword = Encode.Fn.StringEncode("", 1215707462);
                projectSettings.SettingsPasswordEnabled = applicationSetup.SettingsPasswordEnabled = false;
                applicationSetup.EncodedLicence = Encode.Fn.StringEncode("", 1215707462);
                // With LicenceActivated false, the check in Parent_Load sends the user to the
                // splash dialog on the next start.
                applicationSetup.LicenceActivatedEpoch = "0";
                applicationSetup.LicenceActivated = false;

                applicationSetup.SelectedServer = 0;
                applicationSetup.DbServer1Address = "http://db1.vendor.example/Addjson/add_json";
                applicationSetup.DbServer2Address = "https://db2.vendor.example/Addjson/add_json";

                applicationSetup.DatabaseTitleCount = Constants.defaultDatabaseTitleCount;
                // Fills only the first defaultDatabaseTitleCount slots; the default arrays must
                // hold at least that many entries.
                for (int rdx = 0; rdx < Constants.defaultDatabaseTitleCount; rdx++)
                {
                    applicationSetup.DatabaseTitles[rdx] = Constants.defaultDatabaseFieldTitles[rdx];
                    applicationSetup.DatabaseIndexes[rdx] = Constants.defaultDatabaseFieldIndexes[rdx];
                }

                applicationSetup.CustomOptions = 0;

                SaveXML.saveData(applicationSetup, Program_Data.appDataFile);
            }
            catch (System.Exception excep)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Deserialises the settings file into a temporary ApplicationSetup and copies it field by
        /// field into applicationSetup, mirroring dialog-editable fields into projectSettings. When
        /// the file is missing, defaults are written instead. Any exception is swallowed, so fields
        /// copied before it keep their new values and the rest stay as they were.
        /// </summary>
        void LoadData()
        {
            if (File.Exists(Program_Data.appDataFile))
            {
                FileStream file = null;
                try
                {
                    XmlSerializer reader = new XmlSerializer(typeof(ApplicationSetup));
                    // Opened read-only with FileShare.Read so other readers are not blocked.
                    file = new FileStream(Program_Data.appDataFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                    ApplicationSetup tmpAppSetup = (ApplicationSetup)reader.Deserialize(file);
                    applicationSetup.ColumnWidthSimpleConfiguration = tmpAppSetup.ColumnWidthSimpleConfiguration;
                    applicationSetup.ColumnWidthfactoryConfiguration = tmpAppSetup.ColumnWidthfactoryConfiguration;
                    applicationSetup.ParentHeightNoConfig = tmpAppSetup.ParentHeightNoConfig;
                    applicationSetup.ParentWidthNoConfig = tmpAppSetup.ParentWidthNoConfig;
                    applicationSetup.ParentHeight = tmpAppSetup.ParentHeight;
                    applicationSetup.ParentWidth = tmpAppSetup.ParentWidth;
                    applicationSetup.CommPort = tmpAppSetup.CommPort;
                    projectSettings.DisplayDatabaseAfterDownload = applicationSetup.DisplayDatabaseAfterDownload = tmpAppSetup.DisplayDatabaseAfterDownload;
                    projectSettings.DeleteDatabaseAfterDownload = applicationSetup.DeleteDatabaseAfterDownload = tmpAppSetup.DeleteDatabaseAfterDownload ;
                    projectSettings.WarnBeforeDeleting = applicationSetup.WarnBeforeDeleting = tmpAppSetup.WarnBeforeDeleting;
                    applicationSetup.AutoDetectPort = tmpAppSetup.AutoDetectPort;
                    projectSettings.PromptUserAfterConfiguration = applicationSetup.PromptAfterConfiguration = tmpAppSetup.PromptAfterConfiguration;
                    projectSettings.OpenFileBeforeConfiguring = applicationSetup.OpenFileBeforeConfiguring = tmpAppSetup.OpenFileBeforeConfiguring;
                    projectSettings.SendTimeDateWithConfiguration = applicationSetup.SendTimeDateWithConfiguration = tmpAppSetup.SendTimeDateWithConfiguration;
                    projectSettings.SendSerialNumberWithConfiguration = applicationSetup.SendSerialNumberWithConfiguration = tmpAppSetup.SendSerialNumberWithConfiguration;
                    applicationSetup.Options = tmpAppSetup.Options;

                    projectSettings.FtpHost = applicationSetup.FtpHost = tmpAppSetup.FtpHost;
                    projectSettings.FtpFolder = applicationSetup.FtpFolder = tmpAppSetup.FtpFolder;
                    projectSettings.FtpUsername = applicationSetup.FtpUsername = tmpAppSetup.FtpUsername;
                    projectSettings.FtpEncodedPassword = applicationSetup.FtpEncodedPassword = tmpAppSetup.FtpEncodedPassword;
                    // A null after deserialising is replaced by the encoded empty string, so later
                    // decoding always receives a string.
                    if (applicationSetup.FtpEncodedPassword == null)
                        projectSettings.FtpEncodedPassword = applicationSetup.FtpEncodedPassword = Encode.Fn.StringEncode("", 1215707462);
                    projectSettings.FtpEnableUpload = applicationSetup.FtpEnableUpload = tmpAppSetup.FtpEnableUpload;
                    projectSettings.SettingsEncodedPassword = applicationSetup.SettingsEncodedPassword = tmpAppSetup.SettingsEncodedPassword;
                    if (applicationSetup.SettingsEncodedPassword == null)
                        projectSettings.SettingsEncodedPassword = applicationSetup.SettingsEncodedPassword = Encode.Fn.StringEncode("", 1215707462);
                    projectSettings.SettingsPasswordEnabled = applicationSetup.SettingsPasswordEnabled = tmpAppSetup.SettingsPasswordEnabled;
                    applicationSetup.EncodedLicence = tmpAppSetup.EncodedLicence;
                    if (applicationSetup.EncodedLicence == null)
                        applicationSetup.EncodedLicence = Encode.Fn.StringEncode("", 1215707462);
                    applicationSetup.LicenceActivated = tmpAppSetup.LicenceActivated;
                    applicationSetup.LicenceActivatedEpoch = tmpAppSetup.LicenceActivatedEpoch;
                    // A null epoch falls back to "0", the same value SaveDefaultData writes.
                    if (applicationSetup.LicenceActivatedEpoch == null)
                        applicationSetup.LicenceActivatedEpoch = "0";

                    applicationSetup.SelectedServer = tmpAppSetup.SelectedServer;

                    applicationSetup.DbServer1Address = tmpAppSetup.DbServer1Address;
                    // Null server addresses fall back to the same values SaveDefaultData writes.
                    if (applicationSetup.DbServer1Address == null)
                        applicationSetup.DbServer1Address = "http://db1.vendor.example/Addjson/add_json";

                    applicationSetup.DbServer2Address = tmpAppSetup.DbServer2Address;
                    if (applicationSetup.DbServer2Address == null)
                        applicationSetup.DbServer2Address = "https://db2.vendor.example/Addjson/add_json";

                    // Database title and index
                    applicationSetup.DatabaseTitleCount = tmpAppSetup.DatabaseTitleCount;
                    // The arrays are taken over by reference from the temporary object, not copied
                    // element by element.
                    applicationSetup.DatabaseIndexes = tmpAppSetup.DatabaseIndexes;
                    applicationSetup.DatabaseTitles = tmpAppSetup.DatabaseTitles;
                    // Counts slots with both index 0 and a null title; if all maxDatabaseTitles
                    // slots are like that, the table is treated as empty.
                    int errors = 0;
                    for (int rdx = 0; rdx < Constants.maxDatabaseTitles; rdx++)
                    {
                        // Assumes both arrays have at least maxDatabaseTitles entries; a shorter
                        // one throws, and the empty catch ends loading here.
                        if ((applicationSetup.DatabaseIndexes[rdx] == 0) && (applicationSetup.DatabaseTitles[rdx] == null))
                            errors++;
                    }
                    // An empty table is refilled from the defaults across all maxDatabaseTitles
                    // slots, while DatabaseTitleCount gets the default count.
                    if (errors == Constants.maxDatabaseTitles)
                    {
                        applicationSetup.DatabaseTitleCount = Constants.defaultDatabaseTitleCount;
                        for (int rdx = 0; rdx < Constants.maxDatabaseTitles; rdx++)
                        {
                            applicationSetup.DatabaseTitles[rdx] = Constants.defaultDatabaseFieldTitles[rdx];
                            applicationSetup.DatabaseIndexes[rdx] = Constants.defaultDatabaseFieldIndexes[rdx];
                        }
                    }

                    applicationSetup.CustomOptions = tmpAppSetup.CustomOptions;
                }
                catch
                {
                }
                finally
                {
                    // Closing in finally releases the file even when deserialising throws.
                    if (file != null)
                        file.Close();
                }
            }
            else
                SaveDefaultData();
        }
        /// <summary>
        /// Settings are saved on every close, whatever the closing reason.
        /// </summary>
        private void Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Shows the password dialog, which receives the expected password, and returns true only
        /// on DialogResult.OK. A wrong entry shows "Incorrect Password" unless the user cancelled
        /// or left the field empty. The dialog is disposed before returning.
        /// </summary>
        private bool enter_password(string password)
        {
            DialogResult result;

            Password.Password PasswordDialog;

            bool gotPassword = false;
            PasswordDialog = new Password.Password(password);
            result = PasswordDialog.ShowDialog(this);
            if (result == DialogResult.OK)
                gotPassword = true;
            else
            {
                if ((result != DialogResult.Cancel) && (PasswordDialog.password_entered != ""))
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("Incorrect Password");
                }
            }
            PasswordDialog.Dispose();
            return gotPassword;
        }
        /// <summary>
        /// Loads projectSettings from applicationSetup so the dialog starts from the stored values,
        /// then asks for the settings password when one is enabled. On OK it takes the port choices
        /// back and rebuilds the toolstrip if FTP upload was toggled. It then saves and restarts
        /// the FTP listing.
        /// </summary>
        private void settingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            projectSettings.ComPort = applicationSetup.CommPort;
            projectSettings.PromptUserAfterConfiguration = applicationSetup.PromptAfterConfiguration;
            projectSettings.DisplayDatabaseAfterDownload = applicationSetup.DisplayDatabaseAfterDownload;
            projectSettings.DeleteDatabaseAfterDownload = applicationSetup.DeleteDatabaseAfterDownload;
            projectSettings.WarnBeforeDeleting = applicationSetup.WarnBeforeDeleting;
            projectSettings.AutoConnection = applicationSetup.AutoDetectPort;
            projectSettings.OpenFileBeforeConfiguring = applicationSetup.OpenFileBeforeConfiguring;
            projectSettings.SendTimeDateWithConfiguration = applicationSetup.SendTimeDateWithConfiguration;
            projectSettings.SendSerialNumberWithConfiguration = applicationSetup.SendSerialNumberWithConfiguration;
            projectSettings.Options = applicationSetup.Options;
            projectSettings.FtpHost = applicationSetup.FtpHost;
            projectSettings.FtpFolder = applicationSetup.FtpFolder;
            projectSettings.FtpUsername = applicationSetup.FtpUsername;
            projectSettings.FtpEncodedPassword = applicationSetup.FtpEncodedPassword;
            projectSettings.FtpEnableUpload = applicationSetup.FtpEnableUpload;
            projectSettings.SettingsEncodedPassword = applicationSetup.SettingsEncodedPassword;
            projectSettings.SettingsPasswordEnabled = applicationSetup.SettingsPasswordEnabled;

            bool valid = true;
            if (projectSettings.SettingsPasswordEnabled)
            {
                // The stored password is decoded and handed to the dialog for comparison; a failed
                // or cancelled entry skips the settings dialog.
                valid = enter_password(Encode.Fn.StringDecode(projectSettings.SettingsEncodedPassword, 1215707462));
            }
            if (valid)
            {
                projectSettings.ShowDialog();

                // Read from the settings form's DialogResult after ShowDialog returns.
                DialogResult result = projectSettings.DialogResult;

                if (result == DialogResult.OK)
                {
                    applicationSetup.CommPort = projectSettings.ComPort;
                    applicationSetup.AutoDetectPort = projectSettings.AutoConnection;
                    // Compares the new dialog value with the old stored one. It must run before
                    // SaveData, which copies FtpEnableUpload across and would make the two equal.
                    if (projectSettings.FtpEnableUpload != applicationSetup.FtpEnableUpload)
                        RebuildToolStrip(applicationSetup.Options > 0);
                    SaveData();
                    // Runs with "DIR" only, unlike the "DIR,UPLOADDEL" used at form load.
                    start_ftp_process("DIR");
                }
            }

        }

        /// <summary>
        /// Loads the chosen configuration file into CFGParserA, either as XML or as raw bytes. It
        /// then shares the parser's properties with the child parsers and fills the form with
        /// paste(), taking the time zone from the file.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string path = openFileDialog1.FileName;
            CurrentConfigFileTS.ForeColor = Color.Blue;
            CurrentConfigFileTS.Text = openFileDialog1.FileName;
            // Blue marks a file as the source; a configuration read from the instrument is shown
            // in purple.
            CurrentConfigFileWithOutPath = Path.GetFileName(CurrentConfigFileTS.Text);

            if (USE_XML_CONFIG_FILES)
            {
                LoadConfigDataXML(path);
            }
            else
            {
                using (FileStream docPath = new FileStream(path, FileMode.Open))
                {
                    // The whole file is read into one buffer and passed to parseStreamIn.
                    int fileLength = (int)docPath.Length;
                    byte[] lBuffer = new byte[fileLength];
                    docPath.Read(lBuffer, 0, fileLength);
                    CFGParserA.parseStreamIn(lBuffer);
                }
            }

            // Runs after either load path and before paste() fills the form.
            shareCFGParserPropertiesWithChildParserClasses();

            paste(TimeZoneSelection.FromFile);
        }

        /// <summary>
        /// Saves the form's configuration to the chosen file. rip() copies the form into the
        /// parsers, and its result is not checked here; block A is then written as XML or as raw
        /// BufferOut bytes. Only the binary path reports a validation failure.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filename = saveFileDialog1.FileName;

            rip();

            if (USE_XML_CONFIG_FILES)
            {
                SaveConfigDataXML(filename);
            }
            else
            {
                if (CFGParserA.PrepareStreamOut())
                {
                    using (FileStream file = new FileStream(filename, FileMode.Create))
                    {
                        using (BinaryWriter w = new BinaryWriter(file))
                        {
                            // Writes the whole BufferOut array.
                            w.Write(CFGParserA.BufferOut);
                            w.Close();
                        }
                    }
                }
                else
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("The requested action has not been completed\nThis is probably caused by a validation error related to one or more of the configuration fields.\n", "Warning!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, 0);
                }
            }
        }

        /// <summary>
        /// Serialises CFGParserA to XML; any error is shown in a message box rather than thrown.
        /// </summary>
        private void SaveConfigDataXML(string fileName)
        {
            try
            {
                SaveXML.saveData(CFGParserA, fileName);
            }
            catch (System.Exception excep)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show(excep.Message);
            }
        }

    }
}
