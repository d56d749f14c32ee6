namespace Support_900
{
    using System;
    using System.Windows.Forms;
    using System.Deployment.Application;
    using Newtonsoft.Json;

    public partial class Parent : Form
    {
        /// <summary>
        /// Copies every configuration control into CFGParserA. Shared fields also go into
        /// CFGParserB, and band settings go into CFGBandFormatter. Chained assignments keep those
        /// copies identical, so a change to one side of a chain must be made to both. Returns true
        /// on every path that reaches the end.
        /// </summary>
        private bool rip()
        {

            // Combo box indices are stored as text. A combo with no selection gives SelectedIndex
            // -1, which is stored as "-1".
            CFGParserA.Ratio = Convert.ToString(this.RatioCB.SelectedIndex);
            CFGParserA.Units = Convert.ToString(this.UnitsCB.SelectedIndex);
            CFGParserA.APDTime = Convert.ToString(this.APDTimeCB.SelectedIndex);
            CFGParserA.Mask = this.MaskTB.Text;
            CFGParserA.MinimumDiscardVolume = this.bracDiscardVolumeTB.Text;
            CFGParserA.FlowDrop = this.bracFlowDropTB.Text;
            // Convert.ToInt16(bool) gives 1 or 0, so every checkbox field is stored as "1" or "0".
            CFGParserA.ManualSample = Convert.ToString(Convert.ToInt16(this.bracManualSamplingCB.Checked));
            CFGParserA.MinimumflowRate = this.bracTriggerFlowTB.Text;
            CFGParserA.LowFlow = this.bracLowFlowTB.Text;
            CFGParserA.FactoryOn = Convert.ToString(Convert.ToInt16(this.FactoryOnCB.Checked));
            CFGParserA.WetA = this.WetATB.Text;
            CFGParserA.WetB = this.WetBTB.Text;
            CFGParserA.WetC = this.WetCTB.Text;
            CFGParserA.DryA = this.DryATB.Text;
            CFGParserA.DryB = this.DryBTB.Text;
            CFGParserA.DryC = this.DryCTB.Text;
            // Exactly one mode code is written. If no radio button in the group is checked, the
            // code falls back to "1", the same as user-selectable.
            if (this.TCCalibrationUserSelectableRB.Checked == true)
            {
                CFGParserA.CalibrationModeTC = "1";
            }
            else if (this.TCCalibrationWetRB.Checked == true)
            {
                CFGParserA.CalibrationModeTC = "2";
            }
            else if (this.TCCalibrationDryRB.Checked == true)
            {
                CFGParserA.CalibrationModeTC = "3";
            }
            else
            {
                CFGParserA.CalibrationModeTC = "1";
            }
            if (this.TCCheckUserSelectableRB.Checked == true)
            {
                CFGParserA.CheckModeTC = "1";
            }
            else if (this.TCCheckWetRB.Checked == true)
            {
                CFGParserA.CheckModeTC = "2";
            }
            else if (this.TCCheckDryRB.Checked == true)
            {
                CFGParserA.CheckModeTC = "3";
            }
            else
            {
                CFGParserA.CheckModeTC = "1";
            }
            CFGParserA.AllModesOffTC = Convert.ToString(Convert.ToInt16(this.TCAllModesOffRB.Checked));
            // Fuel-cell-live is stored both as its own field here and as bit 2 of flags_A below.
            // Both come from the same checkbox, so they always agree.
            CFGParserA.FuelCellLiveOn = Convert.ToString(Convert.ToInt16(this.FuelCellLiveOnCB.Checked));
            CFGParserA.EnableSupervisorPin = this.EnableSupervisorPinCB.Checked;
            CFGParserA.EnableOperatorPin = this.EnableOperatorPinCB.Checked;
            CFGParserA.SuckBackLevel = this.SuckBackLevelTB.Text;
            CFGParserA.SolinoidPushTime = this.SolinoidPushTimelTB.Text;
            CFGParserA.ServicePeriod = this.ServicePeriodTB.Text;
            CFGParserA.UnusedTimeZoneIndex = Convert.ToString(this.TimeZoneCB.SelectedIndex);
            CFGParserA.AutoRepeat = Convert.ToString(Convert.ToInt16(this.AutoRepeatTestEnableCB.Checked));
            CFGParserA.AutoRepeatPause = this.AutoPauseDelayTB.Text;
            CFGParserA.shortFactor = this.ShortFactorTB.Text;
            CFGParserA.vtFactor = this.VZLevelTB.Text;
            CFGParserA.PercentageAreaBelow = this.PercentageAreaBelowTB.Text;
            CFGParserA.clearCellLevelHG_calibration = this.ClearFC_HG_CC_TB.Text;
            CFGParserA.clearCellLevelHG = this.ClearFC_HG_TB.Text;
            // flags_A is rebuilt from zero on every rip, so bits left over from an earlier rip or
            // a loaded file never survive. Each step parses the string back to UInt16, ORs in one
            // bit and stores it again. With FuelCellLiveOn and NoShort ticked, "0" becomes "2" and
            // then "3".
            CFGParserA.flags_A = "0";
            if (this.FuelCellLiveOnCB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 2);
            if (this.NoShortTB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 1);
            if (this.StaticOffsetCB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 4);
            if (this.OffsetOnReadyRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 16);
            if (this.OffsetOnSamplePushRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 32);
            if (this.OffsetOnSamplePullRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 256);
            if (this.AnalysisAreaRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 64);
            if (this.AnalysisPredictRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 128);
            if (this.VZMicrogramPerLitreRB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 512);
            if (this.AirBlankCB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 1024);
            if (this.TorchActiveCB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 2048);
            if (this.AutoBrightnessCB.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 4096);
            // 32768 is the top bit of UInt16. Any new bit must stay within 16 bits or the ToUInt16
            // parse on the next step throws.
            if (this.timeZoneHasDSTcheckBox.Checked == true)
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 32768);


            CFGParserA.StabilityMs = this.StabilityPeriodMsTB.Text;
            CFGParserA.WetTempCompLimit = this.WetTemperatureLimitsTB.Text;
            CFGParserA.DryTempCompLimit = this.DryTemperatureLimitsTB.Text;
            CFGParserA.StabilityMslowTemperature = this.StabilityPeriodMsLowTempeartureTB.Text;
            CFGParserA.StabilitySwitchTemperature = this.StabilityPeriodTemperatureSettingMsTB.Text;
            CFGParserA.ZTMinimumDiscardVolume = this.ztDiscardVolumeTB.Text;
            CFGParserA.ZTFlowDrop = this.ztFlowDropTB.Text;
            CFGParserA.ZTManualSample = Convert.ToString(Convert.ToUInt16(this.ztManualSamplingCB.Checked));
            CFGParserA.ZTMinimumflowRate = this.ztTriggerFlowTB.Text;
            CFGParserA.ZTLowFlow = this.ztLowFlowTB.Text;
            CFGParserA.OpeartingTemperatureLow = this.OperatingTemperatureLowerTB.Text;
            CFGParserA.OpeartingTemperatureHigh = this.OperatingTemperatureHigherTB.Text;
            CFGParserA.FunctioningTemperatureLow = this.CalibrationTemperatureLowerTB.Text;
            CFGParserA.FunctioningTemperatureHigh = this.CalibrationTemperatureHigherTB.Text;
            CFGParserA.TextColor = "0";
            CFGParserA.SupervisorPIN = this.SupervisorPinTB.Text;
            CFGParserA.OperatorPIN = CFGParserB.OperatorPIN = this.OperatorPinTB.Text;
            CFGParserA.CupFactor = this.ztCupFactor.Text;
            // These two bits are inverted: they are set when the 2-digit option is unchecked and
            // cleared when it is checked. With both options unchecked and nothing else set,
            // flags_A is 8192 | 16384 = 24576.
            if (this.CalibrationCheck2Digit.Checked == true)
            {
                // ushort & int promotes to int, and ~8192 is negative. The result stays within
                // 0..65535 because the left operand never exceeds UInt16, so the next ToUInt16
                // parse does not overflow.
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) & (~8192));
            }
            else
            {
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 8192);
            }
            if (this.Result2Digit.Checked == true)
            {
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) & (~16384));
            }
            else
            {
                CFGParserA.flags_A = Convert.ToString(Convert.ToUInt16(CFGParserA.flags_A) | 16384);
            }
            this.memoTB.SelectAll();
            CFGParserA.Memo = this.memoTB.Text;

            // Each band field is written to CFGParserA and to CFGBandFormatter in one statement,
            // so the two copies cannot drift apart.
            CFGParserA.MouthpieceBands1Active = CFGBandFormatter.MouthpieceBands1Active = Convert.ToString(Convert.ToInt16(this.chkMouthpieceBand1Active.Checked));
            CFGParserA.MouthpieceBands1Display = CFGBandFormatter.MouthpieceBands1Display = Convert.ToString(this.comMouthpieceBand1Display.SelectedIndex);
            CFGParserA.MouthpieceBands1Color = CFGBandFormatter.MouthpieceBands1Color = Convert.ToString(this.comMouthpieceBand1Color.SelectedIndex);
            CFGParserA.MouthpieceBands1HigherLevel = CFGBandFormatter.MouthpieceBands1HigherLevel = this.txtMouthpieceBand1Higher.Text;
            CFGParserA.MouthpieceBands1textLine1 = CFGBandFormatter.MouthpieceBands1textLine1 = this.txtMouthpieceBand1Line1.Text;
            CFGParserA.MouthpieceBands1textLine2 = CFGBandFormatter.MouthpieceBands1textLine2 = this.txtMouthpieceBand1Line2.Text;
          
            CFGParserA.MouthpieceBands2Active = CFGBandFormatter.MouthpieceBands2Active = Convert.ToString(Convert.ToInt16(this.chkMouthpieceBand2Active.Checked));
            CFGParserA.MouthpieceBands2Display = CFGBandFormatter.MouthpieceBands2Display = Convert.ToString(this.comMouthpieceBand2Display.SelectedIndex);
            CFGParserA.MouthpieceBands2Color = CFGBandFormatter.MouthpieceBands2Color = Convert.ToString(this.comMouthpieceBand2Color.SelectedIndex);
            CFGParserA.MouthpieceBands2HigherLevel = CFGBandFormatter.MouthpieceBands2HigherLevel = this.txtMouthpieceBand2Higher.Text;
            CFGParserA.MouthpieceBands2textLine1 = CFGBandFormatter.MouthpieceBands2textLine1 = this.txtMouthpieceBand2Line1.Text;
            CFGParserA.MouthpieceBands2textLine2 = CFGBandFormatter.MouthpieceBands2textLine2 = this.txtMouthpieceBand2Line2.Text;

            CFGParserA.MouthpieceBands3Active = CFGBandFormatter.MouthpieceBands3Active = Convert.ToString(Convert.ToInt16(this.chkMouthpieceBand3Active.Checked));
            CFGParserA.MouthpieceBands3Display = CFGBandFormatter.MouthpieceBands3Display = Convert.ToString(this.comMouthpieceBand3Display.SelectedIndex);
            CFGParserA.MouthpieceBands3Color = CFGBandFormatter.MouthpieceBands3Color = Convert.ToString(this.comMouthpieceBand3Color.SelectedIndex);
            CFGParserA.MouthpieceBands3HigherLevel = CFGBandFormatter.MouthpieceBands3HigherLevel = this.txtMouthpieceBand3Higher.Text;
            CFGParserA.MouthpieceBands3textLine1 = CFGBandFormatter.MouthpieceBands3textLine1 = this.txtMouthpieceBand3Line1.Text;
            CFGParserA.MouthpieceBands3textLine2 = CFGBandFormatter.MouthpieceBands3textLine2 = this.txtMouthpieceBand3Line2.Text;

            CFGParserA.MouthpieceBands4Active = CFGBandFormatter.MouthpieceBands4Active = Convert.ToString(Convert.ToInt16(this.chkMouthpieceBand4Active.Checked));
            CFGParserA.MouthpieceBands4Display = CFGBandFormatter.MouthpieceBands4Display = Convert.ToString(this.comMouthpieceBand4Display.SelectedIndex);
            CFGParserA.MouthpieceBands4Color = CFGBandFormatter.MouthpieceBands4Color = Convert.ToString(this.comMouthpieceBand4Color.SelectedIndex);
            CFGParserA.MouthpieceBands4HigherLevel = CFGBandFormatter.MouthpieceBands4HigherLevel = this.txtMouthpieceBand4Higher.Text;
            CFGParserA.MouthpieceBands4textLine1 = CFGBandFormatter.MouthpieceBands4textLine1 = this.txtMouthpieceBand4Line1.Text;
            CFGParserA.MouthpieceBands4textLine2 = CFGBandFormatter.MouthpieceBands4textLine2 = this.txtMouthpieceBand4Line2.Text;

            CFGParserA.cupBands1Active = CFGBandFormatter.cupBands1Active = Convert.ToString(Convert.ToInt16(this.chkCupBand1Active.Checked));
            CFGParserA.cupBands1Display = CFGBandFormatter.cupBands1Display = Convert.ToString(this.comCupBand1Display.SelectedIndex);
            CFGParserA.cupBands1Color = CFGBandFormatter.cupBands1Color = Convert.ToString(this.comCupBand1Colour.SelectedIndex);
            CFGParserA.cupBands1HigherLevel = CFGBandFormatter.cupBands1HigherLevel = this.txtCupBand1Higher.Text;
            CFGParserA.cupBands1textLine1 = CFGBandFormatter.cupBands1textLine1 = this.txtCupBand1Line1.Text;
            CFGParserA.cupBands1textLine2 = CFGBandFormatter.cupBands1textLine2 = this.txtCupBand1Line2.Text;
            CFGParserA.cupBands1FollowUpTestActive = CFGBandFormatter.cupBands1FollowUpTestActive = Convert.ToString(Convert.ToInt16(this.chkCupFollowUpTestBand1.Checked));

            CFGParserA.cupBands2Active = CFGBandFormatter.cupBands2Active = Convert.ToString(Convert.ToInt16(this.chkCupBand2Active.Checked));
            CFGParserA.cupBands2Display = CFGBandFormatter.cupBands2Display = Convert.ToString(this.comCupBand2Display.SelectedIndex);
            CFGParserA.cupBands2Color = CFGBandFormatter.cupBands2Color = Convert.ToString(this.comCupBand2Colour.SelectedIndex);
            CFGParserA.cupBands2HigherLevel = CFGBandFormatter.cupBands2HigherLevel = this.txtCupBand2Higher.Text;
            CFGParserA.cupBands2textLine1 = CFGBandFormatter.cupBands2textLine1 = this.txtCupBand2Line1.Text;
            CFGParserA.cupBands2textLine2 = CFGBandFormatter.cupBands2textLine2 = this.txtCupBand2Line2.Text;
            CFGParserA.cupBands2FollowUpTestActive = CFGBandFormatter.cupBands2FollowUpTestActive = Convert.ToString(Convert.ToInt16(this.chkCupFollowUpTestBand2.Checked));

            CFGParserA.cupBands3Active = CFGBandFormatter.cupBands3Active = Convert.ToString(Convert.ToInt16(this.chkCupBand3Active.Checked));
            CFGParserA.cupBands3Display = CFGBandFormatter.cupBands3Display = Convert.ToString(this.comCupBand3Display.SelectedIndex);
            CFGParserA.cupBands3Color = CFGBandFormatter.cupBands3Color = Convert.ToString(this.comCupBand3Colour.SelectedIndex);
            CFGParserA.cupBands3HigherLevel = CFGBandFormatter.cupBands3HigherLevel = this.txtCupBand3Higher.Text;
            CFGParserA.cupBands3textLine1 = CFGBandFormatter.cupBands3textLine1 = this.txtCupBand3Line1.Text;
            CFGParserA.cupBands3textLine2 = CFGBandFormatter.cupBands3textLine2 = this.txtCupBand3Line2.Text;
            CFGParserA.cupBands3FollowUpTestActive = CFGBandFormatter.cupBands3FollowUpTestActive = Convert.ToString(Convert.ToInt16(this.chkCupFollowUpTestBand3.Checked));

            CFGParserA.cupBands4Active = CFGBandFormatter.cupBands4Active = Convert.ToString(Convert.ToInt16(this.chkCupBand4Active.Checked));
            CFGParserA.cupBands4Display = CFGBandFormatter.cupBands4Display = Convert.ToString(this.comCupBand4Display.SelectedIndex);
            CFGParserA.cupBands4Color = CFGBandFormatter.cupBands4Color = Convert.ToString(this.comCupBand4Colour.SelectedIndex);
            CFGParserA.cupBands4HigherLevel = CFGBandFormatter.cupBands4HigherLevel = this.txtCupBand4Higher.Text;
            CFGParserA.cupBands4textLine1 = CFGBandFormatter.cupBands4textLine1 = this.txtCupBand4Line1.Text;
            CFGParserA.cupBands4textLine2 = CFGBandFormatter.cupBands4textLine2 = this.txtCupBand4Line2.Text;
            // The ternary yields the same "1"/"0" text as Convert.ToInt16 does for the other
            // bands.
            CFGParserA.cupBands4FollowUpTestActive = CFGBandFormatter.cupBands4FollowUpTestActive = chkCupFollowUpTestBand4.Checked?"1":"0";

            if (HeaterEnabled.Checked)
            {
                CFGParserA.HeaterEnabled = CFGParserB.HeaterEnabled = true;
            }
            else
            {
                CFGParserA.HeaterEnabled = CFGParserB.HeaterEnabled = false;
            }
            CFGParserA.HeaterUseBelow = CFGParserB.HeaterUseBelow = this.HeaterUseBelow.Text;
            CFGParserA.HeaterTarget = CFGParserB.HeaterTarget = this.HeaterTargetTemperature.Text;
            CFGParserA.HeaterForcedReady = CFGParserB.HeaterForcedReady = this.HeaterForcedReady.Text;

            CFGParserA.UseStatusLEDS = CFGParserB.UseStatusLEDS = this.useStatusLEDs.Checked;
            
            // Air Volume Series 2 stuff
            CFGParserA.DeratingFactor = CFGParserB.DeratingFactor = this.bracDeratingTB.Text;
            CFGParserA.HoldTimeBeforeFix = CFGParserB.HoldTimeBeforeFix = this.HoldTimeBeforeFix.Text;
            CFGParserA.NumberOfPrints = CFGParserB.NumberOfPrints = this.NumberOfPrints.Text;
            CFGParserA.GpsOn = CFGParserB.GpsOn = this.GPSEnabled.Checked;

            CFGParserA.BluetoothOn = CFGParserB.BluetoothOn = this.BluetoothEnabled.Checked;
            CFGParserA.BarometricCompensationCAL = CFGParserB.BarometricCompensationCAL = this.BarometricCompensationCAL.Checked;
            CFGParserA.BarometricCompensationCHK = CFGParserB.BarometricCompensationCHK = this.BarometricCompensationCHC.Checked;
            // The checks run in sequence, so the last checked button wins. If none is checked,
            // DateFormat keeps whatever value it already held.
            if ( this.ddmmyy_rb.Checked == true)
            {
                CFGParserA.DateFormat = CFGParserB.DateFormat = Constants.dateFormatDayMonthYear;
            }
            if (this.mmddyy_rb.Checked == true)
            {
                CFGParserA.DateFormat = CFGParserB.DateFormat = Constants.dateFormatMonthDayYear;
            }
            if (this.yymmdd_rb.Checked == true)
            {
                CFGParserA.DateFormat = CFGParserB.DateFormat = Constants.dateFormatYearMonthDay;
            }
            // The conversion depends on the selected units index, so the same text in
            // StandardValue gives a different stored integer when UnitsCB changes.
            CFGParserA.Standard_x_10K = CFGParserB.Standard_x_10K = Converter.convertFloatStrToIntegerStrBasedOnUnitsHighResolution(StandardValue.Text, this.UnitsCB.SelectedIndex);
            CFGParserA.ServiceSetByCalibration = CFGParserB.ServiceSetByCalibration = this.serviceResetByCalibrationRB.Checked;
            // Mouthpiece on start
            if (this.mouthpieceOnStartCheckBox.Checked == true)
            {
                CFGParserA.EnableStartInTest = CFGParserB.EnableStartInTest = true;
            }
            else
            {
                CFGParserA.EnableStartInTest = CFGParserB.EnableStartInTest = false;
            }
            // Cup Test
            if (this.cupTestOnCheckBox.Checked == true)
            {
                CFGParserA.EnableCupTest = CFGParserB.EnableCupTest = true;
            }
            else
            {
                CFGParserA.EnableCupTest = CFGParserB.EnableCupTest = false;
            }
            // passive test settings
            if (this.passiveTestOnCheckBox.Checked == true)
            {
                CFGParserA.EnablePassiveTest = CFGParserB.EnablePassiveTest = true;         // Passive test on  off
            }
            else
            {
                CFGParserA.EnablePassiveTest = CFGParserB.EnablePassiveTest = false;
            }
            if (this.PassiveFollowOnTickBox.Checked == true)
            {
                CFGParserA.OnPositiveFollowOnMouthpieceTest = CFGParserB.OnPositiveFollowOnMouthpieceTest = true;  // Passing leads to mouthpiece test 
            }
            else
            {
                CFGParserA.OnPositiveFollowOnMouthpieceTest = CFGParserB.OnPositiveFollowOnMouthpieceTest = false;
            }
            if (this.passive_B_RadioButton.Checked == true)
            {
                CFGParserA.PassiveTest_A_or_B = CFGParserB.PassiveTest_A_or_B = true;          // Passive test B  false
            }
            else
            {
                CFGParserA.PassiveTest_A_or_B = CFGParserB.PassiveTest_A_or_B = false;
            }
            CFGParserA.PassiveNumberOfSamples= CFGParserB.PassiveNumberOfSamples = this.passive_N_TB.Text;
            // The fail level uses the same units-based conversion as the standard, so both follow
            // UnitsCB.
            CFGParserA.PassiveFailLevel = CFGParserB.PassiveFailLevel = Converter.convertFloatStrToIntegerStrBasedOnUnitsHighResolution(this.passive_fail_level_TB.Text, this.UnitsCB.SelectedIndex);

            CFGParserA.GeoFence_Latitude =CFGParserB.GeoFence_Latitude = this.geoFenceLat_TB.Text;
            CFGParserA.GeoFence_Longitude = CFGParserB.GeoFence_Longitude = this.geoFenceLong_TB.Text;

            CFGParserA.DisplayCentigrade = CFGParserB.DisplayCentigrade = this.displayCentigradeRB.Checked;

            CFGParserA.MinimumCellPeriodFactor = CFGParserB.MinimumCellPeriodFactor = this.MinCellPeriod_FactorTB.Text;
            CFGParserA.MinimumCellPeriodConstant = CFGParserB.MinimumCellPeriodConstant = this.MinCellPeriod_ConstantTB.Text;
            CFGParserA.PrintFuelCellNumber = CFGParserB.PrintFuelCellNumber = this.PrintFuelCellNumberCKB.Checked;
            CFGParserA.UpdateRtcFromGpsOn = CFGParserB.UpdateRtcFromGpsOn = this.updateRTCfromGPS.Checked;
            CFGParserA.RtcMaxDriftFromGps = CFGParserB.RtcMaxDriftFromGps = this.RtcMaxDriftFromGps.Text;
            if (this.IngressDetection_CheckBox.Checked == true)
            {
                CFGParserA.Ingress_Adjustment = CFGParserB.Ingress_Adjustment = true;
            }
            else
            {
                CFGParserA.Ingress_Adjustment = CFGParserB.Ingress_Adjustment = false;
            }



            // Time zone and curve data are captured after the flat fields.
            ripTimeZoneData();
            ripCurveData();
            return true;

        }

        /// <summary>
        /// Writes the form's configuration to the instrument in a fixed order: device ID, preamble,
        /// the write itself, then a read-back of the info block and the Bluetooth status. Each
        /// stage runs only if the one before it succeeded.
        /// </summary>
        private void writeConfiguration_Click(object sender, System.EventArgs e)
        {
            SendDebugOff();
            bool result_bool = true;
            progress.clearFeedBack();
            if (getDeviceID() == true)
            {
                if (writeConfigurationToInstrumentPreamble() == true)
                {
                    result_bool = writeConfigurationToInstrument();
                    // The config file name is set whatever the write result was.
                    setConfigFileName();


                    if (result_bool == true)
                    {
                        // The progress dialog is modal and opens only after a successful write.
                        // Its feedback is cleared before the info block is read back.
                        progress.ShowDialog();

                        progress.clearFeedBack();
                        // The info block is re-read so the form reflects what the instrument now
                        // holds.
                        result_bool = this.getInfoBlock();

                        // Bluetooth refresh
                        if (result_bool == true)
                        {
                            bool tempOperationSucceeded;
                            bool bluetoothEnabled = false;
                            // The icon is enabled only when the status query succeeds and reports
                            // Bluetooth on. A failed query greys it out the same as Bluetooth
                            // being off.
                            tempOperationSucceeded = getBluetoothStatus(ref bluetoothEnabled);
                            if (tempOperationSucceeded && bluetoothEnabled)
                                bluetoothEnabledtoolStripStatusIcon.Enabled = true;
                            else
                                bluetoothEnabledtoolStripStatusIcon.Enabled = false;
                        }
                    }

                    // In open-file-first mode the shutdown command goes out once the preamble has
                    // passed, even if the write or the read-back failed.
                    if (applicationSetup.OpenFileBeforeConfiguring)
                    {
                        VCP.sendCommand(VCP.COMMAND_SHUTDOWN, null, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Checks that must pass before a configuration is sent: an opened file in open-file-first
        /// mode, then optional serial and fuel cell number syncing. Also arms or resets the
        /// auto-write test loop. Returns false if any step fails.
        /// </summary>
        private bool writeConfigurationToInstrumentPreamble()
        {
            bool result_bool = false;

            progress.clearFeedBack();
            if (applicationSetup.OpenFileBeforeConfiguring)
            {
                // In open-file-first mode sending is refused until the user has opened a
                // configuration file, and a warning is shown instead.
                if (configurationFileOppenedbyUser)
                {
                    result_bool = true;
                }
                else
                {
                    result_bool = false;
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("You must open a configuration file before sending.\n", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                result_bool = true;
            }

            if (result_bool == true && applicationSetup.SendSerialNumberWithConfiguration)
            {
                result_bool = setInstrumentSerialNumber();
            }
            // add a call to sync the fuel cell number
            if (result_bool == true && applicationSetup.SendSerialNumberWithConfiguration)
            {
                result_bool = setFuelCellNumber();
            }

            if (result_bool == true)
            {
                // When auto-write is ticked, the timer is enabled and the test count advances on
                // each pass. Unticking stops the timer and resets the count to 0. Neither changes
                // when an earlier check failed.
                if (autoWriteRequestCB.Checked == true)
                { 
                autoWriteTestTimer.Enabled = true;
                globalTestCount++;               
                }
                else
                { 
                autoWriteTestTimer.Enabled = false;
                globalTestCount = 0;
                }

                return true;
            }
            else
                return false;

        }



    }
}
