/*
 * Lets the operator resize the factory setup grid by dragging its row and column borders, watches
 * the serial device connection, and filters and validates typed configuration values. Two
 * BackgroundWorker loops poll VCP until exitThread is set and hand every UI change to their
 * ProgressChanged handlers, which run on the UI thread. The connection handler enables or disables
 * every device command, and the incoming-data handler either processes a received frame or echoes
 * raw text. The field Leave handlers put back saveText when a box is emptied, run Validator and
 * store in fixErrTab the tab that must stay selected until the value passes. The band handlers
 * share the keydone, inedit and curPosn flags and set them before calling the band change
 * routines.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Threading;
using System.Deployment.Application;
using Support_900.Properties;
using Newtonsoft.Json;

namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// Hit-tests the pointer against the grid borders when no drag is active, and resizes the
        /// chosen row or column when one is. Borders are found by adding up the style sizes in
        /// order, so with row heights 30 and 40 the borders lie at 30 and 70. At Y=68 the test 67
        /// &lt; 68 &lt; 73 matches the second border and rowindex becomes 1, which means the row
        /// whose bottom edge is being dragged.
        /// </summary>
        private void FactorySetUpTLP_MouseMove(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            // Hover detection only runs while no drag is active, so rowindex and colindex stay
            // fixed for the whole drag even when the pointer moves away from the border.
            if (factorySetUpResizing == false)
            {
                float ht = 0;
                float wd = 0;
                // A miss sets rowindex back to -1 and a hit breaks out. After the loop, rowindex
                // is therefore the first border within range, or -1 when no border matched.
                for (int r = 0; r < rowStyles.Count; r++)
                {
                    ht += rowStyles[r].Height;
                    // Both bounds are strict, so for whole-pixel coordinates the hit zone runs
                    // from ht-2 to ht+2, five pixels centred on the border.
                    if (e.Y > ht - 3 && e.Y < ht + 3)
                    {
                        rowindex = r;
                        FactorySetUpTLP.Cursor = Cursors.HSplit;
                        break;
                    }
                    else
                    {
                        rowindex = -1;
                        FactorySetUpTLP.Cursor = Cursors.Default;
                    }
                }

                // The column pass runs after the row pass so that it can see rowindex. A pointer
                // on both a row border and a column border gets the Cross cursor, which marks a
                // two-way resize.
                for (int c = 0; c < columnStyles.Count; c++)
                {
                    wd += columnStyles[c].Width;
                    if (e.X > wd - 3 && e.X < wd + 3)
                    {
                        colindex = c;
                        // Here both a row border and a column border are under the pointer, so the
                        // drag will change both sizes at once.
                        if (rowindex > -1)
                        {
                            FactorySetUpTLP.Cursor = Cursors.Cross;
                        }
                        else
                        {
                            FactorySetUpTLP.Cursor = Cursors.VSplit;
                        }
                        break;
                    }
                    else
                    {
                        colindex = -1;
                        // A column miss only resets the cursor when no row border matched.
                        // Otherwise the HSplit cursor chosen in the row pass would be overwritten.
                        if (rowindex == -1)
                        {
                            FactorySetUpTLP.Cursor = Cursors.Default;
                        }
                    }
                }
            }
            // This block cannot run in the same call as the hover block, because the two blocks
            // test opposite values of factorySetUpResizing. It does nothing if the drag began
            // while the pointer was away from every border.
            if (factorySetUpResizing == true && (colindex > -1 || rowindex > -1))
            {
                float widthtemp = e.X;
                float heighttemp = e.Y;
                if (colindex > -1)
                {
                    // The new size is the pointer position minus the sizes before the chosen
                    // column. With widths 100 and 80 and the pointer at X=200 while dragging
                    // column 1, the width becomes 200 - 100 = 100, and never less than 0.
                    for (int i = 0; i < colindex; i++) { widthtemp -= columnStyles[i].Width; }
                    // Switching to Absolute makes the layout read Width as pixels. The dragged
                    // size then follows the pointer directly instead of being shared out as a
                    // percentage.
                    columnStyles[colindex].SizeType = SizeType.Absolute;
                    columnStyles[colindex].Width = Math.Max(0, widthtemp);
                }
                if (rowindex > -1)
                {
                    // Rows follow the same rule as columns. With heights 30 and 40 and row 1
                    // dragged to Y=90, the new height is 90 - 30 = 60. Moving the pointer above
                    // the row's top edge clamps the height to 0.
                    for (int i = 0; i < rowindex; i++) { heighttemp -= rowStyles[i].Height; }
                    rowStyles[rowindex].SizeType = SizeType.Absolute;
                    rowStyles[rowindex].Height = Math.Max(0, heighttemp);
                }
            }
        }

        /// <summary>
        /// Only a left-button release ends the drag. Releasing any other button leaves
        /// factorySetUpResizing set, so resizing continues on the next move.
        /// </summary>
        private void FactorySetUpTLP_MouseUp(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            if (e.Button == MouseButtons.Left)
            {
                factorySetUpResizing = false;
                FactorySetUpTLP.Cursor = Cursors.Default;
            }
        }

        private void AddServiceRecord_Click(object sender, EventArgs e)
        //
        //============================================================================
        {
            // The command goes out with no payload (null data, length 0). The timer tick below
            // sends the same command.
            VCP.sendCommand(VCP.COMMAND_ADD_SDB_RECORD, null, 0);
        }

        private void AutoSDBTimer_Tick(object sender, EventArgs e)
        //
        //============================================================================
        {
            // Sends one record command on every tick while the timer is enabled. The
            // autoWriteSDBRecord checkbox turns the timer on and off.
            VCP.sendCommand(VCP.COMMAND_ADD_SDB_RECORD, null, 0);
        }

        private void autoWriteSDBRecord_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            // The timer's Enabled state simply follows the checkbox, so unticking it stops further
            // automatic record commands at once.
            if (autoWriteSDBRecordCB.Checked == true)
            {
                AutoSDBTimer.Enabled = true;
            }
            else
                AutoSDBTimer.Enabled = false;
        }

        /// <summary>
        /// Runs on a worker thread and checks the connection every 400 ms. It never touches
        /// controls itself: it passes a boxed bool through ReportProgress, and
        /// monitorConnectionBW_ProgressChanged applies it on the UI thread.
        /// </summary>
        private void monitorConnectionBW_DoWork(object sender, DoWorkEventArgs e)
        //
        //============================================================================
        {
            /* loop until exit is requested */
            while (exitThread == false)
            {
                /* check to see if the driver instance is still open */
                Thread.Sleep(400);
                // ReportProgress needs the worker's WorkerReportsProgress to be true. Otherwise it
                // throws InvalidOperationException.
                if (VCP.connected() == true)
                {
                    monitorConnectionBW.ReportProgress(0, true);// send status = enabled
                }
                else
                {
                    // Clearing the flag on disconnect means the next connection shows the
                    // downloading image (state 2) rather than available, until databaseDownloaded
                    // is set again.
                    databaseDownloaded = false;
                    monitorConnectionBW.ReportProgress(0, false);//  send status = disabled
                }
            }
            // The loop has already ended here because exitThread was set. Only exitThread ends the
            // loop; CancellationPending is not checked.
            monitorConnectionBW.CancelAsync();
        }

        /// <summary>
        /// Swaps the icon to show whether the FTP service is reachable. A null image control is
        /// skipped, so the method can be called before the control exists.
        /// </summary>
        private void update_ftp_status_image(bool available)
        //
        //============================================================================
        {
            if (ftpStatusImage != null)
            {
                if (available == true)
                {
                    ftpStatusImage.Image = Resources.ftpAvailable;
                }
                else
                {
                    ftpStatusImage.Image = Resources.ftpUnavailable;
                }
            }
        }

        /// <summary>
        /// Maps s to the icon of the report download button: 0 means unavailable and disables the
        /// button, 1 means available, 2 means downloading. Buttons 1 and 2 stay clickable. Any
        /// other value, or a null control, leaves the button as it is.
        /// </summary>
        private void update_download_status_image(int s)
        //
        //============================================================================
        {
            if (reportDownload != null)
            {
                switch (s)
                {
                    case 0:
                        reportDownload.Image = Resources.download_not_available_64;
                        reportDownload.Enabled = false;
                        break;
                    case 1:
                        reportDownload.Image = Resources.download_available_64;
                        reportDownload.Enabled = true;
                        break;
                    case 2:
                        reportDownload.Image = Resources.downloading_64;
                        reportDownload.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a connection status from the monitor worker on the UI thread. The UserState is
        /// unboxed straight to bool, so a report carrying anything else would throw
        /// InvalidCastException.
        /// </summary>
        private void monitorConnectionBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        //
        //============================================================================
        {
            // On connect, the command menus and buttons are enabled and the status bar shows the
            // port and the running version.
            if ((bool)e.UserState == true)/* when connected */
            {
                DebugOn.Enabled = true;
                DebugOff.Enabled = true;
                connectionStatusTS.Text = connectedString + " To " + VCP.portID() + " version " + GetRunningVersion();

                // The send command is only enabled when badDataPresent is false. This branch never
                // disables it, so if bad data is present it keeps the state it already had.
                if (badDataPresent == false)
                    sendConfigurationToDeviceToolStripMenuItem.Enabled = true;
                setFactoryModeToolStripMenuItem.Enabled = true;
                clearFactoryModeToolStripMenuItem.Enabled = true;
                requestConfigurationFromDeviceToolStripMenuItem.Enabled = true;  // "request configuration"

                readServiceDatabaseToolStripMenuItem.Enabled = true;
                // A downloaded database shows as available (1). Otherwise it shows as downloading
                // (2), because a connected device is expected to be supplying it.
                update_download_status_image((databaseDownloaded == true) ? (1) : (2));
                setFuelCellNumberToolStripMenuItem.Enabled = true;
                setEvaluationModeToolStripMenuItem.Enabled = true;
                clearEvaluationModeToolStripMenuItem.Enabled = true;

                // The write button follows the same badDataPresent rule as the send menu item
                // above, so bad data never enables either one.
                if (badDataPresent == false)
                    writeConfiguration.Enabled = true;
                readConfiguration.Enabled = true;

                deleteServiceDatabaseToolStripMenuItem.Enabled = true;

                setInstrumentSerialNumberToolStripMenuItem.Enabled = true;
                setDepartmentNameToolStripMenuItem.Enabled = true;
                resetDefaultsToolStripMenuItem.Enabled = true;
                SendPCTimeAndDate.Enabled = true;
                UpdateLocalBt.Enabled = true;
                setLCDContrastToolStripMenuItem.Enabled = true;
                Get900Clock.Enabled = true;
                SetTimeZoneAndClock.Enabled = true;
                reformatDatabaseToolStripMenuItem.Enabled = true;
            }
            else
            {
                // On disconnect, raw debug is switched off in both the checkbox and VCP, so it is
                // not left active for the next connection.
                if (RawDebugCB.Checked == true)
                {
                    RawDebugCB.Checked = false;
                    VCP.RawDebug = false;
                }
                DebugOn.Enabled = false;
                DebugOff.Enabled = false;
                // The disconnected branch disables the send and write commands whatever
                // badDataPresent holds. The connected branch decides again when the device
                // returns.
                sendConfigurationToDeviceToolStripMenuItem.Enabled = false;
                requestConfigurationFromDeviceToolStripMenuItem.Enabled = false;
                setFactoryModeToolStripMenuItem.Enabled = false;
                clearFactoryModeToolStripMenuItem.Enabled = false;
                readServiceDatabaseToolStripMenuItem.Enabled = false;
                update_download_status_image(0);/* not available */
                setFuelCellNumberToolStripMenuItem.Enabled = false;
                setEvaluationModeToolStripMenuItem.Enabled = false;
                clearEvaluationModeToolStripMenuItem.Enabled = false;
                writeConfiguration.Enabled = false;
                readConfiguration.Enabled = false;
                SendPCTimeAndDate.Enabled = false;
                deleteServiceDatabaseToolStripMenuItem.Enabled = false;
                setInstrumentSerialNumberToolStripMenuItem.Enabled = false;
                setDepartmentNameToolStripMenuItem.Enabled = false;
                resetDefaultsToolStripMenuItem.Enabled = false;
                UpdateLocalBt.Enabled = false;
                setLCDContrastToolStripMenuItem.Enabled = false;
                // The status text still carries the running version, so the version stays visible
                // while no port is open.
                connectionStatusTS.Text = disconnectedString + " version " + GetRunningVersion();
                Get900Clock.Enabled = false;
                SetTimeZoneAndClock.Enabled = false;
                // These status icons are disabled only here. Nothing in this handler enables them
                // again on reconnect.
                factoryModetoolStripStatusIcon.Enabled = false;
                bluetoothEnabledtoolStripStatusIcon.Enabled = false;
                infoToggle = true;
                reformatDatabaseToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Polls VCP every 1 ms on a worker thread. It reports true when a command frame has
        /// arrived and false when only raw elements are waiting to be echoed. A waiting frame takes
        /// priority over echoing.
        /// </summary>
        private void lookForIncomingDataBW_DoWork(object sender, DoWorkEventArgs e)
        //
        //============================================================================
        {
            /* loop until exit is requested */
            while (exitThread == false)
            {
                /* check to see if the driver instance is still open */
                Thread.Sleep(1);
                if (VCP.commandReceived())
                {
                    // The receive flag is cleared before reporting, so the next frame can raise it
                    // again while the UI thread handles this one.
                    VCP.clearReceiveFlag();
                    lookForIncomingDataBW.ReportProgress(0, true);//send command received

                }
                else
                {
                    // The false report repeats on every 1 ms pass for as long as elementsToRead
                    // stays non-zero. So the echo may be requested several times before the UI
                    // thread catches up.
                    if (VCP.elementsToRead != 0)
                    {
                        lookForIncomingDataBW.ReportProgress(0, false);// echo incoming data
                    }
                }
            }
            lookForIncomingDataBW.CancelAsync();
        }

        private void lookForIncomingDataBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        //
        //============================================================================
        {
            // The bool from the data worker picks between handling a full frame and echoing
            // pending text.
            if ((bool)e.UserState == true)// break out is a command or data frame is received
            {
                processIncomingData();
            }
            else
            {
                // The loop ends only once VCP.elementsToRead reaches 0. Each pass appends
                // VCP.element to the debug box and scrolls to the end so the newest text stays in
                // view.
                while (VCP.elementsToRead != 0)
                {
                    /* feedback the data being received in the command section */
                    debugOutputRTB.AppendText(VCP.element);
                    debugOutputRTB.ScrollToCaret();
                }
            }
            // The flag is cleared again after handling, in both branches, so a flag raised during
            // processIncomingData is also dropped.
            VCP.clearReceiveFlag();
        }

        private void DeleteServiceDatabase(object sender, EventArgs e)
        {
            // Event wrapper that calls the overload with true.
            DeleteServiceDatabase(true);
        }

        private void ReFormatInstrumentDatabase(object sender, EventArgs e)
        {
            // Event wrapper so the menu item can call the parameterless
            // ReFormatInstrumentDatabase.
            ReFormatInstrumentDatabase();
        }

        private void Parent_FormClosed(object sender, FormClosedEventArgs e)
        //
        //============================================================================
        {
            // exitThread must be set first, because both DoWork loops only end when they see it.
            // Waiting on the tasks before that would block for as long as the loops keep running.
            exitThread = true;
            waitForBackgroundTasks();
            // Application.Exit runs after the wait, so the workers have been given the chance to
            // leave their loops before the message loops close.
            System.Windows.Forms.Application.Exit();/* make sure to CLOSE ALL THREADS for real */
        }

        private void lookForIncomingDataBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        //
        //============================================================================
        {
            // Marks the incoming-data worker as finished once its DoWork has returned.
            background_incoming_data_running = false;
        }

        private void monitorConnectionBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        //
        //============================================================================
        {
            // Marks the connection monitor worker as finished once its DoWork has returned.
            background_monitor_connection_running = false;
        }

        private void StabilityPeriodTemperatureSettingMsTB_TextChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            // Copies every edit straight into the mirror box, so the two boxes always show the
            // same text.
            StabilityPeriodTemperatureSettingMsMirrorTB.Text = StabilityPeriodTemperatureSettingMsTB.Text;
        }

        private void PurgePipe(object sender, KeyPressEventArgs e)
        //
        //============================================================================
        {

            // Every other key gets Handled reset to false. Callers therefore run this first and
            // make their own decision afterwards, which then overrides it.
            if (e.KeyChar == '|')  // use pipe c character to route record strings!
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// KeyPress filter for the mouthpiece band fields. It lets through control keys, digits and
        /// '.', and blocks everything else, including the '|' that PurgePipe already marked. Enter
        /// is also blocked, but it applies the field by calling MouthpieceBandsHigher_Changed.
        /// </summary>
        private void IsDigit(object sender, KeyPressEventArgs e)
        //
        //============================================================================
        {
            // Called first so that the checks below have the final say on Handled for every key
            // except '|'.
            PurgePipe(sender, e);
            /* allow only backspace, digits and decimal points  */
            if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == '\r')// carriage retun typed
                {
                    curPosn = 5;	// over run last character!
                    e.Handled = true;
                    keydone = true;
                    // The change routine runs with curPosn already set to 5 and keydone true, so
                    // it sees the Enter key as a completed entry.
                    MouthpieceBandsHigher_Changed(sender, e);
                }
                else
                {
                    // Backspace and other control keys are passed on to the text box so ordinary
                    // editing still works.
                    e.Handled = false;	// allow others
                    keydone = true;
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                e.Handled = false;// allow the number
                keydone = true;
            }
            else
            {
                // Letters, signs and '|' end up here and never reach the text box.
                e.Handled = true; // skip the key
            }
        }

        private void printConfigToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Event wrapper for PrintConfiguration.
            PrintConfiguration();
        }

        /// <summary>
        /// The reset command is sent only after two confirmations: OK on the first box, then Yes on
        /// the second. Cancel or No at either step sends nothing.
        /// </summary>
        private void resetDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        //
        //============================================================================
        {
            DialogResult result;
            // Called before each MessageBox.Show so that the box appears centred on this form.
            // That is why it appears again before the second prompt.
            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
            result = MessageBox.Show("This operation will completely reset the instrument and all its stored data, including its calibration and configuration.\n It may be necessary to use this function during a firmware upgrade process...\n", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                result = MessageBox.Show("Are You Sure?\n", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    VCP.sendCommand(VCP.COMMAND_RESET_DEFAULTS, null, 0);
                }
            }
        }

        private void getVersion_Click(object sender, EventArgs e)
        //
        //============================================================================
        {
            // Debug output is turned off before the request, so the version reply is not mixed
            // with debug text.
            SendDebugOff();
            // Logs the command code in hexadecimal to the incoming pane before sending it, so the
            // request and its reply appear together.
            rtbIncoming.AppendText("\n>  REQUEST VERSION HEX:" + VCP.COMMAND_GET_VERSIONS.ToString("X"));
            VCP.sendCommand(VCP.COMMAND_GET_VERSIONS, null, 0);
        }

        private void vcpdebugCB_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            // VCP.vcpDebug simply follows the checkbox.
            if (vcpdebugCB.Checked)
            {
                VCP.vcpDebug = true;
            }
            else
            {
                VCP.vcpDebug = false;
            }
        }

        /// <summary>
        /// Ctrl+Shift+E toggles the OPT_ENGINEERING bit in the options and leaves the other bits
        /// untouched. debounceKeys makes one press count once: auto-repeat KeyDown events are
        /// ignored until Parent_KeyUp clears it.
        /// </summary>
        private void Parent_KeyDown(object sender, KeyEventArgs e)
        //
        //============================================================================
        {
            if (e.Control == true && e.Shift == true && e.KeyCode == Keys.E)
            {
                if (debounceKeys == false)
                {
                    // When Options is 0 the key combination does nothing, and debounceKeys is not
                    // set.
                    if (applicationSetup.Options != 0)
                    {
                        debounceKeys = true;
                        // If the bit is clear, OR sets it. Otherwise AND with its complement
                        // clears it. UpdateOptions receives the new value.
                        if ((applicationSetup.Options & Constants.OPT_ENGINEERING) == 0)
                        {
                            UpdateOptions(applicationSetup.Options | Constants.OPT_ENGINEERING);
                        }
                        else
                        {
                            UpdateOptions(applicationSetup.Options & (~Constants.OPT_ENGINEERING));
                        }
                    }
                }
            }
        }

        private void Parent_KeyUp(object sender, KeyEventArgs e)
        //
        //============================================================================
        {
            // Any key release allows the next Ctrl+Shift+E to toggle again.
            debounceKeys = false;    // allow first down
        }

        /// <summary>
        /// Loads a saved service database CSV and shows it. The first line is kept as the column
        /// headers, and every later line is passed to ReadServiceDatabaseRecordReceived as a
        /// record. The records are then shown in a modal ServiceDatabaseForm.
        /// </summary>
        private void openExistingCSVToolStripMenuItem_Click(object sender, EventArgs e)
        //
        //============================================================================
        {
            bool first = true;
            string fileHeaders = "";

            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Service Database | *.csv";
            DialogResult result = openDialog.ShowDialog();
            // The file name is read before the dialog is disposed, and only that string is used
            // afterwards.
            string file = openDialog.FileName;
            openDialog.Dispose();
            // The record list is cleared before the result is checked, so pressing Cancel still
            // empties the records already loaded.
            dbClearList();
            if (result == DialogResult.OK)
            {
                // An empty file leaves fileHeaders as "" and adds no records.
                foreach (string s in File.ReadLines(file))
                {
                    s.Replace('\n', '\r');
                    // first is true only for the opening line, which becomes fileHeaders. Every
                    // line after it is handled as one record.
                    if (first == true)
                    {
                        first = false;
                        fileHeaders = s;
                    }
                    else
                        ReadServiceDatabaseRecordReceived(s);
                }

                // fileHeaders, applicationSetup and dbRecords are passed by ref, so the form works
                // on these same variables rather than its own copies.
                ServiceDatabaseForm recvRecords = new ServiceDatabaseForm(ref fileHeaders, ref applicationSetup, ref dbRecords, " ", " ", " ", true, SDBDatabase);
                recvRecords.ShowDialog();
                // The progress labels are cleared only after the modal form has closed.
                DatabaseProgressSS.Text = "";  // now clear the status of the database processing
                DBProgressStatus.Text = " ";
                recvRecords.Dispose();
            }
        }

        /// <summary>
        /// All four mouthpiece band checkboxes share this body and differ only in the sender passed
        /// to CheckMouthpieceBandActivation.
        /// </summary>
        private void chkMouthpieceBand1Active_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckMouthpieceBandActivation(sender);
        }

        private void chkMouthpieceBand2Active_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckMouthpieceBandActivation(sender);
        }

        private void chkMouthpieceBand3Active_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckMouthpieceBandActivation(sender);
        }

        private void chkMouthpieceBand4Active_CheckedChanged(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckMouthpieceBandActivation(sender);
        }

        /// <summary>
        /// The four cup band checkboxes match the mouthpiece ones, except that they call
        /// CheckCupBandActivation.
        /// </summary>
        private void ZTBand1Active_CheckedChanged_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckCupBandActivation(sender);
        }

        private void ZTBand2Active_CheckedChanged_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckCupBandActivation(sender);
        }

        private void ZTBand3Active_CheckedChanged_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckCupBandActivation(sender);
        }

        private void ZTBand4Active_CheckedChanged_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            keydone = false;   // forces range check!
            CheckCupBandActivation(sender);
        }

        /// <summary>
        /// While a field has failed validation, a change to any tab other than the one that holds
        /// that field is cancelled.
        /// </summary>
        private void ConfigurationTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        //
        //============================================================================
        {
            // While fixErrTab is null, any tab may be selected. Selecting the locked tab itself is
            // also always allowed.
            if (fixErrTab != null && e.TabPage != fixErrTab)
                e.Cancel = true;
        }

        /// <summary>
        /// Restores the saved text when the box is left empty, then validates it. A failure locks
        /// tab changes to AdvancedSetup, and a pass removes the lock. fixErrTab is one field shared
        /// by all of these handlers, so whichever field was left last decides the lock.
        /// </summary>
        private void WetTemperatureLimitsTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            // An empty box takes saveText back instead of being validated as blank.
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same sequence as the wet limit handler. A failure here also locks the AdvancedSetup tab.
        /// </summary>
        private void DryTemperatureLimitsTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = AdvancedSetup;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-then-validate sequence as the temperature limit handlers, but a failure
        /// locks the simpleConfiguration tab instead.
        /// </summary>
        private void bracTriggerFlowTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same as bracTriggerFlowTB_Leave. A failure locks simpleConfiguration.
        /// </summary>
        private void bracDiscardVolumeTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same as bracTriggerFlowTB_Leave. A failure locks simpleConfiguration.
        /// </summary>
        private void bracFlowDropTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same as bracTriggerFlowTB_Leave. A failure locks simpleConfiguration.
        /// </summary>
        private void bracLowFlowTB_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void MaskTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Cup trigger flow field, handled exactly like the mouthpiece trigger flow field.
        /// </summary>
        private void ztTriggerFlowTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same as the mouthpiece discard volume handler. A failure locks simpleConfiguration.
        /// </summary>
        private void ztDiscardVolumeTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same sequence as the other flow fields. A failure locks simpleConfiguration.
        /// </summary>
        private void ztFlowDropTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same sequence as the other flow fields. A failure locks simpleConfiguration.
        /// </summary>
        private void ztLowFlowTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void ztCupFactor_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Like the other simpleConfiguration handlers, but a valid period also sets the
        /// ServiceOffCB checkbox.
        /// </summary>
        private void ServicePeriodTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                // A period above 0 unticks ServiceOffCB and 0 or less ticks it, so "90" unticks
                // the box and "0" ticks it. Convert.ToInt16 throws FormatException for text such
                // as "1.5" and OverflowException above 32767. This line therefore depends on the
                // text being a whole number in that range.
                if (Convert.ToInt16(ServicePeriodTB.Text) > 0)
                    ServiceOffCB.Checked = false;
                else
                    ServiceOffCB.Checked = true;

                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void PinTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void HeaterUseBelow_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void HeaterTargetTemperature_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void HeaterForcedReady_Leave(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void CalibrationTemperatureLowerTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void CalibrationTemperatureHigherTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void OperatingTemperatureLowerTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// Same restore-and-validate sequence. A failure locks simpleConfiguration.
        /// </summary>
        private void OperatingTemperatureHigherTB_Leave_1(object sender, EventArgs e)
        //
        //============================================================================
        {
            TextBox me;

            me = (TextBox)sender;
            if (me.Text == "")
                me.Text = saveText;
            if (Validator(sender) == false)
            {
                fixErrTab = simpleConfiguration;
            }
            else
            {
                fixErrTab = null;
            }
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyPress, so keydone is already set when the band field's
        /// KeyPress filter runs.
        /// </summary>
        private void BracBand1Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; //set posn at last char
        }

        private void BracBand2Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; //set posn at last char
        }

        private void BracBand3Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; //set posn at last char
        }

        private void BracBand4Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; //set posn at last char
        }

        /// <summary>
        /// Enter and Leave on a band field both call MouthpieceBandsHigher_Changed. inedit tells it
        /// which one happened: it is true on entry and false on leaving.
        /// </summary>
        private void BracBand1Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand2Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand3Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand4Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        /// <summary>
        /// On leaving, inedit is cleared before the change routine runs, so the routine sees the
        /// field as no longer being edited.
        /// </summary>
        private void BracBand1Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand2Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand3Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        private void BracBand4Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            MouthpieceBandsHigher_Changed(sender, e);
        }

        /// <summary>
        /// The cup band fields follow the same Enter and Leave protocol as the mouthpiece fields,
        /// but call cupBandsHigher_Changed.
        /// </summary>
        private void ZTBand1Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand2Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand3Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand4Higher_Enter(object sender, EventArgs e)
        {
            inedit = true;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        /// <summary>
        /// Leaving a cup band field clears inedit before cupBandsHigher_Changed runs, as the
        /// mouthpiece Leave handlers do.
        /// </summary>
        private void ZTBand1Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand2Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand3Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        private void ZTBand4Higher_Leave(object sender, EventArgs e)
        {
            inedit = false;
            keydone = true; //set posn at last char
            cupBandsHigher_Changed(sender, e);
        }

        /// <summary>
        /// Sets keydone ahead of KeyPress for the cup band fields, matching the mouthpiece
        /// PreviewKeyDown handlers.
        /// </summary>
        private void ZTBand1Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; // set posn at last char
        }

        private void ZTBand2Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; // set posn at last char
        }

        private void ZTBand3Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; // set posn at last char
        }

        private void ZTBand4Higher_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keydone = true; // set posn at last char
        }

        /// <summary>
        /// Same key filter as IsDigit, except that Enter applies the value through
        /// cupBandsHigher_Changed. The four cup KeyPress handlers are identical.
        /// </summary>
        private void ZTBand1Higher_KeyPress(object sender, KeyPressEventArgs e)
        {
            PurgePipe(sender, e);
            /* allow only backspace, digits and decimal points  */
            if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == '\r')// carriage retun typed
                {
                    curPosn = 5;	// over run last character!
                    e.Handled = true;
                    keydone = true;
                    // Enter hands the value to the cup band routine with curPosn at 5 and the key
                    // itself suppressed.
                    cupBandsHigher_Changed(sender, e);
                }
                else
                {
                    e.Handled = false;	// allow others
                    keydone = true;
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                e.Handled = false;// allow the number
                keydone = true;
            }
            else
            {
                e.Handled = true; // skip the key
            }
        }

        /// <summary>
        /// Same filter as ZTBand1Higher_KeyPress.
        /// </summary>
        private void ZTBand2Higher_KeyPress(object sender, KeyPressEventArgs e)
        {
            PurgePipe(sender, e);
            /* allow only backspace, digits and decimal points  */
            if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == '\r')// carriage retun typed
                {
                    curPosn = 5;	// over run last character!
                    e.Handled = true;
                    keydone = true;
                    cupBandsHigher_Changed(sender, e);
                }
                else
                {
                    e.Handled = false;	// allow others
                    keydone = true;
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                e.Handled = false;// allow the number
                keydone = true;
            }
            else
            {
                e.Handled = true; // skip the key
            }
        }

        /// <summary>
        /// Same filter as ZTBand1Higher_KeyPress.
        /// </summary>
        private void ZTBand3Higher_KeyPress(object sender, KeyPressEventArgs e)
        {
            PurgePipe(sender, e);
            /* allow only backspace, digits and decimal points  */
            if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == '\r')// carriage retun typed
                {
                    curPosn = 5;	// over run last character!
                    e.Handled = true;
                    keydone = true;
                    cupBandsHigher_Changed(sender, e);
                }
                else
                {
                    e.Handled = false;	// allow others
                    keydone = true;
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                e.Handled = false;// allow the number
                keydone = true;
            }
            else
            {
                e.Handled = true; // skip the key
            }
        }

        /// <summary>
        /// Same filter as ZTBand1Higher_KeyPress.
        /// </summary>
        private void ZTBand4Higher_KeyPress(object sender, KeyPressEventArgs e)
        {
            PurgePipe(sender, e);
            /* allow only backspace, digits and decimal points  */
            if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == '\r')// carriage retun typed
                {
                    curPosn = 5;	// over run last character!
                    e.Handled = true;
                    keydone = true;
                    cupBandsHigher_Changed(sender, e);
                }
                else
                {
                    e.Handled = false;	// allow others
                    keydone = true;
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                e.Handled = false;// allow the number
                keydone = true;
            }
            else
            {
                e.Handled = true; // skip the key
            }
        }

        /// <summary>
        /// Clicking a band checkbox resets the shared edit state: not editing, keydone set and
        /// curPosn back to 0. This happens before the CheckedChanged handler clears keydone again.
        /// </summary>
        private void BracBand1Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void BracBand2Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void BracBand3Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void BracBand4Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        /// <summary>
        /// The cup band checkboxes reset the shared edit state in the same way as the mouthpiece
        /// ones.
        /// </summary>
        private void ZTBand1Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void ZTBand2Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void ZTBand3Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void ZTBand4Active_MouseClick(object sender, MouseEventArgs e)
        //
        //============================================================================
        {
            keydone = true; // set posn at last char
            inedit = false;
            curPosn = 0;
        }

        private void WetTemperatureLimitsTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both temperature limit boxes pass the same three arguments to filterKeypress.
            filterKeypress(sender, e, 4, 3, 0);   //mouthpieces only digits
        }

        private void DryTemperatureLimitsTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            filterKeypress(sender, e, 4, 3, 0);   //mouthpieces only digits
        }

        private void WetATB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes different filterKeypress arguments (2, 9, 4) from the temperature limit
            // boxes.
            filterKeypress(sender, e, 2, 9, 4);   //mouthpieces can have decimal points
        }
    }
}
