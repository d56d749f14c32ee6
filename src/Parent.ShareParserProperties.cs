/*
 * Copies the settings held by CFGParserA, one property at a time, into four other objects the form
 * owns: CFGBandFormatter, CFGParserB, wetCurveParser and dryCurveParser. It then calls
 * pasteCurveData. CFGParserA is the only source and the other four are only targets, so they
 * receive whatever CFGParserA holds at the moment of the call. No value is converted,
 * range-checked or filtered on the way. The data moves in fixed blocks: mouthpiece bands, cup
 * bands, single settings, the wet curve, the dry curve, and finally the pasteCurveData call.
 */
using System.Windows.Forms;

namespace Support_900
{
    public partial class Parent : Form
    {
		#region Functions common to both Model 1 and Model 2
		/// <summary>
		/// Call this only after CFGParserA has been filled. If it runs earlier, every target gets
		/// CFGParserA's earlier or default values. Each target property is overwritten, so an edit
		/// made directly on a target between two calls is lost on the second call. Nothing here
		/// writes back into CFGParserA.
		/// </summary>
		private void shareCFGParserPropertiesWithChildParserClasses()
        {
            //Coppy Band data to BandParser class
            CFGBandFormatter.MouthpieceBands1Active = CFGParserA.MouthpieceBands1Active;
            // Each of the four mouthpiece bands copies the same six settings in the same order:
            // Active, Display, Color, HigherLevel and two text lines. A new band setting needs a
            // line in every band group here, or the formatter keeps its previous value for that
            // setting.
            CFGBandFormatter.MouthpieceBands1Display = CFGParserA.MouthpieceBands1Display;
            CFGBandFormatter.MouthpieceBands1Color = CFGParserA.MouthpieceBands1Color;
            CFGBandFormatter.MouthpieceBands1HigherLevel = CFGParserA.MouthpieceBands1HigherLevel;
            CFGBandFormatter.MouthpieceBands1textLine1 = CFGParserA.MouthpieceBands1textLine1;
            CFGBandFormatter.MouthpieceBands1textLine2 = CFGParserA.MouthpieceBands1textLine2;

            // Bands 2 to 4 repeat band 1's pattern with only the digit changed. A mismatched digit
            // on either side would compile without error and pair one band's target with another
            // band's source.
            CFGBandFormatter.MouthpieceBands2Active = CFGParserA.MouthpieceBands2Active;
            CFGBandFormatter.MouthpieceBands2Display = CFGParserA.MouthpieceBands2Display;
            CFGBandFormatter.MouthpieceBands2Color = CFGParserA.MouthpieceBands2Color;
            CFGBandFormatter.MouthpieceBands2HigherLevel = CFGParserA.MouthpieceBands2HigherLevel;
            CFGBandFormatter.MouthpieceBands2textLine1 = CFGParserA.MouthpieceBands2textLine1;
            CFGBandFormatter.MouthpieceBands2textLine2 = CFGParserA.MouthpieceBands2textLine2;

            CFGBandFormatter.MouthpieceBands3Active = CFGParserA.MouthpieceBands3Active;
            CFGBandFormatter.MouthpieceBands3Display = CFGParserA.MouthpieceBands3Display;
            CFGBandFormatter.MouthpieceBands3Color = CFGParserA.MouthpieceBands3Color;
            CFGBandFormatter.MouthpieceBands3HigherLevel = CFGParserA.MouthpieceBands3HigherLevel;
            CFGBandFormatter.MouthpieceBands3textLine1 = CFGParserA.MouthpieceBands3textLine1;
            CFGBandFormatter.MouthpieceBands3textLine2 = CFGParserA.MouthpieceBands3textLine2;

            CFGBandFormatter.MouthpieceBands4Active = CFGParserA.MouthpieceBands4Active;
            CFGBandFormatter.MouthpieceBands4Display = CFGParserA.MouthpieceBands4Display;
            CFGBandFormatter.MouthpieceBands4Color = CFGParserA.MouthpieceBands4Color;
            CFGBandFormatter.MouthpieceBands4HigherLevel = CFGParserA.MouthpieceBands4HigherLevel;
            CFGBandFormatter.MouthpieceBands4textLine1 = CFGParserA.MouthpieceBands4textLine1;
            CFGBandFormatter.MouthpieceBands4textLine2 = CFGParserA.MouthpieceBands4textLine2;

            // Cup bands carry the same six settings as mouthpiece bands plus a seventh,
            // FollowUpTestActive, which is copied last in each of the four cup groups. Mouthpiece
            // bands have no such property in this code.
            CFGBandFormatter.cupBands1Active = CFGParserA.cupBands1Active;
            CFGBandFormatter.cupBands1Display = CFGParserA.cupBands1Display;
            CFGBandFormatter.cupBands1Color = CFGParserA.cupBands1Color;
            CFGBandFormatter.cupBands1HigherLevel = CFGParserA.cupBands1HigherLevel;
            CFGBandFormatter.cupBands1textLine1 = CFGParserA.cupBands1textLine1;
            CFGBandFormatter.cupBands1textLine2 = CFGParserA.cupBands1textLine2;
            CFGBandFormatter.cupBands1FollowUpTestActive = CFGParserA.cupBands1FollowUpTestActive;

            // The second to fourth cup groups follow the first line for line. Keep the digits
            // matched on both sides when editing.
            CFGBandFormatter.cupBands2Active = CFGParserA.cupBands2Active;
            CFGBandFormatter.cupBands2Display = CFGParserA.cupBands2Display;
            CFGBandFormatter.cupBands2Color = CFGParserA.cupBands2Color;
            CFGBandFormatter.cupBands2HigherLevel = CFGParserA.cupBands2HigherLevel;
            CFGBandFormatter.cupBands2textLine1 = CFGParserA.cupBands2textLine1;
            CFGBandFormatter.cupBands2textLine2 = CFGParserA.cupBands2textLine2;
            CFGBandFormatter.cupBands2FollowUpTestActive = CFGParserA.cupBands2FollowUpTestActive;

            CFGBandFormatter.cupBands3Active = CFGParserA.cupBands3Active;
            CFGBandFormatter.cupBands3Display = CFGParserA.cupBands3Display;
            CFGBandFormatter.cupBands3Color = CFGParserA.cupBands3Color;
            CFGBandFormatter.cupBands3HigherLevel = CFGParserA.cupBands3HigherLevel;
            CFGBandFormatter.cupBands3textLine1 = CFGParserA.cupBands3textLine1;
            CFGBandFormatter.cupBands3textLine2 = CFGParserA.cupBands3textLine2;
            CFGBandFormatter.cupBands3FollowUpTestActive = CFGParserA.cupBands3FollowUpTestActive;

            CFGBandFormatter.cupBands4Active = CFGParserA.cupBands4Active;
            CFGBandFormatter.cupBands4Display = CFGParserA.cupBands4Display;
            CFGBandFormatter.cupBands4Color = CFGParserA.cupBands4Color;
            CFGBandFormatter.cupBands4HigherLevel = CFGParserA.cupBands4HigherLevel;
            CFGBandFormatter.cupBands4textLine1 = CFGParserA.cupBands4textLine1;
            CFGBandFormatter.cupBands4textLine2 = CFGParserA.cupBands4textLine2;
            CFGBandFormatter.cupBands4FollowUpTestActive = CFGParserA.cupBands4FollowUpTestActive;

            //Coppy other data to the Config_Block_B class
            CFGParserB.HeaterEnabled = CFGParserA.HeaterEnabled;
            // From here the destination changes to CFGParserB. These settings are single named
            // values rather than numbered groups, so each name appears once and the order of these
            // lines does not matter to the result.
            CFGParserB.HeaterUseBelow = CFGParserA.HeaterUseBelow;
            CFGParserB.HeaterTarget = CFGParserA.HeaterTarget;
            CFGParserB.HeaterForcedReady = CFGParserA.HeaterForcedReady;
            CFGParserB.UseStatusLEDS = CFGParserA.UseStatusLEDS;
            CFGParserB.DeratingFactor = CFGParserA.DeratingFactor;
            CFGParserB.HoldTimeBeforeFix = CFGParserA.HoldTimeBeforeFix;
            CFGParserB.NumberOfPrints = CFGParserA.NumberOfPrints;
            CFGParserB.GpsOn = CFGParserA.GpsOn;
            CFGParserB.BluetoothOn = CFGParserA.BluetoothOn;
            // The CAL and CHK barometric compensation values are two separate properties. Each is
            // copied on its own line, and neither is worked out from the other here.
            CFGParserB.BarometricCompensationCAL = CFGParserA.BarometricCompensationCAL;
            CFGParserB.BarometricCompensationCHK = CFGParserA.BarometricCompensationCHK;
            CFGParserB.DateFormat = CFGParserA.DateFormat;
            CFGParserB.Standard_x_10K = CFGParserA.Standard_x_10K;
            CFGParserB.Language = CFGParserA.Language;
            CFGParserB.ServiceSetByCalibration = CFGParserA.ServiceSetByCalibration;
            CFGParserB.OnPositiveFollowOnMouthpieceTest = CFGParserA.OnPositiveFollowOnMouthpieceTest;
            CFGParserB.OperatorPIN = CFGParserA.OperatorPIN;
            CFGParserB.DisplayCentigrade = CFGParserA.DisplayCentigrade;
            CFGParserB.MinimumCellPeriodFactor = CFGParserA.MinimumCellPeriodFactor;
            CFGParserB.MinimumCellPeriodConstant = CFGParserA.MinimumCellPeriodConstant;
            CFGParserB.PrintFuelCellNumber = CFGParserA.PrintFuelCellNumber;
            CFGParserB.UpdateRtcFromGpsOn = CFGParserA.UpdateRtcFromGpsOn;
            CFGParserB.RtcMaxDriftFromGps = CFGParserA.RtcMaxDriftFromGps;
            CFGParserB.EnableStartInTest = CFGParserA.EnableStartInTest;
            CFGParserB.EnableCupTest = CFGParserA.EnableCupTest; 
            CFGParserB.EnablePassiveTest = CFGParserA.EnablePassiveTest;
            // The passive test settings (enable flag, A or B choice, sample count and fail level)
            // are copied together in one run. If a line were dropped, CFGParserB would hold a mix
            // of this pass's values and values left from an earlier call.
            CFGParserB.PassiveTest_A_or_B = CFGParserA.PassiveTest_A_or_B;
            CFGParserB.PassiveNumberOfSamples = CFGParserA.PassiveNumberOfSamples;
            CFGParserB.PassiveFailLevel = CFGParserA.PassiveFailLevel;
            // Latitude and longitude are separate properties copied one after the other. They
            // should be kept together so the two coordinates come from the same pass.
            CFGParserB.GeoFence_Latitude = CFGParserA.GeoFence_Latitude;
            CFGParserB.GeoFence_Longitude = CFGParserA.GeoFence_Longitude;
            CFGParserB.Ingress_Adjustment = CFGParserA.Ingress_Adjustment;

            //Coppy wet curve data to the WetCurveParser class
            wetCurveParser.Wet_Active_0 = CFGParserA.Wet_Active_0;
            // The wet curve holds ten numbered points, 0 to 9. Each point is spread over three
            // parallel properties: Active, Temperature and Factor. The index matches on both
            // sides, so point 4's Wet_Active_4, Wet_Temperature_4 and Wet_Factor_4 all come from
            // CFGParserA's point 4.
            wetCurveParser.Wet_Active_1 = CFGParserA.Wet_Active_1;
            wetCurveParser.Wet_Active_2 = CFGParserA.Wet_Active_2;
            wetCurveParser.Wet_Active_3 = CFGParserA.Wet_Active_3;
            wetCurveParser.Wet_Active_4 = CFGParserA.Wet_Active_4;
            wetCurveParser.Wet_Active_5 = CFGParserA.Wet_Active_5;
            wetCurveParser.Wet_Active_6 = CFGParserA.Wet_Active_6;
            wetCurveParser.Wet_Active_7 = CFGParserA.Wet_Active_7;
            wetCurveParser.Wet_Active_8 = CFGParserA.Wet_Active_8;
            wetCurveParser.Wet_Active_9 = CFGParserA.Wet_Active_9;

            // Temperatures are copied for all ten points whatever their Active flag says. No point
            // is skipped or cleared here.
            wetCurveParser.Wet_Temperature_0 = CFGParserA.Wet_Temperature_0;
            wetCurveParser.Wet_Temperature_1 = CFGParserA.Wet_Temperature_1;
            wetCurveParser.Wet_Temperature_2 = CFGParserA.Wet_Temperature_2;
            wetCurveParser.Wet_Temperature_3 = CFGParserA.Wet_Temperature_3;
            wetCurveParser.Wet_Temperature_4 = CFGParserA.Wet_Temperature_4;
            wetCurveParser.Wet_Temperature_5 = CFGParserA.Wet_Temperature_5;
            wetCurveParser.Wet_Temperature_6 = CFGParserA.Wet_Temperature_6;
            wetCurveParser.Wet_Temperature_7 = CFGParserA.Wet_Temperature_7;
            wetCurveParser.Wet_Temperature_8 = CFGParserA.Wet_Temperature_8;
            wetCurveParser.Wet_Temperature_9 = CFGParserA.Wet_Temperature_9;

            // After this block all thirty wet curve properties, ten points times three, match
            // CFGParserA.
            wetCurveParser.Wet_Factor_0 = CFGParserA.Wet_Factor_0;
            wetCurveParser.Wet_Factor_1 = CFGParserA.Wet_Factor_1;
            wetCurveParser.Wet_Factor_2 = CFGParserA.Wet_Factor_2;
            wetCurveParser.Wet_Factor_3 = CFGParserA.Wet_Factor_3;
            wetCurveParser.Wet_Factor_4 = CFGParserA.Wet_Factor_4;
            wetCurveParser.Wet_Factor_5 = CFGParserA.Wet_Factor_5;
            wetCurveParser.Wet_Factor_6 = CFGParserA.Wet_Factor_6;
            wetCurveParser.Wet_Factor_7 = CFGParserA.Wet_Factor_7;
            wetCurveParser.Wet_Factor_8 = CFGParserA.Wet_Factor_8;
            wetCurveParser.Wet_Factor_9 = CFGParserA.Wet_Factor_9;

            //Coppy dry curve data to the DryCurveParser class
            dryCurveParser.Dry_Active_0 = CFGParserA.Dry_Active_0;
            // The dry curve uses the same ten-point, three-property layout, with the Dry_ prefix,
            // and goes to dryCurveParser. The two curves sit in separate objects, and nothing here
            // derives one from the other.
            dryCurveParser.Dry_Active_1 = CFGParserA.Dry_Active_1;
            dryCurveParser.Dry_Active_2 = CFGParserA.Dry_Active_2;
            dryCurveParser.Dry_Active_3 = CFGParserA.Dry_Active_3;
            dryCurveParser.Dry_Active_4 = CFGParserA.Dry_Active_4;
            dryCurveParser.Dry_Active_5 = CFGParserA.Dry_Active_5;
            dryCurveParser.Dry_Active_6 = CFGParserA.Dry_Active_6;
            dryCurveParser.Dry_Active_7 = CFGParserA.Dry_Active_7;
            dryCurveParser.Dry_Active_8 = CFGParserA.Dry_Active_8;
            dryCurveParser.Dry_Active_9 = CFGParserA.Dry_Active_9;

            // Dry temperatures, like wet ones, are copied for every index whether or not that
            // point is active.
            dryCurveParser.Dry_Temperature_0 = CFGParserA.Dry_Temperature_0;
            dryCurveParser.Dry_Temperature_1 = CFGParserA.Dry_Temperature_1;
            dryCurveParser.Dry_Temperature_2 = CFGParserA.Dry_Temperature_2;
            dryCurveParser.Dry_Temperature_3 = CFGParserA.Dry_Temperature_3;
            dryCurveParser.Dry_Temperature_4 = CFGParserA.Dry_Temperature_4;
            dryCurveParser.Dry_Temperature_5 = CFGParserA.Dry_Temperature_5;
            dryCurveParser.Dry_Temperature_6 = CFGParserA.Dry_Temperature_6;
            dryCurveParser.Dry_Temperature_7 = CFGParserA.Dry_Temperature_7;
            dryCurveParser.Dry_Temperature_8 = CFGParserA.Dry_Temperature_8;
            dryCurveParser.Dry_Temperature_9 = CFGParserA.Dry_Temperature_9;

            // With the dry factors in place, both curve parsers are fully refreshed before the
            // final call below.
            dryCurveParser.Dry_Factor_0 = CFGParserA.Dry_Factor_0;
            dryCurveParser.Dry_Factor_1 = CFGParserA.Dry_Factor_1;
            dryCurveParser.Dry_Factor_2 = CFGParserA.Dry_Factor_2;
            dryCurveParser.Dry_Factor_3 = CFGParserA.Dry_Factor_3;
            dryCurveParser.Dry_Factor_4 = CFGParserA.Dry_Factor_4;
            dryCurveParser.Dry_Factor_5 = CFGParserA.Dry_Factor_5;
            dryCurveParser.Dry_Factor_6 = CFGParserA.Dry_Factor_6;
            dryCurveParser.Dry_Factor_7 = CFGParserA.Dry_Factor_7;
            dryCurveParser.Dry_Factor_8 = CFGParserA.Dry_Factor_8;
            dryCurveParser.Dry_Factor_9 = CFGParserA.Dry_Factor_9;


            // Called last, after every block above, so anything it reads from these objects
            // already holds the values from this pass over CFGParserA. Moved above the curve
            // blocks, it would see the curve values left by the previous call.
            pasteCurveData();
        }
		#endregion
	}
}
