/*
 * Downloads a device's service database over the VCP command channel, sends a few flash diagnostic
 * requests, and prints the form's current configuration. The two request methods turn debug off,
 * choose a database mode and read the info block, then call ReadServiceDatabase. That method reads
 * the meta data, then the common data, then one record per tag. Each read sends a command and
 * spins Application.DoEvents until a received flag is set outside the method or CommsTimeOutFlag
 * is raised. Records collect in the shared dbRecords list, which ServiceDatabaseForm receives by
 * ref. Printing builds a fixed array of lines from the form's controls and draws them on a single
 * page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Support_900.Properties;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// Downloads the database in legacy mode, then writes the grid to the outbox when
        /// send_to_ftp is set or a server is selected, and shows either the form or a message. It
        /// then starts an upload whose behaviour string lists the chosen targets, and finally
        /// deletes the database if asked. aSetup is only read here.
        /// </summary>
        private void requestCustomerDatabase(ref ApplicationSetup aSetup, bool show_form, bool send_to_ftp, bool delete_database, bool warn_before_delete)
        {
            // Passed by ref to the ServiceDatabaseForm constructor, so it starts empty.
            string fileHeaders = "";

            SendDebugOff();
            // Legacy mode makes ReadServiceDatabase stop at EraseTag + 1 rather than OldestTag,
            // and report an empty database when NewestTag equals EraseTag.
            setSDBMode(RegimeServiceDatabase.RETRIEVE_LEGACY_SDB);

            // If the info block or the database read fails, the rest is skipped: no file is
            // written, no upload starts and nothing is deleted.
            if (getInfoBlock())
            {
                if (ReadServiceDatabase())
                {
                    // The form gets dbRecords by ref, so it works on the records
                    // ReadServiceDatabase just collected, together with the three department name
                    // lines from infoPageParser.
                    ServiceDatabaseForm serviceDatabaseForm = new ServiceDatabaseForm(ref fileHeaders, ref Support_900.Parent.applicationSetup, ref dbRecords,
                        infoPageParser.DepartmentNameLine1, infoPageParser.DepartmentNameLine2, infoPageParser.DepartmentNameLine3, false, SDBDatabase);

                    if (send_to_ftp)
                    {

                        // Dates in the grid are changed to DD_MM_YY before the grid is written
                        // out.
                        serviceDatabaseForm.fromInstrument(Constants.ChangeDateForTx.CHANGE_TO_DD_MM_YY);

                        String newFN = serviceDatabaseForm.constructFilename(SDBDatabase.SerialNumber, DateTime.Now);
                        // Path.GetFileName drops any directory part of the constructed name, so
                        // the file always lands in the outbox directory. Passing false to
                        // StreamWriter overwrites any file already there with the same name.
                        StreamWriter outFile = new StreamWriter(Path.Combine(Support_900.Program_Data.outboxDataDirectory, Path.GetFileName(newFN)), false);
                        serviceDatabaseForm.writeSDGridToFile(outFile, true);
                        outFile.Close();
                    }

                    // A selected server writes its own outbox file by the same steps, whether or
                    // not the send_to_ftp branch already ran.
                    if (aSetup.SelectedServer != COMServAuthenticator.Server.NoServer)
                    {
                        serviceDatabaseForm.fromInstrument(Constants.ChangeDateForTx.CHANGE_TO_DD_MM_YY);

                        String newFN = serviceDatabaseForm.constructFilename(SDBDatabase.SerialNumber, DateTime.Now);
                        StreamWriter outFile = new StreamWriter(Path.Combine(Support_900.Program_Data.outboxDataDirectory, Path.GetFileName(newFN)), false);
                        serviceDatabaseForm.writeSDGridToFile(outFile, true);
                        outFile.Close();
                    }

                    downloading_animation_timer = 10;

                    // When show_form is set, ShowDialog blocks until the user closes the form.
                    // Otherwise only a centred "Download Complete" message is shown.
                    if (show_form)
                    {
                        serviceDatabaseForm.ShowDialog();
                    }
                    else
                    {
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show("Download Complete");
                    }

                    DatabaseProgressSS.Text = "";
                    DBProgressStatus.Text = "";
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after use.
                    serviceDatabaseForm.Dispose();

                    // Builds a comma-separated list of upload behaviours. With a server selected
                    // and send_to_ftp set it becomes "WEBUPLOADDEL,UPLOADDEL". With send_to_ftp
                    // alone it is "UPLOADDEL". With neither it stays empty.
                    string save_behavior = "";
                    if (aSetup.SelectedServer != COMServAuthenticator.Server.NoServer)
                    {
                        save_behavior = "WEBUPLOADDEL";
                    }

                    if (send_to_ftp)
                    {
                        if (save_behavior != "")
                            save_behavior += ",";
                        save_behavior += "UPLOADDEL";

                    }

                    // The FTP process starts, and databaseDownloaded is set, only when at least
                    // one behaviour was chosen.
                    if (save_behavior != "")
                    {
                        start_ftp_process(save_behavior);
                        databaseDownloaded = true;
                    }

                    // Deletion runs after the upload has been started, and warn_before_delete is
                    // passed through unchanged.
                    if (delete_database)
                    {
                        DeleteServiceDatabase(warn_before_delete);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the database in diagnostic mode, where records run from NewestTag down to
        /// OldestTag, and always shows the form. No file is written, nothing is uploaded and
        /// nothing is deleted.
        /// </summary>
        private void requestServiceDatabase()
        {   
           string fileHeaders = "";

            SendDebugOff();
            setSDBMode(RegimeServiceDatabase.RETRIEVE_SDB_DIAG);

            if (getInfoBlock())
            {
                if (ReadServiceDatabase())
                {
                    ServiceDatabaseForm serviceDatabaseForm = new ServiceDatabaseForm(ref fileHeaders, ref Support_900.Parent.applicationSetup, ref dbRecords,
                        infoPageParser.DepartmentNameLine1, infoPageParser.DepartmentNameLine2, infoPageParser.DepartmentNameLine3, false, SDBDatabase);
                    serviceDatabaseForm.ShowDialog();
                    DatabaseProgressSS.Text = "";
                    DBProgressStatus.Text = "";
                    serviceDatabaseForm.Dispose();
                }
            }
        }
        /// <summary>
        /// Sends the request with no payload and returns at once. Nothing here waits for or reads
        /// the reply.
        /// </summary>
        private void requestFlashInfo()
        {
            SendDebugOff();
            VCP.sendCommand(VCP.COMMAND_FLASH_DIAGNOSTIC_GET_INFORMATION, null, 0);
        }
        /// <summary>
        /// Like requestFlashInfo, this sends the request without a payload and does not wait for a
        /// reply.
        /// </summary>
        private void requestAllSectorInfo()
        {
            SendDebugOff();
            VCP.sendCommand(VCP.COMMAND_FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION, null, 0);
        }
        /// <summary>
        /// Sends the sector number as ASCII decimal text. For example, sector 12 is sent as the two
        /// bytes '1' and '2' with a length of 2. ds.Length equals the byte count because digits and
        /// '-' are one byte each in ASCII.
        /// </summary>
        private void requestSectorNumberInfo(int sector)
        {
            string ds;
            byte[] str;

            ds = sector.ToString();
            str = System.Text.Encoding.ASCII.GetBytes(ds);

            // Raw debug is switched on before the read, and the checkbox and VCP.RawDebug are set
            // together. If the box is already checked, VCP.RawDebug is left as it is.
            if (!RawDebugCB.Checked)
            {
                RawDebugCB.Checked = true;
                VCP.RawDebug = true;
            }
            VCP.sendCommand(VCP.COMMAND_FLASH_DIAGNOSTIC_READ_A_SECTOR, str, (ushort)ds.Length);
        }
        /// <summary>
        /// Returns true only if the meta data arrives before the comms timeout. The flag is
        /// expected to change while DoEvents is processing events.
        /// </summary>
        private bool ReadSDBMetaData()
        {
            // The timeout is armed before the command goes out, so the wait below is bounded by
            // it.
            SetTimeOut();
            // Cleared before sending, so a true value left over from an earlier read cannot end
            // the wait at once.
            receivedSDBMetaData = false;
            VCP.sendCommand(VCP.COMMAND_GET_SDB_META_DATA, null, 0);// send the get meta data command
           
            while ((receivedSDBMetaData == false) && (CommsTimeOutFlag == false))
            {
                Application.DoEvents();
            }

            return receivedSDBMetaData;
        }
        /// <summary>
        /// Returns false when getDeviceID fails or when SubVersion does not yield exactly three
        /// integers. For older firmware, the data counts as received without a request being sent.
        /// </summary>
        private bool ReadCommonData()
        {
            // Starting at false makes every path that skips the request below return false.
            receivedCommonData = false;
            if (getDeviceID())
            {
                List<int> info = Misc.extractIntsFromString(connectedDevice.SubVersion);
                if (info.Count == 3)
                {
                    // Pre 1.0.2 30 Sept 2015
                    if (
                        !((info[0] <= 1) && (info[1] <= 0) && (info[2] <= 2))
                        )
                    {
                        SetTimeOut();
                        receivedCommonData = false;
                        VCP.sendCommand(VCP.COMMAND_GET_COMMON_DATA, null, 0);

                        while ((receivedCommonData == false) && (CommsTimeOutFlag == false))
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Firmware that fails the version test is treated as having its common
                        // data, so the download can carry on.
                        receivedCommonData = true;
                    }
                }
            }

            return receivedCommonData;
        }
        /// <summary>
        /// Also hides the progress bar, which ReadServiceDatabase has already made visible.
        /// </summary>
        private void showMetaEmpty()
        {

            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
            MessageBox.Show("Customer Database is Empty");
            DBProgress.Visible = false;
        }
        /// <summary>
        /// SDBMPPrepareStreamOut fills SDBMetaParser.BufferOut and length for the given record, and
        /// these are sent as the payload. Returns false if no packet arrives before the timeout.
        /// </summary>
        private bool retrieveDBR(uint record)
        {
            
            SetTimeOut();
            SDBMetaParser.SDBMPPrepareStreamOut(record);
            // Cleared before sending, so only a packet that arrives after this request can end the
            // wait.
            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_GET_SDB_RECORD, SDBMetaParser.BufferOut, (ushort)SDBMetaParser.length);
            while ((PacketReceived == false) && (CommsTimeOutFlag == false))
            {
                Application.DoEvents();
            }
            return PacketReceived;
        }
        /// <summary>
        /// Called at the start of each read attempt, so a restarted download does not add the same
        /// records twice.
        /// </summary>
        public void dbClearList()
        {
            dbRecords.Clear();
        }
        /// <summary>
        /// Logs each record string and appends it to dbRecords in the order it arrives.
        /// </summary>
        public void ReadServiceDatabaseRecordReceived(String s)
        {
            Logger.Log("Log: " + s);
            dbRecords.Add(s);
        }
        /// <summary>
        /// Reads the meta data, then the common data, then every record from NewestTag down to the
        /// end tag, one request per tag. Returns false when the meta data or common data is not
        /// read, when the legacy database is empty or when the user cancels. Otherwise it returns
        /// true.
        /// </summary>
        private bool ReadServiceDatabase()
        {
            bool done;
            bool retry;

            // Each pass of this loop starts over from the meta data with an empty list. A pass is
            // repeated only after an interrupt.
            retry = true;
            while (retry)
            {
                retry = false;
                dbClearList();

                if (ReadSDBMetaData())
                {
                    if (ReadCommonData())
                    {
                        // This value is replaced further down once the end tag is known.
                        DBProgress.Maximum = (int)SDBMetaParser.NewestTag;
                        DBProgress.Value = 0;
                        DBProgress.Visible = true;

                        int i = 0;
                        // Tags are read from nxt down to end. In diagnostic mode end is OldestTag.
                        int nxt = (int)SDBMetaParser.NewestTag;
                        int end = (int)SDBMetaParser.OldestTag;

                        if (getSDBmode() == RegimeServiceDatabase.RETRIEVE_LEGACY_SDB)
                        {
                            // end at SDBMetaParser.EraseTag + 1
                            end = (int)SDBMetaParser.EraseTag + 1;

                            // Is Database Empty?
                            if (SDBMetaParser.NewestTag == SDBMetaParser.EraseTag)
                            {
                                showMetaEmpty();
                                return false;
                            }
                        }

                        // In legacy mode with NewestTag 40 and EraseTag 30, end is 31 and Maximum
                        // is 9. Tags 40 down to 31 make ten fetches, and the break on tag 31
                        // leaves i at 9.
                        DBProgress.Maximum = System.Math.Abs(nxt - end);
                        int step = -1;
                        done = false;

                        while (!done)
                        {
                            // A failed fetch leaves nxt unchanged, so the same tag is asked for
                            // again. The loop only moves on when the fetch succeeds; a cancel flag
                            // ends the download and an interrupt flag starts it again.
                            if (retrieveDBR((uint)nxt))
                            {
                                // In legacy mode the loop breaks here, before the increment. In
                                // diagnostic mode the rest of the iteration still runs, so the
                                // last record is counted in i.
                                if (nxt == end)
                                {
                                    done = true;
                                    if (getSDBmode() == RegimeServiceDatabase.RETRIEVE_LEGACY_SDB)
                                    {
                                        // All done.
                                        break;
                                    }
                                }

                                // step is -1, so tags are walked downward from newest to oldest.
                                nxt = nxt + step;
                                i++;
                                // In diagnostic mode i reaches the full record count, one more
                                // than nxt − end. For example, Newest 40 and Oldest 31 give ten
                                // fetches against a Maximum of 9, so Maximum is raised to keep
                                // Value in range.
                                if (i > DBProgress.Maximum)
                                    DBProgress.Maximum = i;

                                DBProgress.Value = i;
                            }
                            else
                            {
                                // A cancel clears its flag, hides the progress bar and returns
                                // false without reading further. If neither flag is set, the loop
                                // simply asks for the same tag again.
                                if (fCancelOperation == true)
                                {
                                    fCancelOperation = false;
                                    DBProgress.Visible = false;
                                    communicationStatusTS.Text = "";
                                    return false;
                                }
                                else if (fInterruptOperation == true)
                                {
                                    // An interrupt clears its flag and sets retry. The break
                                    // leaves the record loop, and the outer loop then reads the
                                    // meta data and all records again into a freshly cleared list.
                                    fInterruptOperation = false;

                                    DBProgress.Visible = false;
                                    communicationStatusTS.Text = "";
                                    retry = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            // Reached only when a pass finishes without an interrupt.
            DBProgress.Visible = false;
            return true;
        }
        /// <summary>
        /// Sets portrait orientation and margins of 10. PageSettings margins are in hundredths of
        /// an inch, so this is 0.1 inch. Print runs only if the user confirms the print dialog,
        /// which raises PrintPage once per page.
        /// </summary>
        public void PrintConfiguration()
        {
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 10;
            printDoc.DefaultPageSettings.Margins.Right = 10;
            printDoc.DefaultPageSettings.Margins.Top = 10;
            printDoc.DefaultPageSettings.Margins.Bottom = 10;

            printDoc.DocumentName = "My Document Name";

            // The handler is attached once, however often this method runs, so each page is drawn once.
            printDoc.PrintPage -=
                new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage +=
                new PrintPageEventHandler(printDoc_PrintPage);

            PrintDialog printDialog = new PrintDialog();
            // With the document attached to the dialog, the printer the user chooses is applied to
            // printDoc's printer settings.
            printDialog.Document = printDoc;

            DialogResult result = printDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                printDoc.Print();
            }
        }
        /// <summary>
        /// One print line. header selects the font, colour, indent and line spacing used in
        /// printDoc_PrintPage.
        /// </summary>
        private struct Line
        {
            public bool header;
            public string text;
            /// <summary>
            /// Calling this on print_lines[count++] changes the array element in place. An array
            /// element is a variable, so the struct is not copied.
            /// </summary>
            public void SetInfo(bool header, string text)
            {
                this.header = header;
                this.text = text;
            }
        }
        /// <summary>
        /// Collects the configuration text from the form's controls into print_lines, then draws
        /// every entry down the page and reports that there are no more pages.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Capacity of print_lines. Every entry is added with count++, so more than 100 lines
            // would throw IndexOutOfRangeException.
            const int max = 100;

            // Both stay "null" only if no option below sets them. For temperatureUnits the else
            // branch always sets a value.
            string bdf = "null";
            string temperatureUnits = "null";

            int count = 0;
            Line[] print_lines = new Line[max];

            for (int c = 0; c < max; c++)
            {
                print_lines[c] = new Line();
            }

            // Draw the report content

            Graphics g = e.Graphics;

            // The print time and the config file label are the first two header lines.
            print_lines[count++].SetInfo(true, "Printed : " + DateTime.Now);
            print_lines[count++].SetInfo(true, CurrentConfigFileTS.Text);
            // The skipped entry keeps its defaults, header false and no text, so it prints as a
            // 10-unit gap.
            count++; // Skip line

            // When the label mentions "Instrument" or "No File Selected", the creating version is
            // printed as N/A. Otherwise CFGParserA.AppVersion is used.
            if (CurrentConfigFileTS.Text.Contains("Instrument")
                || CurrentConfigFileTS.Text.Contains("No File Selected"))
                print_lines[count++].SetInfo(true, "Created By App Version : N/A Printed by App Version: " + GetRunningVersion());
            else
                print_lines[count++].SetInfo(true, "Created By App Version : " + CFGParserA.AppVersion + " Printed by App Version: " + GetRunningVersion());

            #region Units.

            string txtToPrint = "Units: " + UnitsCB.Text + " ,Ratio:  " + RatioCB.Text + " ,Mask: " + MaskTB.Text + " ,Standard: " + StandardValue.Text;

            print_lines[count++].SetInfo(true, "Units");
            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Mouthpiece
            print_lines[count++].SetInfo(true, "Mouthpiece");
            print_lines[count++].SetInfo(false, "Start In Test: " + mouthpieceOnStartCheckBox.Checked.ToString());

            txtToPrint = "Trigger Flow: " + bracTriggerFlowTB.Text + " ,Discard Volume: " + bracDiscardVolumeTB.Text + " ,Flow Drop: " + bracFlowDropTB.Text + " ,Low Flow: " + bracLowFlowTB.Text + ", Manual Sampling: " + bracManualSamplingCB.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);
            print_lines[count++].SetInfo(false, "Derating: " + bracDeratingTB.Text);
            #endregion

            #region Cup
            print_lines[count++].SetInfo(true, "Cup");
            print_lines[count++].SetInfo(false, "Enabled: " + cupTestOnCheckBox.Checked.ToString());

            txtToPrint = "Trigger Flow: " + ztTriggerFlowTB.Text + " ,Discard Volume: " + ztDiscardVolumeTB.Text + " ,Flow Drop: " + ztFlowDropTB.Text + " ,Low Flow: " + ztLowFlowTB.Text + " ,Manual Sampling: " + ztManualSamplingCB.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Passive
            print_lines[count++].SetInfo(true, "Passive");
            print_lines[count++].SetInfo(false, "Enabled: " + passiveTestOnCheckBox.Checked.ToString());

            if (passive_A_RadioButton.Checked)
            {
                print_lines[count++].SetInfo(false, "Test: A, do N samples then analyse");
            }
            else
            {
                print_lines[count++].SetInfo(false, "Test: B, sample and analyse N times");
            }
            txtToPrint = "Number of samples: " + passive_N_TB.Text + " ,Fail Level: " + passive_fail_level_TB.Text + " ,On fail do mouthpiece test: " + PassiveFollowOnTickBox.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Service
            print_lines[count++].SetInfo(true, "Service");
            txtToPrint = "Days: " + ServicePeriodTB.Text + " ,Set by Check: " + serviceResetByCheckRB.Checked.ToString() + " ,Set by Calibration: " + serviceResetByCalibrationRB.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);

            #endregion

            #region Micellaneous
            print_lines[count++].SetInfo(true, "Micellaneous");

            txtToPrint = "APD: " + APDTimeCB.Text + " ,SUP PIN: " + SupervisorPinTB.Text + " , SUP Enable PIN: " + EnableSupervisorPinCB.Checked.ToString() + " ,OP PIN: " + OperatorPinTB.Text + " , OP Enable PIN: " + EnableOperatorPinCB.Checked.ToString() + ", Status LEDs: " + useStatusLEDs.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);

            txtToPrint = "Air Blank: " + AirBlankCB.Checked.ToString() + " Guide Light: " + TorchActiveCB.Checked.ToString() + " ,Auto Backlight: " + AutoBrightnessCB.Checked.ToString() + " ,Brac Extra Digit: " + Result3Digit.Checked.ToString() + " ,Cal/Check Extra Digit: " + CalibrationCheck3Digit.Checked.ToString();

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region BrAC Bands

            #region Band 1
            print_lines[count++].SetInfo(true, "BrAC Bands");

            txtToPrint = "Active: N/A, Lower: " + txtMouthpieceBand1Lower.Text + ", Higher: " + txtMouthpieceBand1Higher.Text + " ,Display: " + comMouthpieceBand1Display.Text + " ,Color: " + comMouthpieceBand1Color.Text + " ,Line 1: " + txtMouthpieceBand1Line1.Text + " ,Line 2:" + txtMouthpieceBand1Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Band 2

            txtToPrint = "Active: " + chkMouthpieceBand2Active.Checked.ToString() + ", Lower: " + txtMouthpieceBand2Lower.Text + ", Higher: " + txtMouthpieceBand2Higher.Text + " ,Display: " + comMouthpieceBand2Display.Text + " ,Color: " + comMouthpieceBand2Color.Text + " ,Line 1: " + txtMouthpieceBand2Line1.Text + " ,Line 2:" + txtMouthpieceBand2Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Band 3
            txtToPrint = "Active: " + chkMouthpieceBand3Active.Checked.ToString() + ", Lower: " + txtMouthpieceBand3Lower.Text + ", Higher: " + txtMouthpieceBand3Higher.Text + " ,Display: " + comMouthpieceBand3Display.Text + " ,Color: " + comMouthpieceBand3Color.Text + " ,Line 1: " + txtMouthpieceBand3Line1.Text + " ,Line 2:" + txtMouthpieceBand3Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #region Band 4
            txtToPrint = "Active: " + chkMouthpieceBand4Active.Checked.ToString() + ", Lower: " + txtMouthpieceBand4Lower.Text + ", Higher: " + txtMouthpieceBand4Higher.Text + " ,Display: " + comMouthpieceBand4Display.Text + " ,Color: " + comMouthpieceBand4Color.Text + " ,Line 1: " + txtMouthpieceBand4Line1.Text + " ,Line 2:" + txtMouthpieceBand4Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);
            #endregion

            #endregion

            #region Zero Tolerance
            print_lines[count++].SetInfo(true, "Zero Tolerance BANDS");

            txtToPrint = "Active: N/A, Lower: " + txtCupBand1Lower.Text + ", Higher: " + txtCupBand1Higher.Text + " ,Display: " + comCupBand1Display.Text + " ,Color: " + comCupBand1Colour.Text + " ,Line 1: " + txtCupBand1Line1.Text + " ,Line 2:" + txtCupBand1Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);

            txtToPrint = "Active: " + chkCupBand2Active.Checked.ToString() + ", Lower: " + txtCupBand2Lower.Text + ", Higher: " + txtCupBand2Higher.Text + " ,Display: " + comCupBand2Display.Text + " ,Color: " + comCupBand2Colour.Text + " ,Line 1: " + txtCupBand2Line1.Text + " ,Line 2:" + txtCupBand2Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);

            txtToPrint = "Active: " + chkCupBand3Active.Checked.ToString() + ", Lower: " + txtCupBand3Lower.Text + ", Higher: " + txtCupBand3Higher.Text + " ,Display: " + comCupBand3Display.Text + " ,Color: " + comCupBand3Colour.Text + " ,Line 1: " + txtCupBand3Line1.Text + " ,Line 2:" + txtCupBand3Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);

            txtToPrint = "Active: " + chkCupBand4Active.Checked.ToString() + ", Lower: " + txtCupBand4Lower.Text + ", Higher: " + txtCupBand4Higher.Text + " ,Display: " + comCupBand4Display.Text + " ,Color: " + comCupBand4Colour.Text + " ,Line 1: " + txtCupBand4Line1.Text + " ,Line 2:" + txtCupBand4Line2.Text;

            print_lines[count++].SetInfo(false, txtToPrint);

            #endregion

            #region Temperature and FC

            // The compensation, heater, fuel cell and extra miscellaneous lines are added only
            // when the OPT_ADVANCED bit is set in applicationSetup.Options.
            if ((applicationSetup.Options & Constants.OPT_ADVANCED) != 0)
            {
                print_lines[count++].SetInfo(true, "Compensation");

                print_lines[count++].SetInfo(false, "Temperature Compensation Disabled: " + TCAllModesOffRB.Checked.ToString());
                print_lines[count++].SetInfo(false, "Wet Active Below: " + WetTemperatureLimitsTB.Text + " ,Dry Active Below: " + DryTemperatureLimitsTB.Text);
                print_lines[count++].SetInfo(false, "Calibration - User Selectable: " + TCCalibrationUserSelectableRB.Checked.ToString() + " ,Wet: " + TCCalibrationWetRB.Checked.ToString() + " ,Dry: " + TCCalibrationDryRB.Checked.ToString());
                print_lines[count++].SetInfo(false, "      Check - User Selectable: " + TCCheckUserSelectableRB.Checked.ToString() + " ,Wet: " + TCCheckWetRB.Checked.ToString() + " ,Dry: " + TCCheckDryRB.Checked.ToString());

                // An empty non-header line leaves a blank gap before the ten wet/dry rows.
                print_lines[count++].SetInfo(false, "");

                // Each row prints one temperature slot from 0 to 9: the enable check, the
                // temperature value and the factor, wet first, then dry.
                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_0.Checked.ToString() + "," + wetTempTB_0.Value + "," + wetFactorTB_0.Text +
                    " Dry " + dryTempCB_0.Checked.ToString() + "," + dryTempTB_0.Value + "," + dryFactorTB_0.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_1.Checked.ToString() + "," + wetTempTB_1.Value + "," + wetFactorTB_1.Text +
                    " Dry " + dryTempCB_1.Checked.ToString() + "," + dryTempTB_1.Value + "," + dryFactorTB_1.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_2.Checked.ToString() + "," + wetTempTB_2.Value + "," + wetFactorTB_2.Text +
                    " Dry " + dryTempCB_2.Checked.ToString() + "," + dryTempTB_2.Value + "," + dryFactorTB_2.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_3.Checked.ToString() + "," + wetTempTB_3.Value + "," + wetFactorTB_3.Text +
                    " Dry " + dryTempCB_3.Checked.ToString() + "," + dryTempTB_3.Value + "," + dryFactorTB_3.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_4.Checked.ToString() + "," + wetTempTB_4.Value + "," + wetFactorTB_4.Text +
                    " Dry " + dryTempCB_4.Checked.ToString() + "," + dryTempTB_4.Value + "," + dryFactorTB_4.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_5.Checked.ToString() + "," + wetTempTB_5.Value + "," + wetFactorTB_5.Text +
                    " Dry " + dryTempCB_5.Checked.ToString() + "," + dryTempTB_5.Value + "," + dryFactorTB_5.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_6.Checked.ToString() + "," + wetTempTB_6.Value + "," + wetFactorTB_6.Text +
                    " Dry " + dryTempCB_6.Checked.ToString() + "," + dryTempTB_6.Value + "," + dryFactorTB_6.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_7.Checked.ToString() + "," + wetTempTB_7.Value + "," + wetFactorTB_7.Text +
                    " Dry " + dryTempCB_7.Checked.ToString() + "," + dryTempTB_7.Value + "," + dryFactorTB_7.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_8.Checked.ToString() + "," + wetTempTB_8.Value + "," + wetFactorTB_8.Text +
                    " Dry " + dryTempCB_8.Checked.ToString() + "," + dryTempTB_8.Value + "," + dryFactorTB_8.Text);

                print_lines[count++].SetInfo(false, "Wet:" + wetTempCB_9.Checked.ToString() + "," + wetTempTB_9.Value + "," + wetFactorTB_9.Text +
                    " Dry " + dryTempCB_9.Checked.ToString() + "," + dryTempTB_9.Value + "," + dryFactorTB_9.Text);

                print_lines[count++].SetInfo(true, "Heater");
                print_lines[count++].SetInfo(false, "Heater Enabled: " + HeaterEnabled.Checked.ToString() + " , Use Below: " + HeaterUseBelow.Text + "°C" +
                    "  , Target Temperature: " + HeaterTargetTemperature.Text + "°C" + " , Forced Ready: " + HeaterForcedReady.Text + "seconds");

                print_lines[count++].SetInfo(true, "Fuel Cell");
                print_lines[count++].SetInfo(false, "Virtual Zero: " + VZLevelTB.Text + " Raw: " + VZRawOutputRB.Checked.ToString());
                print_lines[count++].SetInfo(false, "Minimum Cell Period: Factor: " + MinCellPeriod_FactorTB.Text + " Constant: " + MinCellPeriod_ConstantTB.Text);
                print_lines[count++].SetInfo(false, "Clear HG: " + ClearFC_HG_TB.Text + " ,Area :" + PercentageAreaBelowTB.Text + "% ,Solinoid: " + SolinoidPushTimelTB.Text + "ms");

                print_lines[count++].SetInfo(false, "Offset Method: On Ready: " + OffsetOnReadyRB.Checked.ToString() + ", On Sample Push: " + OffsetOnSamplePushRB.Checked.ToString() + ", On Sample Pull: " + OffsetOnSamplePullRB.Checked.ToString());
                print_lines[count++].SetInfo(false, "Ingress Adjustment: " + IngressDetection_CheckBox.Checked.ToString());

                print_lines[count++].SetInfo(true, "Miscellaneous");
                print_lines[count++].SetInfo(false, "Suck Back Level: " + SuckBackLevelTB.Text);
                print_lines[count++].SetInfo(false, "Calibration Range: " + CalibrationTemperatureLowerTB.Text + " To " + CalibrationTemperatureHigherTB.Text
                    + " ,Measurement Range: " + OperatingTemperatureLowerTB.Text + " To " + OperatingTemperatureHigherTB.Text
                    + " ,Auto Repeat: " + AutoRepeatTestEnableCB.Checked.ToString()
                    + " ,Pause: " + AutoPauseDelayTB.Text);
            }
            #endregion

            #region Time
            print_lines[count++].SetInfo(true, "Time Zone");
            print_lines[count++].SetInfo(false, TimeZoneCB.Text + " / " + standardNameTextBox.Text);
            print_lines[count++].SetInfo(false, "Offset from UTC: " + utcPosOrNegOffsetTextBox.Text + " Hours:" + utcOffsetHoursReadBackTB.Text + " Minutes:" + utcOffsetMinutesReadBackTB.Text);
            print_lines[count++].SetInfo(false, "Allow 900 to apply these DST settings: " + timeZoneHasDSTcheckBox.Checked.ToString()
                + ", Fixed Date: " + dstFixedDateBox.Text + ", From: " + dstRuleStartBox.Text);
            print_lines[count++].SetInfo(false, "To: " + dstRuleEndBox.Text + ", DST offset: " + dstOffsetHours.Text + " " + dstOffsetMinutes.Text + ", Offset now: " + utcPosOrNegOffsetTextBox.Text + utcOffsetHoursReadBackTB.Text + " " + utcOffsetMinutesReadBackTB.Text);

            #endregion

            #region Features

            print_lines[count++].SetInfo(true, "Features");
            print_lines[count++].SetInfo(false, "GPS Enabled: " + GPSEnabled.Checked.ToString() + ", Hold Time Before Fix: " + HoldTimeBeforeFix.Text + " seconds"
                + "RTC update from GPS: " + updateRTCfromGPS.Checked.ToString() + ", Time drift before update: " + RtcMaxDriftFromGps.Text + " Minutes");

            print_lines[count++].SetInfo(false, "Geo-Fence Latitude: " + geoFenceLat_TB.Text + ",Geo-Fence Longitude: " + geoFenceLong_TB.Text);

            print_lines[count++].SetInfo(false, "Barometric on CAL: " + BarometricCompensationCAL.Checked.ToString() + ", Barometric on CHC: " + BarometricCompensationCHC.Checked.ToString());

            print_lines[count++].SetInfo(false, "Bluetooth Enabled: " + BluetoothEnabled.Checked.ToString());

            // These are checked in order, so if more than one box were checked the last one would
            // win. If none is checked, "null" is printed.
            if (ddmmyy_rb.Checked) bdf = "DDMMYY";
            if (mmddyy_rb.Checked) bdf = "MMDDYY";
            if (yymmdd_rb.Checked) bdf = "YYMMDD";

            // Any state other than Centigrade checked prints °F.
            if (displayCentigradeRB.Checked) temperatureUnits = "°C";
            else temperatureUnits = "°F";

            print_lines[count++].SetInfo(false, "Number of Prints: " + NumberOfPrints.Text + " Date Format: " + bdf + " Temperature Units: " + temperatureUnits
                + " PrintFuelCellNumber: " + PrintFuelCellNumberCKB.Checked.ToString());

            #endregion

            #region Notes
            print_lines[count++].SetInfo(true, "Notes");
            print_lines[count++].SetInfo(false, memoTB.Text);
            #endregion

            // Font sizes are in points. Header lines use the larger font, and both fonts are
            // disposed after drawing.
            Font printFont_User = new Font("Courier New", 6);
            Font printFont_header = new Font("Courier New", 7);

            // The total page
            int XMargin = e.MarginBounds.Left;
            int YMargin = e.MarginBounds.Top;
            int PrintArea_Width = e.MarginBounds.Width;
            int PrintArea_Height = e.MarginBounds.Height;

            // Text starts 50 units below the top margin.
            YMargin = YMargin + 50;

            // Loops over all 100 entries, not just count. Headers are drawn dark red at the margin
            // and move down 15 units; other lines are drawn black, indented 20, and move down 10.
            for (int l = 0; l < print_lines.Length; l++)
            {
                if (print_lines[l].header)
                {
                    g.DrawString(print_lines[l].text, printFont_header, Brushes.DarkRed, XMargin, YMargin);
                    YMargin += 15;
                }
                else
                {
                    g.DrawString(print_lines[l].text, printFont_User, Brushes.Black, XMargin + 20, YMargin);
                    YMargin += 10;
                }
            }
            // Fonts created here are disposed once drawing is finished, since this handler owns
            // them.
            printFont_User.Dispose();
            printFont_header.Dispose();


            // Specify that this is the last page to print.
            e.HasMorePages = false;
        }
    }
}
