/*
 * Handles the calibration, licence, device-command and FTP parts of the main form. Text-box mouse
 * handlers save the current text and the sender in saveText and saveObject, so the Leave handlers
 * can put back a blank field and run Validator, and so toolbar and menu clicks can validate the
 * box last touched. Calibration and flow buttons build a comma-separated ASCII string, add a zero
 * byte and send it with one VCP.sendCommand code, echoing the request to rtbIncoming. The unit
 * selection sets the precision and default of the calibration standard. A BackgroundWorker runs a
 * list of FTP commands, reporting through ReportProgress, and reads the shared exitThread flag
 * between steps.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Support_900;
using Timer = System.Timers.Timer;


namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// WetB, WetC, DryA, DryB and DryC all pass the same three arguments to filterKeypress, so
        /// any change to their allowed input has to be made in each handler.
        /// </summary>
        private void WetBTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 2, 9, 4);
        }

        private void WetCTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 2, 9, 4);
        }

        private void DryATB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 2, 9, 4);
        }

        private void DryBTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 2, 9, 4);
        }

        private void DryCTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 2, 9, 4);
        }

        private void MaskTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // MaskTB passes a different first and second argument from the Wet/Dry boxes; the
            // third argument is the same.
            filterKeypress(sender, e, 1, 7, 4);
        }

        /// <summary>
        /// Saves the text as it was before editing, so a Leave handler can put it back if the box
        /// is left blank. It also records the box in saveObject, which toolStrip1_MouseClick and
        /// menuStrip1_MouseClick later pass to Validator.
        /// </summary>
        private void MaskTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetTemperatureLimitsTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryTemperatureLimitsTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetATB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetBTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetCTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryATB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryBTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryCTB_MouseClick(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        /// <summary>
        /// Shared Leave pattern for the Advanced Setup boxes: a blank box gets back the text saved
        /// by the last mouse handler, then Validator decides whether the value is accepted.
        /// </summary>
        private void SuckBackLevelTB_Leave_1(object sender, EventArgs e)
        {
            // An empty box falls back to saveText, which comes from whichever box last ran a mouse
            // handler, not always this one.
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = saveText;
            if (Validator(sender) == false)
            {
                // A rejected value records AdvancedSetup in fixErrTab, and the handler returns
                // before the null assignment below, so fixErrTab still names that tab.
                fixErrTab = AdvancedSetup;
                return;
            }

            // Reaching this line means Validator accepted the value, so no tab is marked as
            // holding an error.
            fixErrTab = null;
        }

        private void StabilityPeriodMsTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
                return;
            }

            fixErrTab = null;
        }

        private void StabilityPeriodMsLowTempeartureTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
                return;
            }

            fixErrTab = null;
        }

        private void HoldTimeBeforeFix_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
                return;
            }

            fixErrTab = null;
        }

        private void NumberOfPrints_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
                return;
            }

            fixErrTab = null;
        }

        /// <summary>
        /// MouseDown runs before MouseClick, so the text is saved before any key or click changes
        /// it.
        /// </summary>
        private void MaskTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetTemperatureLimitsTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryTemperatureLimitsTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetATB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetBTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void WetCTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        /// <summary>
        /// This handler sets only saveText; saveObject keeps whichever box set it last.
        /// </summary>
        private void DryATB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
        }

        private void DryBTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        private void DryCTB_MouseDown(object sender, MouseEventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        /// <summary>
        /// Leaving the box with the mouse also refreshes the snapshot, so saveText holds whatever
        /// the user has typed so far.
        /// </summary>
        private void WetTemperatureLimitsTB_MouseLeave(object sender, EventArgs e)
        {
            saveText = ((TextBox)sender).Text;
            saveObject = sender;
        }

        /// <summary>
        /// Validates the text box last saved in saveObject when the tool strip is clicked, then
        /// ignores the result.
        /// </summary>
        private void toolStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            Validator(saveObject);
        }

        /// <summary>
        /// Same check as the tool strip handler, for clicks on the menu strip; the result of
        /// Validator is not used.
        /// </summary>
        private void menuStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            Validator(saveObject);
        }

        /// <summary>
        /// Shows the instrument-database reformat and service-database request menu items only
        /// while DBModeCheckBox is ticked, and hides them again when it is cleared.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (DBModeCheckBox.Checked == true)
            {
                reformatInstrumentDatabseToolStripMenuItem.Visible = true;
                requestServiceDatabaseToolStripMenuItem.Visible = true;
            }
            else
            {
                reformatInstrumentDatabseToolStripMenuItem.Visible = false;
                requestServiceDatabaseToolStripMenuItem.Visible = false;
            }

        }

        private void requestCustomerDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Debug output is switched off before the customer database request, and
            // applicationSetup is passed by reference so requestCustomerDatabase can change it.
            // The four project settings choose display, upload, delete and warning behaviour.
            SendDebugOff();
            requestCustomerDatabase(ref applicationSetup, projectSettings.DisplayDatabaseAfterDownload, projectSettings.FtpEnableUpload, projectSettings.DeleteDatabaseAfterDownload, projectSettings.WarnBeforeDeleting);
        }

        private void requestServiceDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            requestServiceDatabase();
        }

        private void FlashInfo_Click(object sender, EventArgs e)
        {
            requestFlashInfo();
        }

        private void SectorNumberInfo_Click(object sender, EventArgs e)
        {
            // Convert.ToInt16 parses the sector box text directly; text that is not a number, or
            // that lies outside -32768 to 32767, throws here before any request is made.
            requestSectorNumberInfo(Convert.ToInt16(sectorNumTextBox.Text));
        }

        private void AllSectorInfo_Click(object sender, EventArgs e)
        {
            requestAllSectorInfo();
        }

        /// <summary>
        /// Opens the About dialog with licence details, then applies the feature options chosen
        /// there, or the options taken from a newly activated licence.
        /// </summary>
        private void aboutSupport900ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int newapplicationSetupOptions;
            int newLicenceEpoch;
            string newLicenceString;

            string[] aboutSupport900Strings = new string[4];

            aboutSupport900 aboutSupport900App;

            Boolean newLicence = true;

            // strings to populate aboutSupport900 form
            newLicenceEpoch = Int32.Parse(Licence.licenceActivatedEpoch);
            // licenceActivatedEpoch is parsed as a Unix timestamp in seconds, so it must be
            // numeric text that fits in Int32; the resulting date is shown day first.
            aboutSupport900Strings[0] = "Licence Activated on " + Epoch.UnixTimestampToDateTime(newLicenceEpoch).ToString("dd/MM/yyyy");
            aboutSupport900Strings[1] = Licence.licenceName + ", " + Licence.licenceOrganisation;
            aboutSupport900Strings[2] = "Expires on " + Licence.licenceExpireDateTime().ToString("dd/MM/yyyy");
            aboutSupport900Strings[3] = Licence.timeLeftToExecuteString() + " left";

            // The dialog gets the current options, the four display strings, the stored encoded
            // licence and the activation epoch.
            aboutSupport900App = new aboutSupport900(applicationSetup.Options, aboutSupport900Strings[0], aboutSupport900Strings[1], aboutSupport900Strings[2], aboutSupport900Strings[3], applicationSetup.EncodedLicence, applicationSetup.LicenceActivatedEpoch);
            // ShowDialog blocks until the user closes the form, so aboutOptions and
            // new_licence_activated below are read only after the dialog is done.
            aboutSupport900App.ShowDialog();
            newapplicationSetupOptions = aboutSupport900App.aboutOptions();

            // When a new licence was activated in the dialog, it is re-activated here and the
            // options are read back from applicationSetup, replacing the value the dialog
            // returned.
            if (aboutSupport900App.new_licence_activated == true)  // new licence activated
            {
                licenceReActivate(aboutSupport900App.new_encoded_licence);
                newapplicationSetupOptions = applicationSetup.Options;

            }

            // The dialog is disposed only after all its results have been read, and UpdateOptions
            // is called once in both branches.
            aboutSupport900App.Dispose();
            UpdateOptions(newapplicationSetupOptions);

        }

        /// <summary>
        /// Saves the current input language in original, then switches to the language for the
        /// culture name selected in comboBox1. If that layout is not installed, the system default
        /// is used instead.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            InputLanguage newLang;
            original = InputLanguage.CurrentInputLanguage;

            // The combo box item text is used as a culture name; CultureInfo.GetCultureInfo throws
            // if that name is not a known culture.
            newLang = InputLanguage.FromCulture(System.Globalization.CultureInfo.GetCultureInfo(comboBox1.GetItemText(comboBox1.SelectedItem)));

            // IndexOf returns -1 when the layout for that culture is not among the installed ones,
            // so the default input language is used.
            if (InputLanguage.InstalledInputLanguages.IndexOf(newLang) >= 0)
            {
                InputLanguage.CurrentInputLanguage = newLang;
            }
            else
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
            }
        }

        /// <summary>
        /// Puts back the language saved in textBox1_Enter, so the change lasts only while textBox1
        /// has focus.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = original;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            String output = textBox1.Text;
        }

        /// <summary>
        /// Sends a calibration-adjust request made of six comma-separated fields: leg, barometer
        /// flag, MS flag, units index, gas-ratio index and the converted check concentration.
        /// </summary>
        private void runCalibration_Click(object sender, EventArgs e)
        {
            string unitsOut;
            int numOfFields = 6;
            int i;
            string[] strArray = new string[numOfFields];
            // This 500-byte buffer is replaced by the GetBytes result below, so its size does not
            // limit the payload.
            byte[] byteToSend = new byte[500];

            // Debug output is turned off first, as in the other device-command handlers here.
            SendDebugOff();
            StringBuilder sb = new StringBuilder();

            // Leg code: 0 when the dry radio button is checked, 1 for wet, and 2 when neither is
            // checked (both legs).
            if (remoteControlDryRB.Checked == true)    // dry leg remote calibration
                strArray[0] = "0";
            else if (remoteControlWetRB.Checked == true)    // Wet leg
                strArray[0] = "1";
            else
                strArray[0] = "2";      // BOTH


            if (baroOnRB.Checked == true)
                strArray[1] = "1";
            else
                strArray[1] = "0";

            if (MSenabled.Checked == true)
                strArray[2] = "1";
            else
                strArray[2] = "0";

            // SelectedIndex is sent as-is, so with no selection the field becomes "-1".
            strArray[3] = Convert.ToString(calibrationUnitsCB.SelectedIndex);   // units

            strArray[4] = Convert.ToString(calibrationRatioCB.SelectedIndex);   // Gas ratio

            // The standard text is turned into an integer string at the resolution for the chosen
            // units before it is sent. The conversion is done in Converter.
            unitsOut = Converter.convertFloatStrToIntegerStrBasedOnUnitsHighResolution(calibrationSTD.Text, calibrationUnitsCB.SelectedIndex);

            strArray[5] = unitsOut;   // Check concentration

            // The loop appends fields 0 to 4, each followed by a comma, and leaves i at 5. The
            // statement after it appends the last field with no comma. Example: dry, barometer on,
            // MS off, units 1, ratio 0 and a converted value of "450" give "0,1,0,1,0,450".
            for (i = 0; i < numOfFields - 1; i++)
                sb.Append(strArray[i]).Append(",");

            // append last element without an ending comma
            sb.Append(strArray[i]);


            // The log line shows the command code in hex, followed by the payload text.
            rtbIncoming.AppendText("\n>  FC CALIBRATION HEX:" + VCP.COMMAND_REQUEST_CALIBRATION_ADJUST.ToString("X") + " " + sb.ToString());
            // The payload is encoded as ASCII, then grown by one byte to hold a terminating zero.
            byteToSend = ASCIIEncoding.ASCII.GetBytes(sb.ToString());
            Array.Resize<byte>(ref byteToSend, byteToSend.Length + 1);
            byteToSend[byteToSend.Length - 1] = 0x00;

            // The length passed includes the terminator; for the example "0,1,0,1,0,450" that is
            // 13 characters plus 1, giving 14.
            VCP.sendCommand(VCP.COMMAND_REQUEST_CALIBRATION_ADJUST, byteToSend, (ushort)(byteToSend.Length));

        }

        /// <summary>
        /// Builds exactly the same six-field payload as runCalibration_Click but sends
        /// COMMAND_REQUEST_CALIBRATION_CHECK.
        /// </summary>
        private void runCalibrationCheck_Click(object sender, EventArgs e)
        {
            string unitsOut;
            int numOfFields = 6;
            int i;
            string[] strArray = new string[numOfFields];
            byte[] byteToSend = new byte[500];
            // Instead of calling SendDebugOff, this clears raw debug on the form and in
            // VCP.RawDebug, and only when the box is ticked.
            if (RawDebugCB.Checked == true)   // turn off debug mode if calibration check or flow calibration mode set
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            StringBuilder sb = new StringBuilder();

            if (remoteControlDryRB.Checked == true)    // dry leg remote calibration
                strArray[0] = "0";
            else if (remoteControlWetRB.Checked == true)    // Wet leg
                strArray[0] = "1";
            else
                strArray[0] = "2";      // BOTH


            if (baroOnRB.Checked == true)
                strArray[1] = "1";
            else
                strArray[1] = "0";

            if (MSenabled.Checked == true)
                strArray[2] = "1";
            else
                strArray[2] = "0";

            strArray[3] = Convert.ToString(calibrationUnitsCB.SelectedIndex);   // units

            strArray[4] = Convert.ToString(calibrationRatioCB.SelectedIndex);   // Gas ratio

            unitsOut = Converter.convertFloatStrToIntegerStrBasedOnUnitsHighResolution(calibrationSTD.Text, calibrationUnitsCB.SelectedIndex);

            strArray[5] = unitsOut;   // Check concentration


            // Same join as in runCalibration_Click: five fields followed by commas, then the sixth
            // with no comma.
            for (i = 0; i < numOfFields - 1; i++)
                sb.Append(strArray[i]).Append(",");

            // append last element without an ending comma
            sb.Append(strArray[i]);


            rtbIncoming.AppendText("\n>  FC CHECK HEX:" + VCP.COMMAND_REQUEST_CALIBRATION_CHECK.ToString("X") + " " + sb.ToString());
            byteToSend = ASCIIEncoding.ASCII.GetBytes(sb.ToString());
            Array.Resize<byte>(ref byteToSend, byteToSend.Length + 1);
            byteToSend[byteToSend.Length - 1] = 0x00;

            // The payload is the ASCII text plus one zero byte, and the length passed includes
            // that byte.
            VCP.sendCommand(VCP.COMMAND_REQUEST_CALIBRATION_CHECK, byteToSend, (ushort)(byteToSend.Length));

        }


        /// <summary>
        /// Sends a flow calibration request whose only field is the MS flag.
        /// </summary>
        private void calibrationFlow_Click(object sender, EventArgs e)
        {
            int numOfFields = 1;
            int i;
            string[] strArray = new string[numOfFields];
            byte[] byteToSend = new byte[500];
            if (RawDebugCB.Checked == true)   // turn off debug mode if calibration check or flow calibration mode set
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            StringBuilder sb = new StringBuilder();
            if (MSenabled.Checked == true)
                strArray[0] = "1";
            else
                strArray[0] = "0";

            // With numOfFields set to 1 the loop body never runs, so i stays 0 and the payload is
            // just "1" or "0", sent as 2 bytes including the terminator.
            for (i = 0; i < numOfFields - 1; i++)
                sb.Append(strArray[i]).Append(",");

            // append last element without an ending comma
            sb.Append(strArray[i]);


            rtbIncoming.AppendText("\n>  FLOW CALIBRATION HEX:" + VCP.COMMAND_REQUEST_FLOW_CALIBRATION.ToString("X") + " " + sb.ToString());
            byteToSend = ASCIIEncoding.ASCII.GetBytes(sb.ToString());
            Array.Resize<byte>(ref byteToSend, byteToSend.Length + 1);
            byteToSend[byteToSend.Length - 1] = 0x00;

            VCP.sendCommand(VCP.COMMAND_REQUEST_FLOW_CALIBRATION, byteToSend, (ushort)(byteToSend.Length));

        }

        /// <summary>
        /// Same one-field payload as calibrationFlow_Click, sent with COMMAND_REQUEST_FLOW_CHECK.
        /// </summary>
        private void flowCheck_Click(object sender, EventArgs e)
        {
            int numOfFields = 1;
            int i;
            string[] strArray = new string[numOfFields];
            byte[] byteToSend = new byte[500];

            StringBuilder sb = new StringBuilder();
            // Raw debug is cleared on the form and in VCP before sending, as in the other check
            // and flow handlers.
            if (RawDebugCB.Checked == true)   // turn off debug mode if calibration check or flow calibration mode set
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            if (MSenabled.Checked == true)
                strArray[0] = "1";
            else
                strArray[0] = "0";

            // The loop is skipped for a single field, so the MS flag is appended on its own with
            // no comma.
            for (i = 0; i < numOfFields - 1; i++)
                sb.Append(strArray[i]).Append(",");

            // append last element without an ending comma
            sb.Append(strArray[i]);


            rtbIncoming.AppendText("\n>  FLOW CHECK HEX:" + VCP.COMMAND_REQUEST_FLOW_CHECK.ToString("X") + " " + sb.ToString());
            byteToSend = ASCIIEncoding.ASCII.GetBytes(sb.ToString());
            Array.Resize<byte>(ref byteToSend, byteToSend.Length + 1);
            byteToSend[byteToSend.Length - 1] = 0x00;

            VCP.sendCommand(VCP.COMMAND_REQUEST_FLOW_CHECK, byteToSend, (ushort)(byteToSend.Length));

        }

        /// <summary>
        /// Commands with no arguments are sent with a null payload and a length of 0, after debug
        /// is turned off and the command is logged in hex.
        /// </summary>
        private void online_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            rtbIncoming.AppendText("\n>  REQUEST ON-LINE MODE HEX:" + VCP.COMMAND_SET_ONLINE_MODE.ToString("X"));
            VCP.sendCommand(VCP.COMMAND_SET_ONLINE_MODE, null, 0);
        }

        /// <summary>
        /// Sends the shutdown command, with no payload, after turning debug output off.
        /// </summary>
        private void powerOff_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            rtbIncoming.AppendText("\n>  OFF HEX:" + VCP.COMMAND_SHUTDOWN.ToString("X"));
            VCP.sendCommand(VCP.COMMAND_SHUTDOWN, null, 0);

        }

        /// <summary>
        /// Sends the MS sample command with no payload.
        /// </summary>
        private void MSSample_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            rtbIncoming.AppendText("\n>  MS HEX:" + VCP.COMMAND_MS_SAMPLE.ToString("X"));
            VCP.sendCommand(VCP.COMMAND_MS_SAMPLE, null, 0);
        }

        /// <summary>
        /// Sends the exit-mode command with no payload.
        /// </summary>
        private void RCExitFunction_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            rtbIncoming.AppendText("\n>  EXIT HEX:" + VCP.COMMAND_MS_EXIT_MODE.ToString("X"));
            VCP.sendCommand(VCP.COMMAND_MS_EXIT_MODE, null, 0);
        }

        /// <summary>
        /// Clears the progress form's feedback before sending, so the dialog shows only this
        /// transfer. ShowDialog then blocks until the user closes it.
        /// </summary>
        private void SendPCTimeAndDate_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            progress.clearFeedBack();
            // Sends the text of SystemDateTimeTB; the second argument is false in both
            // time-sending handlers.
            SendTimeDate(SystemDateTimeTB.Text, false);
            progress.ShowDialog();
        }

        /// <summary>
        /// Same sequence as SendPCTimeAndDate_Click, but sends the date and time typed into
        /// UserSelectedTimeAndDate.
        /// </summary>
        private void UpdateLocalBt_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            progress.clearFeedBack();
            SendTimeDate(UserSelectedTimeAndDate.Text, false);
            progress.ShowDialog();
        }

        /// <summary>
        /// Ticking the box sets the service period to "0"; clearing it does not put back the
        /// previous value.
        /// </summary>
        private void ServiceOffCB_CheckedChanged_1(object sender, EventArgs e)
        {
            if (ServiceOffCB.Checked == true)
                ServicePeriodTB.Text = "0";
        }

        /// <summary>
        /// Moving focus to memoTB makes the text box that had focus raise its Leave event, so its
        /// validation runs before the write or save click is handled.
        /// </summary>
        private void writeConfiguration_MouseHover(object sender, EventArgs e)
        {
            memoTB.Focus();
        }

        private void SaveConfigurationTS_MouseHover(object sender, EventArgs e)
        {
            memoTB.Focus();
        }

        /// <summary>
        /// Sets the precision and step of StandardValue for the unit selected in UnitsCB.
        /// extraDigit adds one level of resolution, and SetDefault also loads a default standard
        /// for that unit. Example: index 1 with extraDigit true gives 3 decimal places, a step of
        /// 0.001 and, when SetDefault is true, the text "0.450".
        /// </summary>
        private void SetCalibrationStandardDefault(Boolean extraDigit, Boolean SetDefault)
        {
            // Clears any highlight on MaskTB back to white each time the units or digit setting is
            // applied.
            MaskTB.BackColor = Color.White;
            switch (UnitsCB.SelectedIndex)
            {
                case 0:     // PPM
                    if (extraDigit == true) // 1 dp
                    {
                        StandardValue.DecimalPlaces = 1;
                        StandardValue.Increment = 0.1M;
                        if (SetDefault == true)
                            StandardValue.Text = "45";
                    }
                    else    // no dp
                    {
                        StandardValue.DecimalPlaces = 0;
                        StandardValue.Increment = 1;
                        if (SetDefault == true)
                            StandardValue.Text = "45";
                    }

                    break;

                case 1:     // MG3
                    if (extraDigit == true) // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.450";
                    }
                    else    // 2 dp
                    {
                        StandardValue.DecimalPlaces = 2;
                        StandardValue.Increment = 0.01M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.45";
                    }

                    break;

                // For index 2 the value always has no decimal places, and the extra digit makes
                // the step 1 instead of 10.
                case 2:     // PPMX10
                    StandardValue.DecimalPlaces = 0;
                    if (SetDefault == true)
                        StandardValue.Text = "450";

                    if (extraDigit == true)
                        StandardValue.Increment = 1;
                    else
                        StandardValue.Increment = 10;
                    break;

                case 3:     // UMOL
                    if (extraDigit == true) // 1 dp
                    {
                        StandardValue.DecimalPlaces = 1;
                        StandardValue.Increment = 0.1M;
                        if (SetDefault == true)
                            StandardValue.Text = "45.0";
                    }
                    else    // no dp
                    {
                        StandardValue.DecimalPlaces = 0;
                        StandardValue.Increment = 1;
                        if (SetDefault == true)
                            StandardValue.Text = "45";
                    }

                    break;

                // For index 4 the extra digit changes the format from 3 to 4 decimal places and
                // the default from "0.080" to "0.0800".
                case 4:     // MMOL
                    if (extraDigit == true) // 4 dp
                    {
                        StandardValue.DecimalPlaces = 4;
                        StandardValue.Increment = 0.0001M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.0800";
                    }
                    else    // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.080";
                    }

                    break;

                case 5:     // G3
                    if (extraDigit == true) // 4 dp
                    {
                        StandardValue.DecimalPlaces = 4;
                        StandardValue.Increment = 0.0001M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.1030";
                    }
                    else    // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "0.103";
                    }

                    break;

                // Indexes 6, 7 and 8 share the same settings: 2 or 3 decimal places with a default
                // of 1.03.
                case 6:     // PPM/10
                    if (extraDigit == true) // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.030";
                    }
                    else    // 2 dp
                    {
                        StandardValue.DecimalPlaces = 2;
                        StandardValue.Increment = 0.01M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.03";
                    }
                    break;

                case 7:     // MMOL/10
                    if (extraDigit == true) // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.030";
                    }
                    else    // 2 dp
                    {
                        StandardValue.DecimalPlaces = 2;
                        StandardValue.Increment = 0.01M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.03";
                    }

                    break;

                case 8:     // G3/10
                    if (extraDigit == true) // 3 dp
                    {
                        StandardValue.DecimalPlaces = 3;
                        StandardValue.Increment = 0.001M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.030";
                    }
                    else    // 2 dp
                    {
                        StandardValue.DecimalPlaces = 2;
                        StandardValue.Increment = 0.01M;
                        if (SetDefault == true)
                            StandardValue.Text = "1.03";
                    }

                    break;

                // Any other index, including -1 when nothing is selected, writes "error" into the
                // control even when SetDefault is false.
                default:
                    StandardValue.Text = "error";
                    break;
            }
        }

        /// <summary>
        /// Both digit radio handlers read CalibrationCheck3Digit.Checked, so whichever one fires,
        /// the precision follows the 3-digit option. Passing false keeps the value the user
        /// entered.
        /// </summary>
        private void CalibrationCheck2Digit_CheckedChanged(object sender, EventArgs e)
        {
            SetCalibrationStandardDefault(CalibrationCheck3Digit.Checked, false);
        }

        private void CalibrationCheck3Digit_CheckedChanged(object sender, EventArgs e)
        {
            SetCalibrationStandardDefault(CalibrationCheck3Digit.Checked, false);
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. It works through settings.ftpProcess in order, one
        /// FTP command per entry, and reports status and debug text through ReportProgress; the
        /// ProgressChanged handler reads the percent argument as a ProgressType value.
        /// </summary>
        private void ftpBW_DoWork(object sender, DoWorkEventArgs e)
        {
            ftpDetails settings = (ftpDetails)e.Argument; // Get the settings
            BackgroundWorker worker = sender as BackgroundWorker; // Get the BackgroundWorker that raised this event.

            // One ftp instance serves every command in the list, so error_code, error_message and
            // ftp_response_string hold the results of its last call.
            ftp fc = new ftp(settings.ftpAddress, settings.ftpDirectory, settings.ftpUsername, settings.ftpPassword, settings.webServerAddress);

            string[] filePaths;
            char[] delimiters = new char[] { ',', ' ' };
            // Split uses both comma and space without removing empty entries, so "DIR, UPLOAD"
            // gives "DIR", "" and "UPLOAD", and the empty entry reaches the default case.
            string[] commandList = settings.ftpProcess.Split(delimiters);

            foreach (String command in commandList)
            {
                // exitThread is checked before each command, so once it is set the remaining
                // commands are skipped but the loop still runs to the end.
                if (exitThread == false)
                {
                    int numFilesUploaded;
                    switch (command)
                    {
                        case "DIR":
                            Logger.Log("Checking files on FTP server");
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Checking files on FTP server");
                            // A successful Dir still checks error_code, and any non-zero value is
                            // reported as FTP unavailable.
                            if (fc.Dir() == true)
                            {
                                worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Directory of site " + settings.ftpAddress + "/" + settings.ftpDirectory + ":" + Environment.NewLine + Environment.NewLine + fc.ftp_response_string);
                                if (fc.error_code != 0)
                                {
                                    Logger.Log("FTP error code = " + fc.error_code);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "ERROR CODE = " + fc.error_code);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_FTP_UNAVAILABLE, "");
                                }

                                else
                                    worker.ReportProgress((int)ProgressType.PROGRESS_FTP_AVAILABLE, "");
                                e.Result = "FTP DIR - command processed";
                            }
                            else
                            {
                                // Codes 450 and 550 are handled as a missing directory: Mkdir is
                                // tried, then Dir again. If either call fails the method returns,
                                // so later commands are not run and e.Result keeps its earlier
                                // value.
                                if (fc.error_code == 450 || fc.error_code == 550)
                                {

                                    Logger.Log("FTP DIR - Directory does not exist on server, creating" + settings.ftpDirectory);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "FTP DIR - Directory does not exist on server, creating " + settings.ftpDirectory);
                                    Logger.Log("Attempting to build directory structure on FTP server");
                                    worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Attempting to build directory structure on FTP server");
                                    if (fc.Mkdir() == false)
                                    {
                                        Logger.Log("Unable to create directory structure on FTP server");
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Unable to create directory structure on FTP server");
                                        return;
                                    }
                                    else
                                    {
                                        Logger.Log("Successfully build FTP directory structure");
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Successfully built FTP directory structure");


                                        Logger.Log("Result of Mkdir = " + fc.ftp_response_string);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Result of Mkdir = " + fc.ftp_response_string);
                                        if (fc.Dir() == false)
                                        {
                                            Logger.Log("FTP DIR - Creation of directory on FTP server failed");
                                            worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "FTP DIR - Creation of directory on FTP server failed");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other non-zero code is logged as unhandled and reported
                                    // as unavailable. Only 530 stops the whole command list; other
                                    // codes fall through to the report below.
                                    if (fc.error_code != 0)
                                    {
                                        Logger.Log("Unhandled FTP error - " + fc.error_code);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_FTP_UNAVAILABLE, "");
                                    }
                                    if (fc.error_code == 530)
                                    {
                                        return;
                                    }
                                }
                                // Reached after the directory was created and listed again, or
                                // after a non-530 error. The listing and availability are reported
                                // again from the current error_code.
                                worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Directory of site " + settings.ftpAddress + "/" + settings.ftpDirectory + ":" + Environment.NewLine + Environment.NewLine + fc.ftp_response_string);
                                if (fc.error_code != 0)
                                {
                                    Logger.Log("FTP error code = " + fc.error_code);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "ERROR CODE = " + fc.error_code);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_FTP_UNAVAILABLE, "");
                                }

                                else
                                    worker.ReportProgress((int)ProgressType.PROGRESS_FTP_AVAILABLE, "");

                                e.Result = "FTP DIR - command processed";
                            }
                            break;

                        case "PENDING":
                            Logger.Log("Searching for pending FTP files");
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Searching for pending FTP files");
                            // Directory.GetFiles throws if the outbox folder is missing. An
                            // exception thrown in DoWork ends the worker and is passed to
                            // RunWorkerCompleted as e.Error.
                            filePaths = Directory.GetFiles(ftp.outboxDirectory);

                            Logger.Log("Pending files:");
                            worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Pending files:" + Environment.NewLine);
                            foreach (String filename in filePaths)
                            {
                                Logger.Log(Path.GetFileName(filename));
                                worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, Path.GetFileName(filename));
                            }
                            e.Result = "End of pending files list";
                            Logger.Log("Files waiting for FTP transfer: " + filePaths.Length);
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Files waiting for FTP transfer: " + filePaths.Length);
                            break;

                        // Uploads every outbox file but never deletes them, so they are still
                        // there for the next run. numFilesUploaded counts successes only.
                        case "UPLOAD":
                            numFilesUploaded = 0;
                            Logger.Log("Uploading files to FTP server");
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Uploading files to FTP server");
                            filePaths = Directory.GetFiles(ftp.outboxDirectory);
                            foreach (String FullFileName in filePaths)
                            {

                                // exitThread is checked before each file, so a stop request takes
                                // effect between uploads.
                                if (exitThread == false)
                                {
                                    Logger.Log("Uploading " + Path.GetFileName(FullFileName));
                                    Logger.Log("full file name is " + FullFileName);
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Uploading " + Path.GetFileName(FullFileName));
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "full file name is " + FullFileName);
                                    if (fc.Upload(FullFileName) == true)
                                    {
                                        numFilesUploaded = numFilesUploaded + 1;
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, numFilesUploaded.ToString() + " files transferred to FTP server");
                                        Logger.Log(numFilesUploaded.ToString() + " files transferred to FTP server");
                                    }
                                    else
                                    {
                                        Logger.Log("Failed to upload file " + FullFileName);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Failed to upload file " + FullFileName);
                                        Logger.Log("Error = " + fc.error_message);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, fc.error_message);
                                    }
                                }
                            }

                            // The "no files" status is reported both when the outbox is empty and
                            // when every upload failed.
                            if (numFilesUploaded == 0)
                            {
                                worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "No files transferred to FTP server");
                            }
                            e.Result = "Upload complete";
                            break;

                        // Like UPLOAD, but each file is deleted from the outbox as soon as its
                        // upload succeeds. Files that failed stay there to be tried again.
                        case "UPLOADDEL":

                            Logger.Log("Uploading files to FTP server");
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Uploading files to FTP server");
                            filePaths = Directory.GetFiles(ftp.outboxDirectory);
                            foreach (String FullFileName in filePaths)
                            {
                                if (exitThread == false)
                                {
                                    Logger.Log("Uploading " + Path.GetFileName(FullFileName));
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Uploading " + Path.GetFileName(FullFileName));
                                    if (fc.Upload(FullFileName) == false)
                                    {
                                        Logger.Log("Failed to upload file " + FullFileName);
                                        Logger.Log("Error = " + fc.error_message);

                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Failed to upload file " + FullFileName);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Failed to upload file " + Path.GetFileName(FullFileName));
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, fc.error_message);
                                    }
                                    else
                                    {
                                        Logger.Log("Removing sent file from outbox");
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Removing sent file from outbox");
                                        File.Delete(FullFileName);
                                    }
                                }
                            }
                            e.Result = "Upload complete";
                            break;

                        // A null web server address skips this command with only a log entry;
                        // e.Result is left as it was.
                        case "WEBUPLOADDEL":

                            if (settings.webServerAddress == null)
                            {
                                Logger.Log("Aborting web server upload, server address not set");
                                break;
                            }
                            Logger.Log("Uploading files to web server");
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Uploading files to web server");
                            // Web uploads read from their own outbox folder, go through UploadWeb,
                            // and delete each file once its upload succeeds.
                            filePaths = Directory.GetFiles(ftp.outboxWebDirectory);
                            foreach (String FullFileName in filePaths)
                            {
                                if (exitThread == false)
                                {
                                    Logger.Log("Uploading " + Path.GetFileName(FullFileName));
                                    worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Uploading " + Path.GetFileName(FullFileName));
                                    if (fc.UploadWeb(FullFileName) == false)
                                    {
                                        Logger.Log("Failed to upload file " + FullFileName);
                                        Logger.Log("Error = " + fc.error_message);

                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, "Failed to upload file " + FullFileName);
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Failed to upload file " + Path.GetFileName(FullFileName));
                                        worker.ReportProgress((int)ProgressType.PROGRESS_DEBUG_OUTPUT, fc.error_message);
                                    }
                                    else
                                    {
                                        Logger.Log("Removing sent file from outweb");
                                        worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Removing sent file from outweb");
                                        File.Delete(FullFileName);
                                    }
                                }
                            }
                            e.Result = "Upload complete";
                            break;

                        default:
                            Logger.Log("Unsupported FTP command - " + command);
                            worker.ReportProgress((int)ProgressType.PROGRESS_STATUS_UPDATE, "Unsupported FTP command encountered");
                            e.Result = "Unknown FTP process request";
                            break;
                    }

                }
                // CancelAsync only sets CancellationPending, which this loop never reads; it is
                // called after every command, including skipped ones, and the loop goes on to the
                // next entry.
                ftpBW.CancelAsync();

            } //  foreach loop ends here 
        }  //   ftpBW_DoWork function ends here

        /// <summary>
        /// Writes the line only when optScreen exists, so debug output is dropped when that screen
        /// is not open.
        /// </summary>
        private void dprint(string s)
        {
            if (optScreen != null) optScreen.dpl(s);

        }

        /// <summary>
        /// Same null guard as dprint, for the second output method dpl2.
        /// </summary>
        private void dprint2(string s)
        {
            if (optScreen != null) optScreen.dpl2(s);
        }

        /// <summary>
        /// Shows the worker's error message if it failed, otherwise the last e.Result set. A return
        /// before any command set e.Result prints only the line break.
        /// </summary>
        private void ftpBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dprint2(Environment.NewLine + (e.Error == null ? e.Result : e.Error.Message));
            // Cleared whether the work finished, returned early or threw, so
            // background_ftp_running no longer shows a transfer in progress.
            background_ftp_running = false;

        }


        ////END FTP FUNCTIONS



    }
}
