/*
 * Copies a parsed instrument configuration into the settings form's controls. General fields and
 * the flags_A word come from CFGParserA, later options from CFGParserB, and mouthpiece and cup
 * result bands from CFGBandFormatter. The time zone comes from either CFGParserA or
 * timeZoneConfig, as chosen by the TimeZoneSelection argument. Most values are copied as strings
 * into text boxes; numeric strings become combo indexes or check states, and single bits of
 * flags_A drive check boxes and radio buttons. Bad unit, ratio and power-down indexes and an
 * unknown time zone stop the comms timeout timer and show a centred error box instead of throwing,
 * and the method ends by calling pasteCurveData.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Xml.XPath;
using System.Drawing.Imaging;
using Newtonsoft.Json;

namespace Support_900
{
	//===============================================================================
	//START - support_900
	public partial class Parent : System.Windows.Forms.Form
    {
        //------------
        void paste(TimeZoneSelection tzInfoSource)
        {
            // read the current settings from file CFGArray to the appropriate controls       
            // CFGFile1 binary structure, all index items are 0 based,CFGCHK constant indicates the product configuration:

            badDataPresent = false;

            //UnitsSelect 0
            if (Convert.ToInt16(CFGParserA.Units) >= UnitsCB.Items.Count)
            {
                // Only the upper bound is tested. On a bad index the comms timeout timer is
                // switched off before the modal box appears, nothing in this method turns it back
                // on, and the combo keeps its previous selection.
                commsTimeOut.Enabled = false;
                // Called just before each MessageBox.Show in this method so the box that follows
                // is centred on this form.
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                // The text quotes Items.Count. For a 3-item list the valid indexes are 0 to 2, so
                // an index of 3 lands here and the box reads "max is 3 but attempted to set to 3".
                MessageBox.Show("Unit index is out of range, max is " + UnitsCB.Items.Count +
                    " but attempted to set to " + CFGParserA.Units + "\n\n" +
                    "Solution: \n" +
                    "Re-configure instrument with valid file",
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Convert.ToInt16 throws FormatException for non-numeric text and
                // OverflowException past the Int16 range, already at the guard above. A null
                // string converts to 0 and selects the first item.
                UnitsCB.SelectedIndex = Convert.ToInt16(CFGParserA.Units);
            }

            //RatioSelect 1
            if (Convert.ToInt16(CFGParserA.Ratio) >= RatioCB.Items.Count)
            {
                // Same guard pattern as Units: an index at or past the item count is reported and
                // the current selection is left alone.
                commsTimeOut.Enabled = false;
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Ratio index is out of range, max is " + RatioCB.Items.Count +
                    " but attempted to set to " + CFGParserA.Ratio + "\n\n" +
                    "Solution: \n" +
                    "Re-configure instrument with valid file",
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Reached only when the ratio index is below RatioCB.Items.Count.
                RatioCB.SelectedIndex = Convert.ToInt16(CFGParserA.Ratio);
            }

            //APDTimeSelect 2
            if (Convert.ToInt16(CFGParserA.APDTime) >= APDTimeCB.Items.Count)
            {
                // Same guard, for the auto power down list.
                commsTimeOut.Enabled = false;
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Auto power down index is out of range, max is " + APDTimeCB.Items.Count +
                    " but attempted to set to " + CFGParserA.APDTime + "\n\n" +
                    "Solution: \n" +
                    "Re-configure instrument with valid file",
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Reached only when the power-down index is below APDTimeCB.Items.Count.
                APDTimeCB.SelectedIndex = Convert.ToInt16(CFGParserA.APDTime);
            }

            //MaskBuff[0-5] 3
            MaskTB.Text = CFGParserA.Mask;

            //-->Brac Config
            //Brac_MinimumFlowRate[0-5] 4
            bracTriggerFlowTB.Text = CFGParserA.MinimumflowRate;

            //Brac_MinimumDiscardVolume[0-5] 5
            bracDiscardVolumeTB.Text = CFGParserA.MinimumDiscardVolume;

            //Brac_FlowDrop[0-5] 6
            bracFlowDropTB.Text = CFGParserA.FlowDrop;

            //Brac_NoAutoMode 7
            bracManualSamplingCB.Checked = Convert.ToBoolean(Convert.ToInt16(CFGParserA.ManualSample));

            //Brac_LowFlow[0-5] 111
            bracLowFlowTB.Text = CFGParserA.LowFlow;

            //FactoryOn 112
            FactoryOnCB.Checked = Convert.ToBoolean(Convert.ToInt16(CFGParserA.FactoryOn));

            //-->TC config
            //WetA 113
            WetATB.Text = CFGParserA.WetA;

            //WetB 114
            WetBTB.Text = CFGParserA.WetB;

            //WetC 115
            WetCTB.Text = CFGParserA.WetC;

            //DryA 116
            DryATB.Text = CFGParserA.DryA;

            //DryB 117
            DryBTB.Text = CFGParserA.DryB;

            //DryC 118
            DryCTB.Text = CFGParserA.DryC;

            //CalibrationModeTC set by Wet(2) or Dry(3) RB and normal UserSelectable(1) RB 119
            if (Convert.ToInt16(CFGParserA.CalibrationModeTC) == 1)
            {
                // Modes 1, 2 and 3 map to the user-selectable, wet and dry buttons. Any other
                // value checks none of them, so the group keeps whatever was checked before.
                TCCalibrationUserSelectableRB.Checked = true;
            }
            else if (Convert.ToInt16(CFGParserA.CalibrationModeTC) == 2)
            {
                TCCalibrationWetRB.Checked = true;
            }
            else if (Convert.ToInt16(CFGParserA.CalibrationModeTC) == 3)
            {
                TCCalibrationDryRB.Checked = true;
            }

            //CheckModeTC set by Wet(2) or Dry(3) or normal UserSelectable(1) RB 120
            if (Convert.ToInt16(CFGParserA.CheckModeTC) == 1)
            {
                // Same 1/2/3 mapping for the check mode; other values leave the check group
                // unchanged.
                TCCheckUserSelectableRB.Checked = true;
            }
            else if (Convert.ToInt16(CFGParserA.CheckModeTC) == 2)
            {
                TCCheckWetRB.Checked = true;
            }
            else if (Convert.ToInt16(CFGParserA.CheckModeTC) == 3)
            {
                TCCheckDryRB.Checked = true;
            }

            //AllModesOffTC 121
            if (CFGParserA.AllModesOffTC == "1")
            {
                // Only the exact string "1" turns this on; "01" or " 1" count as off.
                TCAllModesOffRB.Checked = true;
            }
            else
            {
                // Any value other than "1" clears the button.
                TCAllModesOffRB.Checked = false;
            }

            //-->Fuel Cell Config
            //FuelCellLiveOn 122
            if (CFGParserA.FuelCellLiveOn == "1")
            { FuelCellLiveOnCB.Checked = true; }
            else
            { FuelCellLiveOnCB.Checked = false; }

            //122 Enable Operator PIN 
            EnableOperatorPinCB.Checked = CFGParserA.EnableOperatorPin;

            //122 Enable Supervisor PIN 
            EnableSupervisorPinCB.Checked = CFGParserA.EnableSupervisorPin;

            //-->ZT Config
            //SolinoidPushTime 123
            SolinoidPushTimelTB.Text = CFGParserA.SolinoidPushTime;

            //SuckBackLevel 124
            SuckBackLevelTB.Text = CFGParserA.SuckBackLevel;

            //-->Service Config
            //ServicePeriod 125 bytes
            ServicePeriodTB.Text = CFGParserA.ServicePeriod;

            //-->RTCofUnit Config
            //TimeZoneStandardIdentifier 126 bytes
            double bandValue; // used in mouthpiece and cup band lower calcs.

            // work out windows timezone value from string, match to an index recored
            // if index not found issue an error message 
            bool timeZoneFound = true;
            // These positions are later used directly as TimeZoneCB indexes, so the combo's items
            // must be in the same order as the list returned by GetSystemTimeZones.
            uint timeZoneCurrentIndex = 0, timeZoneSelectionIndex = 0, timeZoneDefaultIndex = 0;
            bool result = false;
            // The timeZoneConfig identifier has surrounding spaces trimmed, while the file
            // identifier is compared as it stands. This line runs for both sources.
            String timeZoneStr = timeZoneConfig.TzDstStandardIdentifier.Trim(' ');

            // Each zone is tested against the wanted identifier and against the local zone. A
            // later match overwrites an earlier one, so the last matching position wins.
            foreach (TimeZoneInfo sysTimeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
            {
                if (tzInfoSource == TimeZoneSelection.FromFile)
                {
                    // Ids are compared ordinally and without regard to case, so "utc" matches
                    // "UTC".
                    result = (string.Equals(sysTimeZoneInfo.Id, CFGParserA.TimeZoneStandardIdentifier, StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    result = (string.Equals(sysTimeZoneInfo.Id, timeZoneStr, StringComparison.OrdinalIgnoreCase));
                }
                if (result)
                {
                    // timeZoneFound starts true and is cleared on a match, so true after the loop
                    // means no system zone had the wanted Id.
                    timeZoneFound = false;
                    timeZoneSelectionIndex = timeZoneCurrentIndex;
                }

                // The default is the local zone, found by its Id. If the local zone is not in the
                // list, the default stays 0 and the fallback selects the first system zone.
                if (sysTimeZoneInfo.Id == TimeZoneInfo.Local.Id)
                {
                    timeZoneDefaultIndex = timeZoneCurrentIndex;
                }
                // Incremented after both tests so each recorded position is this zone's place in
                // the list; the third zone, for example, is recorded as 2.
                timeZoneCurrentIndex++;
            }
            // This branch runs when no system zone matched.
            if (timeZoneFound)
            {
                String nameOfZone;
                // The source is chosen again only to name the missing zone in the message.
                if (tzInfoSource == TimeZoneSelection.FromFile)
                {
                    nameOfZone = CFGParserA.TimeZoneStandardIdentifier;
                }
                else
                {
                    nameOfZone = timeZoneConfig.TzDstStandardIdentifier.Trim(' ');
                }
                // Falls back to the local zone's position, or 0 if the local Id was never seen.
                // The message below names the local zone through the older System.TimeZone API.
                TimeZoneCB.SelectedIndex = (int)timeZoneDefaultIndex;
                // Stops the comms timeout timer, as the other error paths in this method do.
                commsTimeOut.Enabled = false;
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Time zone " + "\n" + nameOfZone + "\n" + "not found on system " + "\n" + "Time zone set to " + "\n" + System.TimeZone.CurrentTimeZone.StandardName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On a match the DST box is set from the chosen source. On the not-found path
                // above it is left untouched.
                TimeZoneCB.SelectedIndex = (int)timeZoneSelectionIndex;
                if (tzInfoSource == TimeZoneSelection.FromFile)
                {
                    // Bit 0x8000 of flags_A carries the DST flag. For example, flags_A "32770"
                    // (0x8002) sets DST here and, further down, the fuel-cell live bit 0x02. A
                    // value above 65535 makes Convert.ToUInt16 throw.
                    timeZoneHasDSTcheckBox.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X8000) == 0X8000);
                }
                else
                {
                    // For the timeZoneConfig source, the mask is TIMEZONE_CFG_FLAGS_USES_DST
                    // applied to TzFlags instead of flags_A.
                    timeZoneHasDSTcheckBox.Checked = ((Convert.ToUInt16(timeZoneConfig.TzFlags) & TimeZoneConfigParser.TIMEZONE_CFG_FLAGS_USES_DST) == TimeZoneConfigParser.TIMEZONE_CFG_FLAGS_USES_DST);
                }
            }

            //-->AutoRepeat test
            //AutoRepeat 127
            if (CFGParserA.AutoRepeat == "1")
            { AutoRepeatTestEnableCB.Checked = true; }
            else
            { AutoRepeatTestEnableCB.Checked = false; }

            //AutoRepeatPause 128
            AutoPauseDelayTB.Text = CFGParserA.AutoRepeatPause;

            //ShortFactor
            ShortFactorTB.Text = CFGParserA.shortFactor;

            //VZLevel
            VZLevelTB.Text = CFGParserA.vtFactor;

            //PercentageAreaBelow
            PercentageAreaBelowTB.Text = CFGParserA.PercentageAreaBelow;

            //ClearFC_HG_CC_TB
            ClearFC_HG_CC_TB.Text = CFGParserA.clearCellLevelHG_calibration;

            //ClearFC_HG_TB
            ClearFC_HG_TB.Text = CFGParserA.clearCellLevelHG;

            //Flags A bits data
            //FuelCellLiveOn
            FuelCellLiveOnCB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X02) == 0X02);

            //No Short
            NoShortTB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X01) == 0X01);

            //Enable Static offset
            StaticOffsetCB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X04) == 0X04);

            //Offset sucked level
            OffsetOnReadyRB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0010) == 0X0010);

            //Offset on sample push
            OffsetOnSamplePushRB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0020) == 0X0020);

            //Offset on sample pull
            OffsetOnSamplePullRB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0100) == 0X0100);

            //Analysis Area
            AnalysisAreaRB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0040) == 0X0040);

            //Analysis Predict
            AnalysisPredictRB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0080) == 0X0080);

            //VZ results units
            VZMicrogramPerLitreRB.Checked = true;
            // The µg/L button is forced on and raw output forced off without reading any flag bit.
            // Just above, FuelCellLiveOnCB was written a second time from bit 0x02, so the flags
            // word and not the FuelCellLiveOn string decides that box.
            VZRawOutputRB.Checked = false;

            //AirBlank
            AirBlankCB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0400) == 0X0400);

            //TorchActive
            TorchActiveCB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X0800) == 0X0800);

            //AutoBrightness
            AutoBrightnessCB.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X1000) == 0X1000);

            //StabilityPeriodMsTB
            StabilityPeriodMsTB.Text = CFGParserA.StabilityMs;

            //WetTemperatureLimitsTB
            WetTemperatureLimitsTB.Text = CFGParserA.WetTempCompLimit;

            //DryTemperatureLimitsTB
            DryTemperatureLimitsTB.Text = CFGParserA.DryTempCompLimit;

            //StabilityPeriodMsLowTempeartureTB
            StabilityPeriodMsLowTempeartureTB.Text = CFGParserA.StabilityMslowTemperature;

            //StabilityPeriodTemperatureSettingMsTB
            StabilityPeriodTemperatureSettingMsTB.Text = CFGParserA.StabilitySwitchTemperature;

            //StabilityPeriodTemperatureSettingMsMirrorTB
            StabilityPeriodTemperatureSettingMsMirrorTB.Text = StabilityPeriodTemperatureSettingMsTB.Text;

            //ztTriggerFlowTB
            ztTriggerFlowTB.Text = CFGParserA.ZTMinimumflowRate;

            //ztDiscardVolumeTB
            ztDiscardVolumeTB.Text = CFGParserA.ZTMinimumDiscardVolume;

            //ztFlowDropTB
            ztFlowDropTB.Text = CFGParserA.ZTFlowDrop;

            //ztManualSamplingCB
            ztManualSamplingCB.Checked = Convert.ToBoolean(Convert.ToUInt16(CFGParserA.ZTManualSample));

            //ztLowFlowTB
            ztLowFlowTB.Text = CFGParserA.ZTLowFlow;

            //CalibrationTemperatureLowerTB
            CalibrationTemperatureLowerTB.Text = CFGParserA.FunctioningTemperatureLow;

            //CalibrationTemperatureHigherTB
            CalibrationTemperatureHigherTB.Text = CFGParserA.FunctioningTemperatureHigh;

            //OperatingTemperatureLowerTB
            OperatingTemperatureLowerTB.Text = CFGParserA.OpeartingTemperatureLow;

            //OperatingTemperatureHigherTB
            OperatingTemperatureHigherTB.Text = CFGParserA.OpeartingTemperatureHigh;

            //Check cal digits
            CalibrationCheck3Digit.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X2000) == 0X2000);
            // Bit 0x2000 selects three-digit check display. The two-digit button is always its
            // inverse, so exactly one of the pair ends checked.
            CalibrationCheck2Digit.Checked = !CalibrationCheck3Digit.Checked;

            //result digits
            Result3Digit.Checked = ((Convert.ToUInt16(CFGParserA.flags_A) & 0X4000) == 0X4000);
            // Same pairing for result digits, driven by bit 0x4000.
            Result2Digit.Checked = !Result3Digit.Checked;

            //SupervisorPinTB.Text
            SupervisorPinTB.Text = CFGParserA.SupervisorPIN;

            //OperatorPinTB.Text
            OperatorPinTB.Text = CFGParserB.OperatorPIN;

            //ztCupFactor.Text
            ztCupFactor.Text = CFGParserA.CupFactor;

            //memoTB.Text
            memoTB.Text = CFGParserA.Memo;

            //MouthpieceBand2Active    MouthpieceBand2Display       MouthpieceBand2HigherLevel  MouthpieceBand2Color MouthpieceBand2textLine1  MouthpieceBand2textLine2
            chkMouthpieceBand1Active.Checked = CFGBandFormatter.MouthpieceBands1Active == "1";
            // Display and colour values are used directly as SelectedIndex with no range check.
            // Any value other than -1 that is outside the list makes the setter throw
            // ArgumentOutOfRangeException.
            comMouthpieceBand1Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands1Display);
            comMouthpieceBand1Color.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands1Color);
            // Band 1 gets no derived lower bound; only bands 2 to 4 compute one from the band
            // before.
            txtMouthpieceBand1Higher.Text = CFGBandFormatter.MouthpieceBands1HigherLevel;
            txtMouthpieceBand1Line1.Text = CFGBandFormatter.MouthpieceBands1textLine1;
            txtMouthpieceBand1Line2.Text = CFGBandFormatter.MouthpieceBands1textLine2;

            // As with band 1, only the exact string "1" marks the band active.
            chkMouthpieceBand2Active.Checked = CFGBandFormatter.MouthpieceBands2Active == "1";
            comMouthpieceBand2Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands2Display);
            comMouthpieceBand2Color.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands2Color);
            txtMouthpieceBand2Higher.Text = CFGBandFormatter.MouthpieceBands2HigherLevel;
            // An active band's lower bound is one bandIncr above the previous band's higher level,
            // so band 1's higher text must already be set. For example, with that text "20" and a
            // bandIncr of 1, the lower box shows "21".
            if (chkMouthpieceBand2Active.Checked)
            {
                // If the text does not parse, TryParse sets bandValue to 0 and the lower bound
                // becomes bandIncr alone. An inactive band keeps whatever lower text it already
                // had.
                double.TryParse(txtMouthpieceBand1Higher.Text, out bandValue);
                // TryParse and ToString both use the current culture, so the decimal separator
                // read and written follows the machine's settings.
                txtMouthpieceBand2Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtMouthpieceBand2Line1.Text = CFGBandFormatter.MouthpieceBands2textLine1;
            txtMouthpieceBand2Line2.Text = CFGBandFormatter.MouthpieceBands2textLine2;

            chkMouthpieceBand3Active.Checked = CFGBandFormatter.MouthpieceBands3Active == "1";
            comMouthpieceBand3Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands3Display);
            comMouthpieceBand3Color.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands3Color);
            txtMouthpieceBand3Higher.Text = CFGBandFormatter.MouthpieceBands3HigherLevel;
            // Band 3's lower bound depends on band 2's higher text, which was filled a few lines
            // above.
            if (chkMouthpieceBand3Active.Checked)
            {
                // A parse failure again leaves bandValue at 0.
                double.TryParse(txtMouthpieceBand2Higher.Text, out bandValue);
                txtMouthpieceBand3Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtMouthpieceBand3Line1.Text = CFGBandFormatter.MouthpieceBands3textLine1;
            txtMouthpieceBand3Line2.Text = CFGBandFormatter.MouthpieceBands3textLine2;

            chkMouthpieceBand4Active.Checked = CFGBandFormatter.MouthpieceBands4Active == "1";
            comMouthpieceBand4Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands4Display);
            comMouthpieceBand4Color.SelectedIndex = Convert.ToInt16(CFGBandFormatter.MouthpieceBands4Color);
            txtMouthpieceBand4Higher.Text = CFGBandFormatter.MouthpieceBands4HigherLevel;
            // Band 4 takes its lower bound from band 3's higher text, set just above.
            if (chkMouthpieceBand4Active.Checked)
            {
                double.TryParse(txtMouthpieceBand3Higher.Text, out bandValue);
                txtMouthpieceBand4Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtMouthpieceBand4Line1.Text = CFGBandFormatter.MouthpieceBands4textLine1;
            txtMouthpieceBand4Line2.Text = CFGBandFormatter.MouthpieceBands4textLine2;

            // Cup bands repeat the mouthpiece layout and add a follow-up test flag for each band.
            // Band 1 has no derived lower bound.
            chkCupBand1Active.Checked = CFGBandFormatter.cupBands1Active == "1";
            comCupBand1Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands1Display);
            comCupBand1Colour.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands1Color);
            txtCupBand1Higher.Text = CFGBandFormatter.cupBands1HigherLevel;
            txtCupBand1Line1.Text = CFGBandFormatter.cupBands1textLine1;
            txtCupBand1Line2.Text = CFGBandFormatter.cupBands1textLine2;
            // The follow-up tick uses the same exact-"1" rule as the active flags.
            chkCupFollowUpTestBand1.Checked = CFGBandFormatter.cupBands1FollowUpTestActive == "1";

            chkCupBand2Active.Checked = CFGBandFormatter.cupBands2Active == "1";
            comCupBand2Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands2Display);
            comCupBand2Colour.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands2Color);
            txtCupBand2Higher.Text = CFGBandFormatter.cupBands2HigherLevel;
            // As with the mouthpiece bands, cup band 2's lower bound is derived only when the band
            // is active.
            if (chkCupBand2Active.Checked)
            {
                // Cup band 1's higher text was set a few lines above, so it is already in place
                // when parsed here.
                double.TryParse(txtCupBand1Higher.Text, out bandValue);
                txtCupBand2Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtCupBand2Line1.Text = CFGBandFormatter.cupBands2textLine1;
            txtCupBand2Line2.Text = CFGBandFormatter.cupBands2textLine2;
            chkCupFollowUpTestBand2.Checked = CFGBandFormatter.cupBands2FollowUpTestActive == "1";

            chkCupBand3Active.Checked = CFGBandFormatter.cupBands3Active == "1";
            comCupBand3Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands3Display);
            comCupBand3Colour.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands3Color);
            txtCupBand3Higher.Text = CFGBandFormatter.cupBands3HigherLevel;
            // Cup band 3's lower bound follows cup band 2's higher level plus bandIncr.
            if (chkCupBand3Active.Checked)
            {
                double.TryParse(txtCupBand2Higher.Text, out bandValue);
                txtCupBand3Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtCupBand3Line1.Text = CFGBandFormatter.cupBands3textLine1;
            txtCupBand3Line2.Text = CFGBandFormatter.cupBands3textLine2;
            chkCupFollowUpTestBand3.Checked = CFGBandFormatter.cupBands3FollowUpTestActive == "1";

            chkCupBand4Active.Checked = CFGBandFormatter.cupBands4Active == "1";
            comCupBand4Display.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands4Display);
            comCupBand4Colour.SelectedIndex = Convert.ToInt16(CFGBandFormatter.cupBands4Color);
            txtCupBand4Higher.Text = CFGBandFormatter.cupBands4HigherLevel;
            // Cup band 4's lower bound follows cup band 3's higher level plus bandIncr.
            if (chkCupBand4Active.Checked)
            {
                double.TryParse(txtCupBand3Higher.Text, out bandValue);
                txtCupBand4Lower.Text = ((bandValue + bandIncr)).ToString();
            }

            txtCupBand4Line1.Text = CFGBandFormatter.cupBands4textLine1;
            txtCupBand4Line2.Text = CFGBandFormatter.cupBands4textLine2;
            chkCupFollowUpTestBand4.Checked = CFGBandFormatter.cupBands4FollowUpTestActive == "1";

            // From here most values come from CFGParserB, whose members used for check boxes are
            // already bool, so no string test is needed.
            HeaterEnabled.Checked = CFGParserB.HeaterEnabled;
            HeaterUseBelow.Text = CFGParserB.HeaterUseBelow;
            HeaterTargetTemperature.Text = CFGParserB.HeaterTarget;
            HeaterForcedReady.Text = CFGParserB.HeaterForcedReady;
            useStatusLEDs.Checked = CFGParserB.UseStatusLEDS;

            // Text values from CFGParserB are copied unchanged; no range or format check is made
            // here.
            bracDeratingTB.Text = CFGParserB.DeratingFactor;
            GPSEnabled.Checked = CFGParserB.GpsOn;
            HoldTimeBeforeFix.Text = CFGParserB.HoldTimeBeforeFix;
            NumberOfPrints.Text = CFGParserB.NumberOfPrints;
            BluetoothEnabled.Checked = CFGParserB.BluetoothOn;
            BarometricCompensationCAL.Checked = CFGParserB.BarometricCompensationCAL;
            BarometricCompensationCHC.Checked = CFGParserB.BarometricCompensationCHK;

            //yymmdd_rb.Checked
            ddmmyy_rb.Checked = (CFGParserB.DateFormat == Constants.dateFormatDayMonthYear);
            // Each date-format button is compared on its own, so a value matching none of the
            // three constants leaves all three unchecked.
            mmddyy_rb.Checked = (CFGParserB.DateFormat == Constants.dateFormatMonthDayYear);
            yymmdd_rb.Checked = (CFGParserB.DateFormat == Constants.dateFormatYearMonthDay);

            // The standard is held as an integer string and converted for display using the unit
            // index. Units is converted here even when it failed the range check at the top, so it
            // must still be numeric.
            StandardValue.Text = Converter.convertIntegerStrToFloatStrBasedOnUnits(CFGParserB.Standard_x_10K, Convert.ToInt16(CFGParserA.Units));

            serviceResetByCalibrationRB.Checked = (CFGParserB.ServiceSetByCalibration == true);
            // Exactly one of the two service-reset buttons ends checked.
            serviceResetByCheckRB.Checked = !serviceResetByCalibrationRB.Checked;

            PassiveFollowOnTickBox.Checked = CFGParserB.OnPositiveFollowOnMouthpieceTest;
            // Only one of the two temperature-unit buttons is set explicitly; the other is not
            // written here.
            if (CFGParserB.DisplayCentigrade)
            {
                displayCentigradeRB.Checked = true;
            }
            else
            {
                // Fahrenheit is selected whenever DisplayCentigrade is false.
                displayFarenheitRB.Checked = true;  //default
            }

            MinCellPeriod_FactorTB.Text = CFGParserB.MinimumCellPeriodFactor;
            MinCellPeriod_ConstantTB.Text = CFGParserB.MinimumCellPeriodConstant;
            PrintFuelCellNumberCKB.Checked = CFGParserB.PrintFuelCellNumber;
            updateRTCfromGPS.Checked = CFGParserB.UpdateRtcFromGpsOn;
            RtcMaxDriftFromGps.Text = CFGParserB.RtcMaxDriftFromGps;
            mouthpieceOnStartCheckBox.Checked = CFGParserB.EnableStartInTest;
            cupTestOnCheckBox.Checked = CFGParserB.EnableCupTest;
            passiveTestOnCheckBox.Checked = CFGParserB.EnablePassiveTest;

            // A true PassiveTest_A_or_B selects the B variant.
            if (CFGParserB.PassiveTest_A_or_B == true)
            { passive_B_RadioButton.Checked = true; }
            else
            { passive_B_RadioButton.Checked = false; }
            // passive_A is always the inverse of passive_B, so exactly one of them is checked.
            passive_A_RadioButton.Checked = !passive_B_RadioButton.Checked;
            passive_N_TB.Text = CFGParserB.PassiveNumberOfSamples;
            // The passive fail level goes through the same unit-based conversion as the standard
            // value, using the same unit index.
            passive_fail_level_TB.Text = Converter.convertIntegerStrToFloatStrBasedOnUnits(CFGParserB.PassiveFailLevel, Convert.ToInt16(CFGParserA.Units));
            geoFenceLat_TB.Text = CFGParserB.GeoFence_Latitude;
            geoFenceLong_TB.Text = CFGParserB.GeoFence_Longitude;
            // A true Ingress_Adjustment ticks ingress detection, and false clears it.
            if (CFGParserB.Ingress_Adjustment == true)
            { IngressDetection_CheckBox.Checked = true; }
            else
            { IngressDetection_CheckBox.Checked = false; }

            //Populate VZDataGrid Tab with CFGPARSERD Contents
            pasteCurveData();

        }
    }
    //END - Form1
    //===============================================================================
}
