using System;
using System.Deployment.Application;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Management;
using System.DirectoryServices.Protocols;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Schema;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Linq;

namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// Copies the selected zone's base offset and one DST adjustment rule into timeZoneConfig
        /// as strings for the script file. TimeZoneCB.SelectedIndex must be a valid index into
        /// zones; -1 throws.
        /// </summary>
        private void ripTimeZoneData()
        {
            // capture system time, for determining if this timezone has DST or not active
            DateTime baseUniversalTimeAndDate = DateTime.UtcNow;

            // get the information into config tracking
            timeZoneConfig.TzDstStandardIdentifier = zones[TimeZoneCB.SelectedIndex].Id;

            // also push over to CFG parser, as not sure how else to get into writing script
            // which included standard and daylight saving identifiers (ID fields)
            CFGParserA.TimeZoneStandardIdentifier = timeZoneConfig.TzDstStandardIdentifier;

            // get the time zone info, and extract into the rule structures
            TimeZoneInfo info = TimeZoneInfo.FindSystemTimeZoneById(zones[TimeZoneCB.SelectedIndex].Id);

            // start with the main hours and minutes offset
            timeZoneConfig.TzOffsetFromUtcHours = info.BaseUtcOffset.Hours.ToString();
            // BaseUtcOffset.Hours and .Minutes both carry the sign. A -3:30 offset is stored as
            // hours "-3" and minutes "-30", and a -0:30 offset as hours "0" and minutes "-30".
            timeZoneConfig.TzOffsetFromUtcMinutes = info.BaseUtcOffset.Minutes.ToString();

            // prep the flag reset
            timeZoneConfig.TzFlags = "0";

            // get the adjustment rules, and examine each of the ones listed in turn as part of the presence of DST
            TimeZoneInfo.AdjustmentRule[] adjustmentRules = info.GetAdjustmentRules();

            // time zone has DST checkbox is not ticked, therefore there is no requirement to push the multitude of info through,
            // as we will be putting the zeroes into the legal part of the file.
            // indicate that we need to apply daylight saving offset to the UTC time for time stamping.
            if (timeZoneHasDSTcheckBox.Checked == true)
            {
                // Bit 1 of TzFlags marks the DST checkbox as ticked. TzFlags was just reset to
                // "0", so each flag is ORed in through a UInt16 round trip and stored back as
                // text. For example, a ticked box, a fixed-date start and DST in effect now give
                // 1|4|2 = "7".
                timeZoneConfig.TzFlags = Convert.ToString(Convert.ToUInt16(timeZoneConfig.TzFlags) | TimeZoneConfigParser.TIMEZONE_CFG_FLAGS_USES_DST);
            }

            // The checkbox, not the zone data, decides whether rules are sent. An unticked box
            // zeroes every DST field even when the zone has rules, and bit 1 above is already
            // clear in that case.
            if ((adjustmentRules.Length == 0) || (timeZoneHasDSTcheckBox.Checked == false)) // no rules available for this time zone, zero all the fields!
            {
                timeZoneConfig.TzDstOffsetMinutes = "0";
                timeZoneConfig.TzDstStartTodHours = "0";
                timeZoneConfig.TzDstStartTodMinutes = "0";
                timeZoneConfig.TzDstStartMonth = "0";
                timeZoneConfig.TzDstStartWeekOfMonth = "0";
                timeZoneConfig.TzDstStartDayOfWeek = "0";
                timeZoneConfig.TzDstStartNumericalDay = "0";
                timeZoneConfig.TzDstEndTodHours = "0";
                timeZoneConfig.TzDstEndTodMinutes = "0";
                timeZoneConfig.TzDstEndMonth = "0";
                timeZoneConfig.TzDstEndWeekOfMonth = "0";
                timeZoneConfig.TzDstEndDayOfWeek = "0";
                timeZoneConfig.TzDstEndNumericalDay = "0";
            }
            else // zones have more than one rule, pick the last one, sounds weird, but what do you want to do - flip a coin??!
            {
                TimeZoneInfo.AdjustmentRule rule;

                // With one rule, index 0 is also the last index, so both branches take the last
                // entry of the array.
                if (adjustmentRules.Length > 1)
                {
                    rule = adjustmentRules[(adjustmentRules.Length) - 1];
                }
                else
                {
                    rule = adjustmentRules[0];
                }

                // The delta is sent as whole minutes, so 1:00 gives 60 and 0:30 gives 30. Seconds
                // are dropped.
                Int32 tempOffset = rule.DaylightDelta.Hours * 60;
                tempOffset += rule.DaylightDelta.Minutes;
                timeZoneConfig.TzDstOffsetMinutes = tempOffset.ToString();

                // start handling TransitionTime entities
                // body content to prep items, as the fixed date rules need specific forms of values, that will never be
                // allocated to the non fixed date rule TransitionTime; the two functions of the struct
                // get stuffed together with anonymous sharing!

                TimeZoneInfo.TransitionTime rStart = rule.DaylightTransitionStart;

                // A fixed-date start also sets bit 4. Only the start transition decides this bit;
                // the end transition sets no flag.
                if (rStart.IsFixedDateRule == true)
                {
                    timeZoneConfig.TzFlags = Convert.ToString(Convert.ToUInt16(timeZoneConfig.TzFlags) | TimeZoneConfigParser.TIMEZONE_CFG_FLAGS_DST_FIXED_DATE);
                    timeZoneConfig.TzDstStartNumericalDay = rStart.Day.ToString();
                    // Fixed-date rules write 8 for day of week and 6 for week of month. Floating
                    // rules never use these values, because their days run 1 to 7 and their weeks
                    // 1 to 5, so both kinds of rule can share the same fields.
                    timeZoneConfig.TzDstStartDayOfWeek = "8";
                    timeZoneConfig.TzDstStartWeekOfMonth = "6";
                }
                else
                {
                    // DayOfWeek counts Sunday as 0. After the conversion below, the device gets 1
                    // for Monday through 7 for Sunday.
                    Int32 daystart = (Int32)rStart.DayOfWeek;
                    if (daystart == 0) daystart = 7; // convert Sunday to 7 for script file
                    timeZoneConfig.TzDstStartDayOfWeek = daystart.ToString();
                    // convert to, and write what the handheld instrument is expecting in a numerical format
                    timeZoneConfig.TzDstStartWeekOfMonth = rStart.Week.ToString();
                    // Floating rules write 32 as the numerical day, a value outside 1 to 31 that a
                    // fixed date never takes. Week comes from the framework as 1 to 5, where 5
                    // means the last such day in the month.
                    timeZoneConfig.TzDstStartNumericalDay = "32";
                }

                timeZoneConfig.TzDstStartMonth = rStart.Month.ToString();
                // TimeOfDay is a DateTime whose date part is not used. Only hour and minute are
                // sent, so any seconds in the transition time are lost.
                timeZoneConfig.TzDstStartTodHours = rStart.TimeOfDay.Hour.ToString();
                timeZoneConfig.TzDstStartTodMinutes = rStart.TimeOfDay.Minute.ToString();

                TimeZoneInfo.TransitionTime rEnd = rule.DaylightTransitionEnd;

                if (rEnd.IsFixedDateRule == true)
                {
                    timeZoneConfig.TzDstEndNumericalDay = rEnd.Day.ToString();
                    timeZoneConfig.TzDstEndDayOfWeek = "8";
                    timeZoneConfig.TzDstEndWeekOfMonth = "6";
                }
                else
                {
                    Int32 dayend = (Int32)rEnd.DayOfWeek;
                    if (dayend == 0) dayend = 7; // convert Sunday to 7 for script file
                    timeZoneConfig.TzDstEndDayOfWeek = dayend.ToString();
                    // convert to, and write what the handheld instrument is expecting in a numerical format
                    timeZoneConfig.TzDstEndWeekOfMonth = rEnd.Week.ToString();
                    timeZoneConfig.TzDstEndNumericalDay = "32";
                }

                timeZoneConfig.TzDstEndMonth = rEnd.Month.ToString();
                timeZoneConfig.TzDstEndTodHours = rEnd.TimeOfDay.Hour.ToString();
                timeZoneConfig.TzDstEndTodMinutes = rEnd.TimeOfDay.Minute.ToString();

                // return whether or not DST is in progress on this universal time and date.
                bool dstIsInProgress = info.IsDaylightSavingTime(baseUniversalTimeAndDate);

                if (dstIsInProgress == true)
                {
                    // Bit 2 is set only inside this branch, so it never appears when the checkbox
                    // is clear or the zone has no rules. It reflects the moment captured at the
                    // top of the method, so the same zone can give different flags in summer and
                    // in winter.
                    timeZoneConfig.TzFlags = Convert.ToString(Convert.ToUInt16(timeZoneConfig.TzFlags) | TimeZoneConfigParser.TIMEZONE_CFG_FLAGS_DST_APPLIED);
                }

            }

        }

        private void timeZoneAndDSTConfiguredOnInstrument()
        {
        }

        // created as its a lot more dynamic, and settable from the xml
        private void Date_Time()
        {
            // time zone interaction from http://www.dotnetperls.com/timezoneinfo
            // system time holder below
            string thisStringDataAndTime = DateTime.Now.ToString("dd/MM/yyyy HH/mm/ss");

            // custom time holder below - current GMT time, with timezone switch
            DateTime custom_UtcTime = DateTime.UtcNow; // zero offset for the day 
            DateTime thisTimeZoneNow;

            // Date_Time runs on every timer tick. This flag lets the zone data set the DST
            // checkbox only when the selection changes, so a user's own tick or untick survives
            // later ticks.
            bool timeZoneChanged = false;

            // reflect the send time and date setting in the reminder box
            if (applicationSetup.SendTimeDateWithConfiguration == true)
            {
                sendTimeDateWithConfiguration_ReminderBox.Checked = true;
            }
            else
            {
                sendTimeDateWithConfiguration_ReminderBox.Checked = false;
            }

            // make sure a zone is selected
            if (TimeZoneCB.SelectedIndex < 0)
            {
                // Forces a selection so that zones[TimeZoneCB.SelectedIndex] below is never
                // indexed with -1.
                TimeZoneCB.SelectedIndex = 0;
            }

            // only take over the zone details when the selection has changed
            if (PreviousTimeZoneIndex != TimeZoneCB.SelectedIndex)
            {
                PreviousTimeZoneIndex = TimeZoneCB.SelectedIndex;
                timeZoneChanged = true;
                timeZoneConfig.TzDstStandardIdentifier = zones[TimeZoneCB.SelectedIndex].Id;
                standardNameTextBox.Text = zones[TimeZoneCB.SelectedIndex].Id;
            }

            TimeZoneInfo zoneInfo = TimeZoneInfo.FindSystemTimeZoneById(zones[TimeZoneCB.SelectedIndex].Id);
            string[] months = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;

            // The conversion always applies the zone's DST, whatever the checkbox says, so this
            // box shows the real local time.
            thisTimeZoneNow = TimeZoneInfo.ConvertTimeFromUtc(custom_UtcTime, zoneInfo); // for this time zone

            // In a custom format string, '/' is replaced by the current culture's date separator,
            // in the time part as well.
            CustomerLocalTB.Text = thisTimeZoneNow.ToString("dd/MM/yyyy HH/mm/ss");
            SystemDateTimeTB.Text = thisStringDataAndTime;

            TimeSpan baseOffset = zoneInfo.BaseUtcOffset;

            // hours
            string thisPart = baseOffset.Hours.ToString();
            Int16 offsetValue;
            bool isPositive = true;

            Int16.TryParse(thisPart, out offsetValue);

            // The sign is taken from either part, because an offset under an hour carries it only
            // in the minutes. So -0:30 shows "-", 0 and 30, and -3:30 shows "-", 3 and 30.
            if (offsetValue < 0)
            {
                offsetValue *= -1;
                isPositive = false;
            }

            // minutes
            string thisOtherPart = baseOffset.Minutes.ToString();
            Int16 offsetValue2;
            Int16.TryParse(thisOtherPart, out offsetValue2);

            if (offsetValue2 < 0)
            {
                offsetValue2 *= -1;
                isPositive = false;
            }

            if (isPositive == true)
            {
                utcPosOrNegOffsetTextBox.Text = "+";
            }
            else
            {
                utcPosOrNegOffsetTextBox.Text = "-";
            }

            utcOffsetHoursReadBackTB.Text = offsetValue.ToString();
            utcOffsetMinutesReadBackTB.Text = offsetValue2.ToString();

            TimeZoneInfo.AdjustmentRule[] adjustmentRule = zoneInfo.GetAdjustmentRules();

            // An empty rule array clears the display boxes. The checkbox is forced to false only
            // when the selection has just changed.
            if (adjustmentRule.Length == 0)
            {
                if (timeZoneChanged == true)
                {
                    timeZoneHasDSTcheckBox.Checked = false;
                }
                dstOffsetHours.Text = "";
                dstOffsetMinutes.Text = "";
                dstFixedDateBox.Text = "";
                dstRuleStartBox.Text = "";
                dstRuleEndBox.Text = "";
            }
            else
            {
                if (timeZoneChanged == true)
                {
                    timeZoneHasDSTcheckBox.Checked = true;
                }

                // zones have more than one rule, pick the last one, sounds weird, but what do you want to do - flip a coin??!
                TimeZoneInfo.AdjustmentRule rule;

                // This is the same last-entry choice as in ripTimeZoneData, so what is shown
                // matches what is written.
                if (adjustmentRule.Length > 1)
                {
                    rule = adjustmentRule[(adjustmentRule.Length) - 1];
                }
                else
                {
                    rule = adjustmentRule[0];
                }

                // The delta is shown as separate hours and minutes; ripTimeZoneData sends the same
                // delta as total minutes.
                dstOffsetHours.Text = rule.DaylightDelta.Hours.ToString();
                dstOffsetMinutes.Text = rule.DaylightDelta.Minutes.ToString();

                TimeZoneInfo.TransitionTime ftimeStart = rule.DaylightTransitionStart;
                TimeZoneInfo.TransitionTime ftimeEnd = rule.DaylightTransitionEnd;

                // Only the start transition decides which format both lines use. MonthNames has
                // January at index 0, hence Month - 1 for months 1 to 12.
                if (ftimeStart.IsFixedDateRule == true)
                {
                    dstFixedDateBox.Text = "Yes";

                    string part = String.Format(
                        "On {0} {1} at {2:t}",
                        months[ftimeStart.Month - 1], ftimeStart.Day, ftimeStart.TimeOfDay);

                    dstRuleStartBox.Text = part;

                    string part2 = String.Format(
                        "On {0} {1} at {2:t}",
                        months[ftimeEnd.Month - 1], ftimeEnd.Day, ftimeEnd.TimeOfDay);

                    dstRuleEndBox.Text = part2;
                }
                else
                {
                    dstFixedDateBox.Text = "No";

                    // Week (1 to 5) is cast to WeekOfMonth only to get its name as text.
                    string part = String.Format(
                        "The {0} {1} of {2} at {3:t}",
                        ((WeekOfMonth)ftimeStart.Week).ToString(),
                        ftimeStart.DayOfWeek.ToString(), months[ftimeStart.Month - 1], ftimeStart.TimeOfDay);

                    dstRuleStartBox.Text = part;

                    string part2 = String.Format(
                            "The {0} {1} of {2} at {3:t}",
                            ((WeekOfMonth)ftimeEnd.Week).ToString(),
                            ftimeEnd.DayOfWeek.ToString(), months[ftimeEnd.Month - 1], ftimeEnd.TimeOfDay);

                    dstRuleEndBox.Text = part2;
                }

            }

            // showing reality - what does the source zone time actually look like when offset is taken compared to UTC?
            // picking up on whether or not BaseTimeOverload is active.
            TimeSpan thisBaseOffset;

            // With the box ticked, this is the offset in force at the current UTC time, including
            // any DST; with it clear, it is the base offset. For example, a +1:00 zone with a 1:00
            // delta shows +2:00 during DST when ticked, and +1:00 when not.
            if (timeZoneHasDSTcheckBox.Checked == true)
            {
                thisBaseOffset = zoneInfo.GetUtcOffset(custom_UtcTime);
            }
            else
            {
                thisBaseOffset = zoneInfo.BaseUtcOffset;
            }

            string hourMins = thisBaseOffset.Hours.ToString();
            Int16 thisRealHoursOffset;
            bool isPositive2 = true;

            // Same sign handling as for the base offset above.
            Int16.TryParse(hourMins, out thisRealHoursOffset);

            if (thisRealHoursOffset < 0)
            {
                thisRealHoursOffset *= -1;
                isPositive2 = false;
            }

            string realMinsOffset = thisBaseOffset.Minutes.ToString();
            Int16 thisRealMinutesOffset;
            Int16.TryParse(realMinsOffset, out thisRealMinutesOffset);

            if (thisRealMinutesOffset < 0)
            {
                thisRealMinutesOffset *= -1;
                isPositive2 = false;
            }

            if (isPositive2 == true)
            {
                utcAndDstPosOrNegOffset.Text = "+";
            }
            else
            {
                utcAndDstPosOrNegOffset.Text = "-";
            }

            utcAndDstHoursOffset.Text = thisRealHoursOffset.ToString();
            utcAndDstMinutesOffset.Text = thisRealMinutesOffset.ToString();

        }

        private void LoadConfigurationTS_Click(object sender, EventArgs e)
        {
            // send it to the same bit of code
            openToolStripMenuItem_Click(sender, e);
        }

        private void SaveConfigurationTS_Click(object sender, EventArgs e)
        {
            // send it to the same bit of code
            saveAsToolStripMenuItem_Click(sender, e);
        }

        private void timeDateTimer_Tick(object sender, EventArgs e)
        {
            // Rebuilds the whole time zone panel on each tick.
            Date_Time();
        }

        private void waitForBackgroundTasks()
        {
            // Waits until all three background running flags are false, and never returns while
            // any of them stays true. DoEvents keeps the UI thread pumping messages, so handlers
            // still run during the wait.
            while ((background_incoming_data_running == true) | (background_monitor_connection_running == true) | (background_ftp_running == true))
            {
                Application.DoEvents();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit application
            exitThread = true;
            // exitThread is set before the wait, and Application.Exit runs only after the wait
            // returns.
            waitForBackgroundTasks();
            Application.Exit();

        }

        private void Testbtn_Click_1(object sender, EventArgs e)
        {
            // Test button send command packet
            SendDebugOff();
            VCP.sendCommand(VCP.COMMAND_TEST_CONNECTION, null, 0);

            // update the right hand debug window listing
            rtbIncoming.AppendText("\n>  TEST CONNECTION HEX:" + VCP.COMMAND_TEST_CONNECTION.ToString("X"));

        }

        private void handsetOffbtn_Click_1(object sender, EventArgs e)
        {
            // send the handheld to shutdown
            SendDebugOff();
            VCP.sendCommand(VCP.COMMAND_SHUTDOWN, null, 0);
        }

        private void RawDebugCB_CheckedChanged(object sender, EventArgs e)
        {
            // simple flipper, on and off, vs percent
            if (RawDebugCB.Checked == true)
            {
                VCP.RawDebug = true;
            }
            else
            {
                VCP.RawDebug = false;
            }
        }

        private void ClearDebugWindowRightPane_Click_1(object sender, EventArgs e)
        {
            // Clear the debug window
            debugOutputRTB.Clear();
        }

        private void SetOtherNonUnitDefaults()
        {
            bracTriggerFlowTB.Text              = "12";
            bracDiscardVolumeTB.Text            = "1.1";
            bracLowFlowTB.Text                  = "9";
            bracFlowDropTB.Text                 = "20";
            bracManualSamplingCB.Checked        = true;

            ztTriggerFlowTB.Text                = "7";
            ztDiscardVolumeTB.Text              = "0.4";
            ztLowFlowTB.Text                    = "2";
            ztFlowDropTB.Text                   = "0";
            ztManualSamplingCB.Checked          = true;

            ztCupFactor.Text                    = "2.5";
            
            // Humiditiy calibration
            WetATB.Text                         = "1.0";
            WetBTB.Text                         = "1.0";
            WetCTB.Text                         = "1.0";
            DryATB.Text                         = "1.0";
            DryBTB.Text                         = "1.0";
            DryCTB.Text                         = "1.0";


            TCAllModesOffRB.Checked             = false;
            FactoryOnCB.Checked                 = true;
            EnableSupervisorPinCB.Checked       = false;
            AutoRepeatTestEnableCB.Checked      = false;
            SuckBackLevelTB.Text                = "-200";
            SolinoidPushTimelTB.Text            = "300";
            ShortFactorTB.Text                  = "1.2";
            ServicePeriodTB.Text                = "60";

            AutoPauseDelayTB.Text               = "5";

            APDTimeCB.SelectedIndex             = 1;
                
            bracDeratingTB.Text                 = "0";
            VZLevelTB.Text                      = "50";
            WetTemperatureLimitsTB.Text         = "99";
            DryTemperatureLimitsTB.Text         = "99";
            ServiceOffCB.Checked                = true;

            StabilityPeriodTemperatureSettingMsTB.Text          = "5";
            // The mirror copies the value just set, so this line must follow the one above.
            StabilityPeriodTemperatureSettingMsMirrorTB.Text    = StabilityPeriodTemperatureSettingMsTB.Text;
            StabilityPeriodMsTB.Text                            = "100";
            StabilityPeriodMsLowTempeartureTB.Text              = "200";

            VZRawOutputRB.Checked               = false;
            VZMicrogramPerLitreRB.Checked       = true;

            OperatingTemperatureLowerTB.Text    = "-5";
            OperatingTemperatureHigherTB.Text   = "50";
            CalibrationTemperatureLowerTB.Text  = "15";
            CalibrationTemperatureHigherTB.Text = "35";
            SupervisorPinTB.Text                = "1234";

            CalibrationCheck2Digit.Checked      = true;
            Result2Digit.Checked                = true;

            // These indices pick items by position, so they depend on the item order of each combo
            // box.
            comMouthpieceBand1Display.SelectedIndex = 0;
            comMouthpieceBand2Display.SelectedIndex = 1;
            comMouthpieceBand3Display.SelectedIndex = 0;
            comMouthpieceBand4Display.SelectedIndex = 1;

            comCupBand1Display.SelectedIndex = 0;
            comCupBand2Display.SelectedIndex = 1;
            comCupBand3Display.SelectedIndex = 0;
            comCupBand4Display.SelectedIndex = 1;

            comMouthpieceBand1Color.SelectedIndex = 1;
            comMouthpieceBand2Color.SelectedIndex = 2;
            comMouthpieceBand3Color.SelectedIndex = 3;
            comMouthpieceBand4Color.SelectedIndex = 4;

            comCupBand1Colour.SelectedIndex = 1;
            comCupBand2Colour.SelectedIndex = 2;
            comCupBand3Colour.SelectedIndex = 3;
            comCupBand4Colour.SelectedIndex = 4;

            chkCupFollowUpTestBand1.Checked = false;
            chkCupFollowUpTestBand2.Checked = false;
            chkCupFollowUpTestBand3.Checked = false;
            chkCupFollowUpTestBand4.Checked = false;

            txtMouthpieceBand1Line1.Text = "Zero";
            txtMouthpieceBand2Line1.Text = "Warn";
            txtMouthpieceBand3Line1.Text = "Danger";
            txtMouthpieceBand4Line1.Text = "Fail";

            txtMouthpieceBand1Line2.Text = "Zero";
            txtMouthpieceBand2Line2.Text = "Warn";
            txtMouthpieceBand3Line2.Text = "Danger";
            txtMouthpieceBand4Line2.Text = "Fail";

            txtCupBand1Line1.Text = "Zero";
            txtCupBand2Line1.Text = "Warn";
            txtCupBand3Line1.Text = "Danger";
            txtCupBand4Line1.Text = "Fail";

            txtCupBand1Line2.Text = "Zero";
            txtCupBand2Line2.Text = "Warn";
            txtCupBand3Line2.Text = "Danger";
            txtCupBand4Line2.Text = "Fail";

            CheckMouthpieceBandActivation(null);
            
            HeaterEnabled.Checked = false;
            HeaterUseBelow.Text         = "15";
            HeaterTargetTemperature.Text    = "23";
            HeaterForcedReady.Text      = "70";

            MinCellPeriod_FactorTB.Text         = "-0.0278";
            MinCellPeriod_ConstantTB.Text       = "2.837";
            passive_A_RadioButton.Checked       = true;
            passive_B_RadioButton.Checked       = false;
            passive_N_TB.Text                   = "3";
            
            geoFenceLat_TB.Text = "51.415224";
            geoFenceLong_TB.Text = "-3.235333";

            mouthpieceOnStartCheckBox.Checked   = false;
            cupTestOnCheckBox.Checked           = true;
            passiveTestOnCheckBox.Checked       = true;

        }

        private void set_ratio_activity()
        {
            // set the ratio selection for gender on or off; only applies when the unit is set on BrAC absolute or Permissive
            switch (UnitsCB.SelectedIndex)
            {
                // Case numbers follow the item order of UnitsCB and must match SetUnitDefaults.
                // The ratio choice is enabled only for 3, 4, 6, 7 and 8; any other index leaves
                // RatioCB as it was.
                case 0: //TIB
                    RatioCB.Enabled = false;
                    break;
                case 1: // promille
                    RatioCB.Enabled = false;
                    break;
                case 2: // ug per 100ml
                    RatioCB.Enabled = false;
                    break;
                case 3: // mg/l
                    RatioCB.Enabled = true;
                    break;
                case 4: // g per l
                    RatioCB.Enabled = true;
                    break;
                case 5: // ug per L
                    RatioCB.Enabled = false;
                    break;
                case 6: // US perm
                    RatioCB.Enabled = true;
                    break;
                case 7: // Qld perm
                    RatioCB.Enabled = true;
                    break;
                case 8: // NSW perm
                    RatioCB.Enabled = true;
                    break;
            }
        }

        private void badData_DisableOperations()
        {
            // just call this when there are validation errors
            badDataPresent = true;
            // Sets badDataPresent and turns off every save and send path; badData_EnableOperations
            // reverses this.
            SaveConfigurationTS.Enabled = false;
            saveAsToolStripMenuItem.Enabled = false;
            sendConfigurationToDeviceToolStripMenuItem.Enabled = false;
            writeConfiguration.Enabled = false;
        }

        private void badData_EnableOperations()
        {
            // call when validation is completed successfully
            badDataPresent = false;
            SaveConfigurationTS.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            // Saving is always re-enabled. Sending and writing to the device come back only while
            // clearFactoryModeToolStripMenuItem is enabled; otherwise they stay off.
            if (clearFactoryModeToolStripMenuItem.Enabled == true)
            {
                sendConfigurationToDeviceToolStripMenuItem.Enabled = true;
                writeConfiguration.Enabled = true;
            }
        }

        private void setDefaultBandsLower(string level)
        {
            // Writes the same lower limit to all four mouthpiece and all four cup bands.
            txtMouthpieceBand1Lower.Text = level;
            txtMouthpieceBand2Lower.Text = level;
            txtMouthpieceBand3Lower.Text = level;
            txtMouthpieceBand4Lower.Text = level;

            txtCupBand1Lower.Text = level;
            txtCupBand2Lower.Text = level;
            txtCupBand3Lower.Text = level;
            txtCupBand4Lower.Text = level;
        }

        private void setDefaultBandsHigher(string level)
        {
            txtMouthpieceBand1Higher.Text = level;
            txtMouthpieceBand2Higher.Text = level;
            txtMouthpieceBand3Higher.Text = level;
            txtMouthpieceBand4Higher.Text = level;

            txtCupBand1Higher.Text = level;
            txtCupBand2Higher.Text = level;
            txtCupBand3Higher.Text = level;
            txtCupBand4Higher.Text = level;
        }

        private void SetUnitDefaults()
        {
            MaskTB.BackColor = Color.White;

            // Cases follow UnitsCB item order. The band strings set the digit width and number of
            // decimals for the band boxes, and bandIncr is one step in the last digit, e.g. 0.001
            // for three-decimal units. An unknown index writes "error" to MaskTB and keeps the
            // band strings and bandIncr from the previous unit.
            switch (UnitsCB.SelectedIndex)
            {
                case 0: // TIB
                    MaskTB.Text = "2";
                    DefaultBandsLowerStr = "00";
                    DefaultBandsHigherStr = "99";
                    bandIncr = 1;
                    break;
                case 1: // promille
                    MaskTB.Text = "0.02";
                    DefaultBandsLowerStr = "0.00";
                    DefaultBandsHigherStr = "9.99";
                    bandIncr = 0.01;
                    break;
                case 2: // ug per 100ml
                    MaskTB.Text = "20";
                    DefaultBandsLowerStr = "000";
                    DefaultBandsHigherStr = "999";
                    bandIncr = 1;
                    break;
                case 3: // mg/l
                    MaskTB.Text = "5";
                    DefaultBandsLowerStr = "0";
                    DefaultBandsHigherStr = "999";
                    bandIncr = 1;
                    break;
                case 4: // g per l
                    MaskTB.Text = "0.005";
                    DefaultBandsLowerStr = "0.000";
                    DefaultBandsHigherStr = "9.999";
                    bandIncr = 0.001;
                    break;
                case 5: // ug per L
                    MaskTB.Text = "0.005";
                    // RatioCB gets index 1 here, then set_ratio_activity below disables it for
                    // this unit, so the choice is fixed.
                    RatioCB.SelectedIndex = 1;
                    DefaultBandsLowerStr = "0.000";
                    DefaultBandsHigherStr = "9.999";
                    bandIncr = 0.001;
                    break;
                case 6: // US perm
                    MaskTB.Text = "0.05";
                    DefaultBandsLowerStr = "0.00";
                    DefaultBandsHigherStr = "9.99";
                    bandIncr = 0.01;
                    break;
                case 7: // Qld perm
                    MaskTB.Text = "0.05";
                    DefaultBandsLowerStr = "0.00";
                    DefaultBandsHigherStr = "9.99";
                    bandIncr = 0.01;
                    break;
                case 8: // NSW perm
                    MaskTB.Text = "0.05";
                    DefaultBandsLowerStr = "0.00";
                    DefaultBandsHigherStr = "9.99";
                    bandIncr = 0.01;
                    break;
                default:
                    MaskTB.Text = "error";
                    break;
            }

            // set the default band limits and deactivate the bands on units change
            setDefaultBandsLower(DefaultBandsLowerStr);
            setDefaultBandsHigher(DefaultBandsHigherStr);
            // Every units change resets all eight bands to full range and unticks them.
            SetBandsDisabled();

            // ratio enable/disable based on unit selection
            set_ratio_activity();

            // when a unit changes, it makes sense to set the cut off failure level to the minimum acceptable
            passive_fail_level_TB.Text = MaskTB.Text;

        }

        private void SetBandsDisabled()
        {
            chkMouthpieceBand1Active.Checked = false;
            chkMouthpieceBand2Active.Checked = false;
            chkMouthpieceBand3Active.Checked = false;
            chkMouthpieceBand4Active.Checked = false;
            chkCupBand1Active.Checked = false;
            chkCupBand2Active.Checked = false;
            chkCupBand3Active.Checked = false;
            chkCupBand4Active.Checked = false;
        }

        private void UnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // when the units are changing, all other updates needed to be cascaded from the combo
            SetUnitDefaults();

            // just to be sure, the calibration standard value will need to be updated to reflect the new units
            SetCalibrationStandardDefault(CalibrationCheck3Digit.Checked, true);
        }

        /// <summary>
        /// Checks characters only, not the value. Digits (by Char.IsNumber), '.' and '-' are
        /// allowed; any other character stops the scan with a message. The text then passes if it
        /// has at most one '.' and one '-' and is not all dots, or if it is made only of hyphens.
        /// "1.5" and "-2" pass, "." and "1.2.3" fail, and "" and "-" pass. On success it neither
        /// restores the colour nor re-enables saving; callers do that.
        /// </summary>
        public bool IsItANumber(TextBox tb)
        {
            // IF YOU CHANGE THIS FUNCTION, CHECK THE CUP FACTOR CHANGE USER INTERFACE TO MAKE SURE IT IS NOT IMPACTED

            bool isNum = true;

            UInt32 qtyOfDecimals = 0;
            UInt32 qtyOfHyphs = 0;
            UInt32 txtTotal = 0;
            string workStr = tb.Text;

            for (int i = 0; i < workStr.Length; i++)
            {
                char w = workStr[i];

                if (!Char.IsNumber(w) | (w == ' '))
                {
                    //May also be a decimal place?
                    if ((w != '.') & (w != '-'))
                    {
                        // Source for this text -- http://msdn.microsoft.com/en-us/library/windows/desktop/aa511453.aspx

                        // video showing text boxes and handling - http://www.youtube.com/watch?v=aoqQl_LHNuY

                        isNum = false;
                        tb.BackColor = Color.LightCoral;

                        // turn off ability to save contents.
                        badData_DisableOperations();

                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show("There should be no characters in this field.", "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    }
                    else
                    {
                        if (w == '.') qtyOfDecimals++;
                        if (w == '-') qtyOfHyphs++;
                    }
                }

                txtTotal++;

            }

            // check the included number of decimal indicators - should only be one of them.
            if (!(((qtyOfDecimals <= 1) & (qtyOfHyphs <= 1) & (qtyOfDecimals != txtTotal)) | (qtyOfHyphs == txtTotal)))
            {
                // do return false in this situation
                isNum = false;
                tb.BackColor = Color.LightCoral;

                // turn off ability to save contents.
                badData_DisableOperations();

                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Bad number format - please re-enter value", "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return isNum;
        }

        /// <summary>
        /// Returns false when the text is outside lower..higher; both ends are inclusive. Empty
        /// text returns true so a blank field does not block saving.
        /// </summary>
        public bool RangeCheck(TextBox tb, numeric_type type, double lower, double higher)
        {
            int returnValue;
            double decvalue;

            bool isNum = true;

            string thighd = String.Format("Value too big - must be between {0} and {1}", lower, higher);

            string tlowd = String.Format("Value too small - must be between {0} and {1}", lower, higher);

            string twhole = String.Format("The value should be a whole number.", new object[] { });
            string notText = String.Format("This should have a value.", new object[] { });

            // exit if the value is null, so that its still possible to save the file
            if (String.IsNullOrEmpty(tb.Text))
            {
                return isNum;
            }

            try
            {
                // Convert.ToInt32 throws on "2.5" or on a value beyond Int32 such as "3000000000",
                // so those go to the catch below.
                returnValue = Convert.ToInt32(tb.Text);
                
                if (returnValue < lower)
                {
                    tb.BackColor = Color.LightCoral;
                    badData_DisableOperations();
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show(tlowd, "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isNum = false;
                }
                else
                {
                    if (returnValue > higher)
                    {
                        tb.BackColor = Color.LightCoral;
                        badData_DisableOperations();
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show(thighd, "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        isNum = false;
                    }
                }
            }
            // error - its not a number because of int conversion
            catch
            {
                // check the type - if its a decimal type, cannot be a number!
                if (type == numeric_type.DECIMAL)
                {
                    // A numeric_type.DECIMAL field that did not convert to Int32 is rejected with
                    // the whole-number message. Only other types fall through to the double check.
                    tb.BackColor = Color.LightCoral;
                    badData_DisableOperations();
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show(twhole, "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isNum = false;
                }
                else // it was For some reason a converted number into a double.
                {
                    // Text that is not a double either, such as "abc", throws from here to the
                    // caller, since this line is outside the try.
                    decvalue = Convert.ToDouble(tb.Text);

                    if (decvalue < lower)
                    {
                        tb.BackColor = Color.LightCoral;
                        badData_DisableOperations();
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show(tlowd, "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        isNum = false;
                    }
                    else
                    {
                        if (decvalue > higher)
                        {
                            tb.BackColor = Color.LightCoral;
                            badData_DisableOperations();
                            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                            MessageBox.Show(thighd, "Validation Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isNum = false;
                        }
                    }
                }
            }

            return isNum;
        }


        
    }
}
