/*
 * Handles the main form's user interface: background worker reports, the status and download
 * animation, rebuilding tabs, menus and tool strip for an enable mask, and the handlers for the
 * configuration and engineering pages. Reports from the FTP worker set the status text and an idle
 * counter, which animationTimer_Tick then counts down to fade and clear the text; a download click
 * drives a second counter in the same tick. RebuildTabs is the entry point for switching modes and
 * calls RebuildMenu and RebuildToolStrip before re-adding the tab pages. The instrument commands
 * go through VCP: the getters clear PacketReceived, send a command and then block in
 * waitForResponse. Several handlers turn raw debug output off first, keeping RawDebugCB and
 * VCP.RawDebug in step, and the evaluation mode routines read the info block, change one flag bit
 * and write the block back.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection.Emit;
using System.Management;
using Microsoft.Win32;
using System.DirectoryServices;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// ProgressPercentage carries a ProgressType code rather than a percentage, so each
        /// ReportProgress call from the worker picks its case here. Any code not listed is ignored.
        /// </summary>
        void ftpBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case (int)ProgressType.PROGRESS_DEBUG_OUTPUT:
                    {
                        // Debug reports may come with no payload, so a null UserState prints
                        // nothing.
                        if (e.UserState != null)
                            dprint(e.UserState.ToString());
                        break;
                    }
                case (int)ProgressType.PROGRESS_STATUS_UPDATE:
                    {
                        ftpStatusTX.Text = "        " + e.UserState.ToString();
                        ftpStatusTX.ForeColor = Color.Black;        // stop colour change when new report on the way
                        // Arms the fade-out counter; animationTimer_Tick counts it down one step
                        // per tick, fades the text once it falls below 16, and clears the text
                        // when it reaches 0.
                        ftp_display_clear_timer = 50;
                        // The same timer also drives the download animation, so starting it here
                        // is enough for both counters.
                        animationTimer.Start();
                        break;
                    }
                case (int)ProgressType.PROGRESS_FTP_AVAILABLE:
                    {
                        // ftpWorking is kept so that RebuildToolStrip can restore the right status
                        // image after the tool strip is rebuilt.
                        ftpWorking = true;
                        update_ftp_status_image(ftpWorking);
                        Logger.Log("FTP available");
                        break;
                    }
                case (int)ProgressType.PROGRESS_FTP_UNAVAILABLE:
                    {
                        ftpWorking = false;
                        update_ftp_status_image(ftpWorking);
                        Logger.Log("FTP unavailable");
                        break;
                    }
            }
        }

        void animationTimer_Tick(object sender, EventArgs e)
        {
            // animationTick only ever grows; its lowest bit is what alternates the download frames
            // below.
            animationTick++;

            // handle downloading animation
            if (downloading_animation_timer > 0)
            {
                // While the counter is running, (animationTick & 1) + 1 switches between images 1
                // and 2 on each tick, and on the tick that reaches 0 the image is left at 2.
                downloading_animation_timer--;
                if (downloading_animation_timer == 0)
                    update_download_status_image(2);
                else
                    update_download_status_image((animationTick & 1) + 1);
            }

            // handle display "fade out
            if (ftp_display_clear_timer > 0)
            {
                ftp_display_clear_timer--;
                // The colour is worked out from the remaining count: at 15 it is 0xffffff -
                // 0xF0F0F0 = 0x0F0F0F, at 1 it is 0xEFEFEF, so the text moves from near black to
                // near white over the last 15 ticks. Starting from 50, the first 34 ticks leave
                // the colour unchanged.
                if (ftp_display_clear_timer < 16)
                    ftpStatusTX.ForeColor = Color.FromArgb(0xffffff - 0x101010 * ftp_display_clear_timer);
                if (ftp_display_clear_timer == 0)
                {
                    // Once the count reaches 0 the text is emptied and black is restored, so the
                    // next report starts from the normal colour.
                    ftpStatusTX.Text = "";
                    ftpStatusTX.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// enable is a bit mask of Tabs values; 0 hides the tab control and gives the reduced menu
        /// and tool strip, and any positive value gives the full ones.
        /// </summary>
        public void RebuildTabs(int enable)
        {
            // Pages are added in the fixed order of the checks below, each one taking the next
            // index. For example, SIMPLE_CONFIG | TIME places simpleConfiguration at 0 and
            // TimeDate at 1, whatever the numeric values of the bits.
            int tab_index = 0;

            // Reset on every rebuild; only the enable == 0 branch switches back to Stretch, so the
            // background image is only stretched while the tab control is hidden.
            toolStripContainer1.ContentPanel.BackgroundImageLayout = ImageLayout.None;

            // Menu and tool strip are rebuilt even if the tab control is null, since they do not
            // depend on it.
            RebuildMenu(enable > 0);             // full function if any tabs enabled
            RebuildToolStrip(enable > 0);

            if (ConfigurationTabControl != null)
            {
                // Layout stays suspended until after all pages are added below, so the control is
                // laid out once and not once per page.
                ConfigurationTabControl.SuspendLayout();
                // The pages are cleared first so a rebuild never leaves pages from an earlier mask
                // behind. A focused field on a page gives its focus to the tab control first, as
                // Mono cannot move the focus off a page while the pages are being removed.
                if (ConfigurationTabControl.ContainsFocus)
                    ConfigurationTabControl.Focus();
                ConfigurationTabControl.TabPages.Clear();

                // With nothing enabled the tab control is hidden, which leaves the content panel's
                // background image showing.
                if (enable == 0)
                {
                    ConfigurationTabControl.Hide();
                    toolStripContainer1.ContentPanel.BackgroundImageLayout = ImageLayout.Stretch;
                }
                else
                    ConfigurationTabControl.Show();
            }

            if ((enable & (int)Tabs.SIMPLE_CONFIG) != 0)
                ShowTabPage(tab_index++, simpleConfiguration);

            if ((enable & (int)Tabs.BANDS) != 0)
                ShowTabPage(tab_index++, Bands);

            if ((enable & (int)Tabs.ENGINEERING) != 0)
                ShowTabPage(tab_index++, EngineeringTools);

            if ((enable & (int)Tabs.TIME) != 0)
                ShowTabPage(tab_index++, TimeDate);

            if ((enable & (int)Tabs.FEATURES) != 0)
                ShowTabPage(tab_index++, Features);

            // The ADVANCED bit shows two pages, AdvancedSetup followed by nPointCurveTab, so it
            // takes up two consecutive indexes.
            if ((enable & (int)Tabs.ADVANCED) != 0)
                ShowTabPage(tab_index++, AdvancedSetup);

            if ((enable & (int)Tabs.ADVANCED) != 0)
                ShowTabPage(tab_index++, nPointCurveTab);

            if (ConfigurationTabControl != null)
                ConfigurationTabControl.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds the tool strip from the fixed item set. The download button and CALTANOR image
        /// are present in both modes.
        /// </summary>
        void RebuildToolStrip(bool full_function)
        {
            // Items are cleared and then added again, so calling this more than once never
            // duplicates items.
            if (toolStrip1 != null)
            {
                toolStrip1.SuspendLayout();
                toolStrip1.Items.Clear();

                if (full_function)
                {
                    toolStrip1.Items.AddRange(new ToolStripItem[]{reportDownload, toolStripSeparator4, writeConfiguration,toolStripSeparator1,
                                                                readConfiguration,toolStripSeparator2,LoadConfigurationTS,
                                                                toolStripSeparator3, SaveConfigurationTS, toolStripSeparator8, CurrentConfigFileTS, CALTANORImage,
                                                                toolStripSeparator6, toolStripSeparator7, factoryModetoolStripStatusIcon, bluetoothEnabledtoolStripStatusIcon,
                                                                toolStripSeparator9, toolStripSeparator10, toolStripProgressBar1});
                    // The FTP status image is only placed at the end when uploads are enabled in
                    // the project settings, in either mode.
                    if (projectSettings.FtpEnableUpload)
                        toolStrip1.Items.Add(ftpStatusImage);
                    // Right alignment makes the strip place CALTANORImage at its far end, apart
                    // from the left-aligned items.
                    CALTANORImage.Alignment = ToolStripItemAlignment.Right;
                }
                else
                {
                    toolStrip1.Items.AddRange(new ToolStripItem[] { reportDownload, CALTANORImage });
                    if (projectSettings.FtpEnableUpload)
                        toolStrip1.Items.Add(ftpStatusImage);
                    CALTANORImage.Alignment = ToolStripItemAlignment.Right;
                }

                // Called after the items are re-added so the status image shows the current
                // ftpWorking state rather than what it had before the rebuild.
                update_ftp_status_image(ftpWorking);

                toolStrip1.ResumeLayout();
            }
        }

        /// <summary>
        /// Rebuilds the menu bar for full or reduced mode; the reduced mode keeps only exit,
        /// reading the service database, opening an existing CSV, and About.
        /// </summary>
        void RebuildMenu(bool full_function)
        {
            if (menuStrip1 != null)
            {
                menuStrip1.SuspendLayout();
                // The top-level items and each dropdown are cleared before AddRange, because
                // AddRange appends, and repeated rebuilds would otherwise stack up duplicate
                // entries.
                menuStrip1.Items.Clear();
                fileToolStripMenuItem.DropDownItems.Clear();
                instrumentToolStripMenuItem.DropDownItems.Clear();
                databaseToolStripMenuItem.DropDownItems.Clear();
                settingToolStripMenuItem.DropDownItems.Clear();
                helpToolStripMenuItem.DropDownItems.Clear();
                if (full_function)
                {
                    menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, instrumentToolStripMenuItem, databaseToolStripMenuItem, settingToolStripMenuItem, helpToolStripMenuItem });
                    fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openToolStripMenuItem, saveAsToolStripMenuItem, printConfigToolStripMenuItem, printConfigToolStripMenuItem1, exitToolStripMenuItem });
                    instrumentToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {sendConfigurationToDeviceToolStripMenuItem,requestConfigurationFromDeviceToolStripMenuItem,setFuelCellNumberToolStripMenuItem,setInstrumentSerialNumberToolStripMenuItem,
                                                                       setDepartmentNameToolStripMenuItem,setLCDContrastToolStripMenuItem,setFactoryModeToolStripMenuItem,clearFactoryModeToolStripMenuItem,setEvaluationModeToolStripMenuItem, clearEvaluationModeToolStripMenuItem,resetDefaultsToolStripMenuItem, reformatDatabaseToolStripMenuItem});
                    databaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { readServiceDatabaseToolStripMenuItem, deleteServiceDatabaseToolStripMenuItem, openExistingCSVToolStripMenuItem,requestServiceDatabaseToolStripMenuItem,reformatInstrumentDatabseToolStripMenuItem });
                    helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutSupport900ToolStripMenuItem });
                }
                else
                {
                    menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, databaseToolStripMenuItem, settingToolStripMenuItem, helpToolStripMenuItem });
                    fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { exitToolStripMenuItem});
                    databaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {readServiceDatabaseToolStripMenuItem, openExistingCSVToolStripMenuItem });
                    helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutSupport900ToolStripMenuItem});
                }
                menuStrip1.ResumeLayout();
            }
        }
        private void reportDownload_Click(object sender, EventArgs e)
        {
            // The large value keeps the counter from running out while requestCustomerDatabase is
            // running.
            downloading_animation_timer = 1000000;

            // applicationSetup is passed by ref, so the call can replace or update the caller's
            // setup object. The four project settings decide whether the downloaded database is
            // displayed, uploaded over FTP, deleted and, before deleting, whether the user is
            // warned.
            requestCustomerDatabase(ref applicationSetup, projectSettings.DisplayDatabaseAfterDownload,
                projectSettings.FtpEnableUpload, projectSettings.DeleteDatabaseAfterDownload, projectSettings.WarnBeforeDeleting);

            // After the call returns, ten more ticks of animation run, and then the tick handler
            // leaves the icon at image 2.
            downloading_animation_timer = 10;
        }

        // band 1
        private void BracBand1Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only entry 1 of the display list enables the two text lines; any other index,
            // including -1 when nothing is selected, disables them. Bands 2 to 4 below follow the
            // same rule with their own controls.
            if (comMouthpieceBand1Display.SelectedIndex == 1)
            {
                txtMouthpieceBand1Line1.Enabled = true;
                txtMouthpieceBand1Line2.Enabled = true;
            }
            else
            {
                txtMouthpieceBand1Line1.Enabled = false;
                txtMouthpieceBand1Line2.Enabled = false;
            }
        }

        private void BracBand2Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comMouthpieceBand2Display.SelectedIndex == 1)
            {
                txtMouthpieceBand2Line1.Enabled = true;
                txtMouthpieceBand2Line2.Enabled = true;
            }
            else
            {
                txtMouthpieceBand2Line1.Enabled = false;
                txtMouthpieceBand2Line2.Enabled = false;
            }
        }

        private void BracBand3Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comMouthpieceBand3Display.SelectedIndex == 1)
            {
                txtMouthpieceBand3Line1.Enabled = true;
                txtMouthpieceBand3Line2.Enabled = true;
            }
            else
            {
                txtMouthpieceBand3Line1.Enabled = false;
                txtMouthpieceBand3Line2.Enabled = false;
            }
        }

        private void BracBand4Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comMouthpieceBand4Display.SelectedIndex == 1)
            {
                txtMouthpieceBand4Line1.Enabled = true;
                txtMouthpieceBand4Line2.Enabled = true;
            }
            else
            {
                txtMouthpieceBand4Line1.Enabled = false;
                txtMouthpieceBand4Line2.Enabled = false;
            }
        }

        /// <summary>
        /// At most one band can have the cup follow-up test checked. Unchecking the others raises
        /// their CheckedChanged handlers, but those only act on a checked box, so the chain stops
        /// after one level.
        /// </summary>
        private void chkCupFollowUpTestBand1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCupFollowUpTestBand1.Checked)
            {
                chkCupFollowUpTestBand2.Checked = false;
                chkCupFollowUpTestBand3.Checked = false;
                chkCupFollowUpTestBand4.Checked = false;
            }
        }

        private void chkCupFollowUpTestBand2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCupFollowUpTestBand2.Checked)
            {
                chkCupFollowUpTestBand1.Checked = false;
                chkCupFollowUpTestBand3.Checked = false;
                chkCupFollowUpTestBand4.Checked = false;
            }
        }

        private void chkCupFollowUpTestBand3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCupFollowUpTestBand3.Checked)
            {
                chkCupFollowUpTestBand1.Checked = false;
                chkCupFollowUpTestBand2.Checked = false;
                chkCupFollowUpTestBand4.Checked = false;
            }
        }

        private void chkCupFollowUpTestBand4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCupFollowUpTestBand4.Checked)
            {
                chkCupFollowUpTestBand1.Checked = false;
                chkCupFollowUpTestBand2.Checked = false;
                chkCupFollowUpTestBand3.Checked = false;
            }
        }

        void updateUgLabel()
        {
            // The label is shown only while the microgram per litre option is selected; both radio
            // handlers below call this, so it updates whichever button changes.
            if (VZMicrogramPerLitreRB.Checked)
            {
                labUGL.Visible = true;
            }
            else
            {
                labUGL.Visible = false;
            }
        }

        private void VZMicrogramPerLitre_CheckedChanged(object sender, EventArgs e)
        {
            updateUgLabel();
        }

        private void VZRawOutputRB_CheckedChanged(object sender, EventArgs e)
        {
            updateUgLabel();
        }

        private void label126_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label65_Click(object sender, EventArgs e)
        {
        }

        private void MinimumCellTimeGroupBox_Enter(object sender, EventArgs e)
        {
        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel95_Paint(object sender, PaintEventArgs e)
        {

        }

        private void HoldTimeBeforeFix_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        private void updateRTCfromGPS_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label121_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label46_Click(object sender, EventArgs e)
        {

        }

        private void label68_Click(object sender, EventArgs e)
        {

        }

        private void RtcMaxDriftFromGps_TextChanged(object sender, EventArgs e)
        {

        }

        private void label67_Click(object sender, EventArgs e)
        {

        }

        private void label69_Click(object sender, EventArgs e)
        {

        }

        private void utcPosOrNegOffsetTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void OffsetFromUtcHours_TextChanged(object sender, EventArgs e)
        {

        }

        private void label70_Click(object sender, EventArgs e)
        {

        }

        private void label45_Click(object sender, EventArgs e)
        {

        }

        private void dstOffsetHours_TextChanged(object sender, EventArgs e)
        {

        }

        private void label45_Click_1(object sender, EventArgs e)
        {

        }

        private void dstVariableOrFixedDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label75_Click(object sender, EventArgs e)
        {

        }

/// <summary>
/// Reads the instrument clock and returns whether a response arrived in time.
/// </summary>
bool getClock()
{
    // Debug output is switched off before the request, which also turns raw debug off on the PC
    // side.
    SendDebugOff();

    if(packageDebugCB.Checked)
        rtbIncoming.AppendText("\nGET CLOCK");

    // Cleared before sending so waitForResponse only accepts a packet that arrives after this
    // command.
    PacketReceived = false;

    VCP.sendCommand(VCP.COMMAND_GET_DATE_TIME,null, 0);

    return waitForResponse();
}


        private void Get900Clock_Click(object sender, EventArgs e)
        {
            if (getClock())
            {
               // Built as date/month/year hours:minutes:seconds from the clockRead fields; each
               // field is converted as it stands, with no padding added here.
               engineeringToolsClockTB.Text = clockRead.DateRTC + "/" + clockRead.MonthRTC + "/" + clockRead.YearRTC + " "
                    + clockRead.HoursRTC + ":" + clockRead.MinutesRTC + ":" + clockRead.SecondsRTC;                    
                
                // The same text is copied into both clock boxes, so the two always show the last
                // read that succeeded. On failure neither box is changed.
                clockReadTB.Text = engineeringToolsClockTB.Text;
            }
        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void SystemDateTimeTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void SetTimeZoneAndClock_Click(object sender, EventArgs e)
        {
            // The time zone data is collected from the form before anything is sent, so the
            // commands below use what is on screen now.
            ripTimeZoneData();

            // Feedback is cleared before the commands are sent, so the modal progress dialog shown
            // at the end starts from a cleared feedback state. The date and time go out before the
            // time zone and DST information.
            progress.clearFeedBack();
            Date_Time();
            SendTimeDate(CustomerLocalTB.Text, true);
            SendTimeZoneAndDSTInformation();

            // ShowDialog blocks this handler until the user closes the progress dialog.
            progress.ShowDialog();
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void readTimeZoneDataButton_Click(object sender, EventArgs e)
        {
            timeZoneAndDSTConfiguredOnInstrument();
        }

        private void readTimeZoneInformationPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label81_Click(object sender, EventArgs e)
        {

        }

        private void timeZoneHasDSTBox_TextChanged(object sender, EventArgs e)
        {

        }
/// <summary>
/// Requests the time zone configuration from the instrument; unlike getClock it sends no debug-off
/// command first.
/// </summary>
bool getTimeZoneConfiguration()
{
    if(packageDebugCB.Checked)
        rtbIncoming.AppendText("\nGET TIME ZONE CONFIGURATION");

    PacketReceived = false;

    VCP.sendCommand(VCP.COMMAND_GET_TIMEZONE, null, 0);

    return waitForResponse();

}
        private void readTimeZoneConfigurationButton_Click(object sender, EventArgs e)
        {
            if (getTimeZoneConfiguration())
            {
                // The response payload is parsed from VCP.commandBuffer.data, so this must happen
                // before clearReceiveFlag allows the buffer to be used for another packet.
                timeZoneConfig.parseStreamIn(VCP.commandBuffer.data);
                // PacketReceived is set again before responseRecieved is called, and the receive
                // flag is only cleared after that call.
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
        }

        private void sendTimeDateWithConfiguration_ReminderBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dstFixedDateBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void utcAndDstPosOrNegOffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void label18_Click_1(object sender, EventArgs e)
        {

        }

        private void getEngineerinInfoPage_Click(object sender, EventArgs e)
        {
            // Debug output is stopped before asking for the engineering info page.
            SendDebugOff();
            VCP.sendCommand(VCP.COMMAND_GET_ENGINEERING_INFO_PAGE, null, 0);
        }

        private void clearEngineerinInfoPage_Click(object sender, EventArgs e)
        {
            // Raw debug is forced on before the reset is sent; the checkbox and VCP.RawDebug are
            // changed together so they never disagree.
            if (!RawDebugCB.Checked)
            {
                RawDebugCB.Checked = true;
                VCP.RawDebug = true;
            }
            VCP.sendCommand(VCP.COMMAND_RESET_ENGINEERING_INFO_PAGE, null, 0);
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void serviceResetByCheckRB_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void ztManualSamplingCB_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CupPositiveFollowOn_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void sniffer_B_RadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel80_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel92_Paint(object sender, PaintEventArgs e)
        {

        }

        private void snifferOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mouthpieceOnStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label47_Click(object sender, EventArgs e)
        {

        }

        private void groupBox20_Enter(object sender, EventArgs e)
        {

        }

        private void IngressDetection_CheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void CurrentConfigFileTS_Click(object sender, EventArgs e)
        {

        }

        private void groupBox26_Enter(object sender, EventArgs e)
        {

        }

        private void factoryModetoolStripButton_click(object sender, EventArgs e)
        {
            // Raw debug is turned off before the info block is read.
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            if (getInfoBlock())
            {
                bool status = false, factoryModeStatus = false;
                status = getFactoryModeStatus(ref factoryModeStatus);

                // The icon is enabled only when the status read succeeded and the factory mode
                // flag is set; a failed info block read or failed status read leaves it disabled.
                if ((status == true)&( factoryModeStatus == true))
                {
                    factoryModetoolStripStatusIcon.Enabled = true;
                }
                else
                {
                    factoryModetoolStripStatusIcon.Enabled = false;

                }

            }
            else
            {
                factoryModetoolStripStatusIcon.Enabled = false;

            }
        }
        private void passiveAorB_flowLayoutPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DebugOn_Click(object sender, EventArgs e)
        {
            if (packageDebugCB.Checked)
            {
                // The command code is logged in hex when package debugging is enabled.
                rtbIncoming.AppendText("\n>  DEBUG ON HEX:" + VCP.COMMAND_DEBUG_ON.ToString("X"));
            }
            // The command is sent first, and raw debug is then turned on in both the checkbox and
            // VCP.
            VCP.sendCommand(VCP.COMMAND_DEBUG_ON, null, 0);
            if (!RawDebugCB.Checked)
            {
                RawDebugCB.Checked = true;
                VCP.RawDebug = true;
            }
        }
        /// <summary>
        /// Turns raw debug off locally before sending DEBUG_OFF; getClock and getEngineerinInfoPage
        /// call this before their own requests.
        /// </summary>
        void SendDebugOff()
        {
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\n>  DEBUG OFF HEX:" + VCP.COMMAND_DEBUG_OFF.ToString("X"));
            }
            VCP.sendCommand(VCP.COMMAND_DEBUG_OFF, null, 0);
        }

        private void DebugOff_Click(object sender, EventArgs e)
        {
            SendDebugOff();           
        }

        /// <summary>
        /// Sets the evaluation mode bit in the instrument's information flags by reading the info
        /// block, changing the bit and writing the block back. It returns false if the info block
        /// cannot be read or the flags cannot be read.
        /// </summary>
        bool setEvaluationMode_ON()
        {
            bool status = false;

            if (getInfoBlock())
            {
                bool evalMode = false;
                ushort flagsVal = 0;
                // status holds this result; setInfoBlock only replaces it when a write actually
                // happens.
                status = getInformationFlags(ref flagsVal);

                if (status == true)
                {
                    // When the bit is already set, no write is made and the method returns the
                    // true from reading the flags.
                    if ((flagsVal & (ushort)instrumentInformation.EVALUATION_MODE) == (ushort)instrumentInformation.EVALUATION_MODE)
                    {
                        
                        evalMode = true;
                        
                    }

                    if (infoPageParser.PrepareStreamOut())
                    {
                        if (evalMode == false)
                        {
                            // The new flags are stored as a decimal string; for example, flags 3
                            // with a mode bit of 16 gives "19". Convert.ToUInt16 narrows the int
                            // that comes from the OR back to ushort, which cannot overflow because
                            // both operands are ushort.
                            infoPageParser.Flags = Convert.ToString(Convert.ToUInt16(flagsVal | (ushort)instrumentInformation.EVALUATION_MODE));
                            status = setInfoBlock();
                        }
                    }
                }
                else
                    status = false;
            }
            return status;
        }


        private void setEvaluationModeToolStripMenuItem_click(object sender, EventArgs e)
        {
            bool result = false;
            // Raw debug is turned off before the info block exchange.
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            result = setEvaluationMode_ON();
            if (result == true)
            {
                MessageBox.Show("Evaluation Mode SET");
            }
            else
            {
                MessageBox.Show("Evaluation Mode NOT set!");
            }

        }



        /// <summary>
        /// Clears the evaluation mode bit in the same read, change and write way as
        /// setEvaluationMode_ON, and writes only when the bit is currently set.
        /// </summary>
        bool setEvaluationMode_OFF()
        {
            bool status = false;

            if (getInfoBlock())
            {
                bool evalModeClear = false;
                ushort flagsVal = 0;
                status = getInformationFlags(ref flagsVal);

                if (status == true)
                {
                    // If the bit is already clear, nothing is written, and the successful flag
                    // read is returned as true.
                    if ((flagsVal & (ushort)instrumentInformation.EVALUATION_MODE) != (ushort)instrumentInformation.EVALUATION_MODE)
                    {
                        evalModeClear = true;
                    }

                    if (infoPageParser.PrepareStreamOut())
                    {
                        if (evalModeClear == false)
                        {
                            // ~ promotes the ushort to a negative int, so casting that constant
                            // back to ushort needs unchecked to compile. For example, flags 19
                            // with a mode bit of 16 become 3 and are written as "3".
                            flagsVal &= unchecked((ushort)~(ushort)instrumentInformation.EVALUATION_MODE);
                            infoPageParser.Flags = Convert.ToString(flagsVal);
                            status = setInfoBlock();
                        }
                    }
                }
                else
                    status = false;
            }
            return status;
        }

        private void clearEvaluationModeToolStripMenuItem_click(object sender, EventArgs e)
        {
            bool result = false;
            // As with setting the mode, raw debug is turned off first so the info block exchange
            // is not mixed with raw debug output.
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            result = setEvaluationMode_OFF();
            if (result == true)
            {
                MessageBox.Show("Evaluation Mode CLEARED");
            }
            else
            {
                MessageBox.Show("Evaluation Mode NOT cleared!");
            }
        }
    }
 }
