using System;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

using System.Deployment.Application;

/* System.Deployment.Application is a feature using using reference 
 * in Project Options
 */

using System.Security.Permissions;
using Newtonsoft.Json;





/* Operating files needing .Net support
 * 
 * Support-900.exe.config
 *      Sets application for Net Framework 4.0
 * 
 * ServiceReference1 and 2 (Reference.cs) 
 *      Deployment server functions
 * 
 * Newtonsoft
 *      JSON libraries
 * 
 *  Setup for new key
 *  Studio file (bpkss0900_setup.aura)
 *  Files and options
 *  Sequence file (bpkss0900_sequence.aurs)
 *  Files and options
 */


namespace Support_900
{
    public partial class Parent : Form
    {


        /// <summary>Checks a textbox entry against the range allowed for that field</summary>
        public bool Validator(object sender)
        {
            /* accepts sender argument to allow individual and 
             * specific error checking (as vs generic keystroke limiters).
             */

            if (sender == null)
            {
                /* true allow exit from function without warning,
                 *  null is for all keystroke limiters
                 */

                return true;
            }
            else
            {
                // Every non-null sender must be a TextBox; anything else throws
                // InvalidCastException here.
                TextBox txb = (TextBox)sender;
                bool valid = true;

                /*reset textbox background for all validator types*/
                txb.BackColor = Color.White;

                // Fields are matched by reference, so each branch applies only to that exact
                // control instance.
                if (sender == MaskTB)
                {
                    // A SelectedIndex of -1, when no unit is chosen, or any index above 8 falls to
                    // default.
                    switch (UnitsCB.SelectedIndex)
                    {
                        case 0:
                            // RangeCheck is reached only when IsItANumber returns true, because &&
                            // short-circuits.
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 1, 9);
                            break;
                        case 1:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.01, 0.09);
                            break;
                        case 2:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 1, 100);
                            break;
                        case 3:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 1, 9);
                            break;
                        case 4:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.001, 0.02);
                            break;
                        case 5:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.001, 0.02);
                            break;
                        case 6:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.01, 0.09);
                            break;
                        case 7:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.01, 0.2);
                            break;
                        case 8:
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.01, 0.2);
                            break;
                        // Writing "error" into the field makes the failure visible in the box
                        // itself, as well as in the returned false.
                        default:
                            MaskTB.Text = "error";
                            valid = false;
                            break;
                    }
                }
                else
                {
                    // A TextBox matched by neither chain keeps valid = true and is accepted as
                    // typed.
                    if (sender == ztTriggerFlowTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 5, 15);
                    else if (sender == ztDiscardVolumeTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.1, 5);
                    else if (sender == ztFlowDropTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 50);
                    else if (sender == ztCupFactor)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 1, 5);
                    else if (sender == ztLowFlowTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 1, 10);
                    else if (sender == bracTriggerFlowTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 5, 40);
                    else if (sender == bracDiscardVolumeTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.1, 5);
                    else if (sender == bracFlowDropTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 50);
                    else if (sender == bracDeratingTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 50);
                    else if (sender == ServicePeriodTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 730);
                    else if (sender == SupervisorPinTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 9999);
                    else if (sender == WetTemperatureLimitsTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -99, 99);
                    else if (sender == DryTemperatureLimitsTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -99, 99);
                    else if (sender == SuckBackLevelTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -1000, 1000);
                    else if (sender == CalibrationTemperatureLowerTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                    else if (sender == CalibrationTemperatureHigherTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                    else if (sender == OperatingTemperatureLowerTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                    else if (sender == OperatingTemperatureHigherTB)
                        valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);

                    // This second chain runs only when the first chain passed. A field named in
                    // both chains, such as CalibrationTemperatureLowerTB, must satisfy both
                    // ranges. For example, it must be within -999 to 999 and also within 10 to 20,
                    // so the narrower range is the one that decides.
                    if (valid)
                    {
                        if (sender == AutoPauseDelayTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 60);
                        else if (sender == WetATB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == WetBTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == WetCTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == DryATB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == DryBTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == DryCTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -999, 999);
                        else if (sender == StabilityPeriodMsTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0, 999);
                        else if (sender == StabilityPeriodTemperatureSettingMsTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0, 99);
                        else if (sender == StabilityPeriodMsLowTempeartureTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0, 999);
                        else if (sender == VZLevelTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 1, 300);
                        else if (sender == SolinoidPushTimelTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 1000);
                        else if (sender == ShortFactorTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 1, 3);
                        else if (sender == PercentageAreaBelowTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 10, 200);
                        else if (sender == HeaterUseBelow)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 40);
                        else if (sender == HeaterTargetTemperature)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 15, 40);
                        else if (sender == HeaterForcedReady)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 120);
                        else if (sender == CalibrationTemperatureLowerTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 10, 20);
                        else if (sender == CalibrationTemperatureHigherTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 25, 45);
                        else if (sender == OperatingTemperatureLowerTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, -10, 15);
                        else if (sender == OperatingTemperatureHigherTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 40, 60);
                        else if (sender == HoldTimeBeforeFix)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 120);
                        else if (sender == NumberOfPrints)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 5);
                        else if (sender == MinCellPeriod_FactorTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, -1, 1);
                        else if (sender == MinCellPeriod_ConstantTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.FLOAT, 0.5, 5);
                        else if (sender == RtcMaxDriftFromGps)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, 0, 10);
                        else if (sender == utcOffsetHoursReadBackTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, -12, 14);
                        else if (sender == utcOffsetMinutesReadBackTB)
                            valid = IsItANumber(txb) && RangeCheck(txb, numeric_type.DECIMAL, -45, 45);
                    }
                }

                // badData_EnableOperations runs only on success. On failure it is not called and
                // focus returns to the field.
                if (valid)
                {
                    badData_EnableOperations();
                    return true;
                }

                // keep the user on the faulty field
                txb.Focus();
                // Returning false also leaves the field focused, so a Leave handler's validation
                // holds the user there.
                return false;

            } // else statement for null sender
 
        } // function Validator




        /// <summary>
        /// Filters one keystroke for a setup field by field type: 0 any character, 1 digits and
        /// '.', 2 digits, '.' and '-', 3 and 5 digits only, 4 digits and '-'. oaLength is the
        /// length at which a new key restarts the entry. Enter validates the field and records the
        /// tab to return to in fixErrTab, or clears it when the value is valid.
        /// </summary>
        private void filterKeypress(object sender, KeyPressEventArgs e, uint fieldType, uint oaLength, uint decPlaces)
        {
            // PurgePipe is called for every key, before any filtering or validation.
            PurgePipe(sender, e);
            TextBox txb = (TextBox)sender;



            // A fieldType outside 0 to 5 matches no case. The key then passes through unfiltered
            // because e.Handled keeps its default of false.
            switch (fieldType)
            {


                // Case 0 - accept any character; max length "scale" (can be changed)
                case 0:
                    if (char.IsControl(e.KeyChar))
                    {
                        // Marking Enter as handled keeps it from being inserted into the box. This
                        // also stops the default beep in a single-line TextBox. It then triggers
                        // the range check.
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            // An emptied box gets saveText back before validation. This way
                            // Validator checks the prior value instead of an empty string.
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }


                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }
                        }
                        else
                        {
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;


                        }




                    }
                    else
                    {
                        // lastly, if the box is full, clear text box

                        if (txb.Text.Length == oaLength)
                        {
                            txb.Text = "";
                        }
                        e.Handled = false; // let it fallthrough as a character to be entered into the box
                        keydone = true;
                    }
                    break;
                
                // Case 1 - accept 0 - 9 and decimal point; max length "oaLength"
                case 1:
                    if (char.IsControl(e.KeyChar))
                    {
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }

                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }
                        }
                        else
                        {
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;
                        }
                    }
                    else
                    {
                        // lastly, if it began with a digit or a decimal point, clear text box

                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '.')
                        {
                            if (txb.Text.Length == oaLength)
                            {
                                txb.Text = "";
                            }
                            e.Handled = false; // let it fallthrough as a character to be entered into the box
                            keydone = true;
                        }
                        else
                        {
                            e.Handled = true;  // reject any other character
                        }
                    }
                    break;

                // Case 2 - accept -000 - -999; max length "scale" (can be changed)
                case 2:
                    if (char.IsControl(e.KeyChar)) //
                    {
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }

                     
                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }

                        }
                        else
                        {
                         
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;
                           

                        }




                    }
                    else
                    {
                        // lastly, if it began with a digit or a decimal point, clear text box

                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-')
                        {
                            if (txb.Text.Length == oaLength)
                            {
                                txb.Text = "";
                            }
                            e.Handled = false; // let it fallthrough as a character to be entered into the box
                            keydone = true;
                        }
                        else
                        {
                            e.Handled = true;  // reject any other character
                        }
                    }
                    break;


                // Case 3 - accept 0 - 9; max length "oaLength" will grow to scale; to scale

                case 3:
                    if (char.IsControl(e.KeyChar)) // allow control characters pass through
                    {
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }

                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }
                            
                        }
                        else
                        {
           
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;
        
                        }




                    }
                    else
                    {
                        // lastly, if it began with a digit, clear text box

                        if (char.IsDigit(e.KeyChar))
                        {
                            if (txb.Text.Length == oaLength)
                            {
                                txb.Text = "";
                            }
                            e.Handled = false; // let it fallthrough as a character to be entered into the box
                            keydone = true;
                        }
                        else
                        {
                            e.Handled = true;  // reject any other character
                        }
                    }
                    break;






                // Case 4 accept "-000 - -999; max length "3"

                case 4:
                    if (char.IsControl(e.KeyChar))
                    {
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }

                         
                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }

  
                        }
                        else
                        {
                  
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;
                           

                        }




                    }
                    else
                    {
                        // lastly, if it began with a digit or a '-' , clear text box


                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '-')
                        {
                            if (txb.Text.Length == oaLength)
                            {
                                txb.Text = "";
                            }
                            e.Handled = false; // let it fallthrough as a character to be entered into the box
                            keydone = true;
                        }
                        else
                        {
                            e.Handled = true;  // reject any other character
                        }

                    }
                    break;



                // Case 5, accept 0 - 9; max length "oaLength", but scale can grow
                case 5:
                    if (char.IsControl(e.KeyChar)) //
                    {
                        if (e.KeyChar == '\r')   // if enter key is fired, it will perform error checking
                        {
                            e.Handled = true;
                            keydone = true;
                            if (txb.Text == "") // if the textbox has been backspaced to zero - restore its prior value
                            {
                                txb.Text = saveText;
                            }
                   
                            if (!Validator(sender))
                            {
                                // locate the tab page holding the field so the error can be fixed there
                                FlowLayoutPanel fieldPanel = (FlowLayoutPanel)txb.Parent;
                                FlowLayoutPanel groupPanel = (FlowLayoutPanel)fieldPanel.Parent;
                                GroupBox groupBox = (GroupBox)groupPanel.Parent;
                                TableLayoutPanel tablePanel = (TableLayoutPanel)groupBox.Parent;
                                fixErrTab = (TabPage)tablePanel.Parent;
                            }
                            else
                            {
                                fixErrTab = null;
                            }
                        }
                        else
                        {
                    
                                e.Handled = false;   // allow other control chars through as user might be making changes
                                keydone = true;
                          

                        }




                    }
                    else
                    { // if this is the first character of a new entry, clear the textbox


                        if (char.IsDigit(e.KeyChar))
                        {
                            if (txb.Text.Length == oaLength)
                            {
                                txb.Text = "";
                            }
                            e.Handled = false; // let it fallthrough as a character to be entered into the box
                            keydone = true;
                        }
                        else
                        {
                            e.Handled = true;  // reject any other character
                        }
                    }
                    break;


            }//switch fieldTypeContinued...




        }// filterkeypress





        private void DeratingTB_Leave(object sender, EventArgs e)
        {
            // An emptied box gets saveText back so the field is never left blank on leaving.
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }




            // On failure the tab to return to is always simpleConfiguration, found without the
            // parent walk used in filterKeypress.
            if (!Validator(sender))
            { fixErrTab = simpleConfiguration; }
            else
            { fixErrTab = null; }

        }

        private void WetATB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }


            // A failure on this field records AdvancedSetup as the tab holding the bad entry, and
            // a pass clears it.
            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }

        }

        private void WetBTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }


            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }

        private void WetCTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }


            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }

        }

        private void DryATB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }

        private void DryBTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }

        private void DryCTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }


 

        private void SolinoidPushTimelTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }



        private void VTFactorTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            // A failure records AdvancedSetup as the tab to return to, and a pass clears
            // fixErrTab.
            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }

        private void AreaPercentageTB_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }



        private void AutoPauseDelayTB_Leave_1(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") // if the textbox is empty - restore its prior value
            { ((TextBox)sender).Text = saveText; }

            // As with the other AdvancedSetup fields, a failure records AdvancedSetup and a pass
            // clears fixErrTab.
            if (!Validator(sender))
            { fixErrTab = AdvancedSetup; }
            else
            { fixErrTab = null; }
        }





        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clears only the incoming text view.
            rtbIncoming.Clear();
        }

        /// <summary>
        /// Mirrors the checkbox into VCP.showDriverDetails whenever it changes.
        /// </summary>
        private void showDriverDetailsCB_CheckedChanged(object sender, EventArgs e)
        {
            if (showDriverDetailsCB.Checked)
            {

                VCP.showDriverDetails = true;
            }
            else
            {


                VCP.showDriverDetails = false;
            }
        }

        /// <summary>
        /// Chooses the saved form height and width for full or reduced functionality. Both modes
        /// restore the same two saved column widths.
        /// </summary>
        public void SetMainFormSize(bool full_functionality)
        {
            if (full_functionality)
                SetSavedVerticalColumnPositions(applicationSetup.ColumnWidthSimpleConfiguration,
                    applicationSetup.ColumnWidthfactoryConfiguration, applicationSetup.ParentHeight, applicationSetup.ParentWidth);
            else
                SetSavedVerticalColumnPositions(applicationSetup.ColumnWidthSimpleConfiguration,
                    applicationSetup.ColumnWidthfactoryConfiguration, applicationSetup.ParentHeightNoConfig, applicationSetup.ParentWidthNoConfig);

            // Centering comes after the resize so the new Height and Width are used to place the
            // form.
            CenterToScreen();
        }

        /// <summary>
        /// Restores only column 0 of each setup layout, then sizes the form to the given height and
        /// width.
        /// </summary>
        private void SetSavedVerticalColumnPositions(float SimpleConfiguration, float FactoryConfiguration, int ParentHeight, int ParentWidth)
        {



            // Width is read in the unit of this column's SizeType: pixels under Absolute, a
            // percentage under Percent.
            SimpleSetUpTLP.ColumnStyles[0].Width = SimpleConfiguration;
            FactorySetUpTLP.ColumnStyles[0].Width = FactoryConfiguration;


            /* Adjust overall form size to accommodate differing columms widths
             * depending on whether all tabPages et al are functional
             * to reveal advanced set ups.
             */

            this.Height = ParentHeight;
            this.Width = ParentWidth;

        }

        // move line col 0 with mouse

        private void SimpleSetUpTLP_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the left button starts a drag on SimpleSetUpTLP. The edge moved is the one
            // last found by MouseMove, since no hit-test runs here.
            if (e.Button == MouseButtons.Left)
            {
                // rowStyles and columnStyles are shared fields. Each MouseDown points them at the
                // layout that was pressed.
                rowStyles = SimpleSetUpTLP.RowStyles;
                columnStyles = SimpleSetUpTLP.ColumnStyles;
                resizing = true;
            }
        }

        private void SimpleSetUpTLP_MouseMove(object sender, MouseEventArgs e)
        {
            if (!resizing)
            {
                float xpos = 0;
                float ypos = 0;

                // Each row edge sits at the running sum of row heights. The pointer counts as on
                // an edge when it lies within 3 px either side. For example, heights 40 and 60 put
                // edges at 40 and 100, so Y = 98 selects rowindex 1.
                for (int i = 0; i < rowStyles.Count; i++)
                {
                    ypos += rowStyles[i].Height;
                    if (e.Y > ypos - 3 && e.Y < ypos + 3)
                    {
                        // The break stops at the first matching edge. A miss resets rowindex to -1
                        // so a stale edge is not reused.
                        rowindex = i;
                        SimpleSetUpTLP.Cursor = Cursors.HSplit;
                        break;
                    }

                    else
                    {
                        rowindex = -1;
                        SimpleSetUpTLP.Cursor = Cursors.Default;
                    }
                }

                // Rows are tested before columns so rowindex is already known here. A pointer on
                // both a row edge and a column edge then gets the Cross cursor.
                for (int i = 0; i < columnStyles.Count; i++)
                {
                    xpos += columnStyles[i].Width;
                    if (e.X > xpos - 3 && e.X < xpos + 3)
                    {
                        colindex = i;
                        // Pointer on a row edge and a column edge at once, so both can be dragged
                        // together.
                        if (rowindex > -1)
                        {
                            SimpleSetUpTLP.Cursor = Cursors.Cross;
                        }
                        else
                        { SimpleSetUpTLP.Cursor = Cursors.VSplit; }
                        break;
                    }

                    else
                    {


                        // The cursor is reset to Default only when no row edge was found. This
                        // keeps the HSplit cursor set by the row loop.
                        colindex = -1;
                        if (rowindex == -1)
                        {
                            SimpleSetUpTLP.Cursor = Cursors.Default;
                        }

                    }
                }
            }

            // This runs only after MouseDown set resizing. The hit-test above is skipped while
            // resizing, so colindex and rowindex stay fixed on the edge last hovered for the whole
            // drag.
            if (resizing && (colindex > -1 || rowindex > -1))
            {
                float left = e.X;
                float top = e.Y;

                if (colindex > -1)
                {
                    // The new width is the pointer X minus the widths of all earlier columns. For
                    // example, with columns 120 and 200 wide, dragging edge 1 to X = 350 gives 350
                    // - 120 = 230 for column 1. Dragged left of the earlier columns, it is 0.
                    for (int i = 0; i < colindex; i++)
                    {
                        left -= columnStyles[i].Width;
                    }
                    // Switching to Absolute makes the layout read Width as pixels. Under Percent
                    // the same number would be read as a percentage.
                    columnStyles[colindex].SizeType = SizeType.Absolute;
                    columnStyles[colindex].Width = Math.Max(0, left);
                }

                // The row height is worked out the same way as the column width, from Y minus the
                // heights of earlier rows.
                if (rowindex > -1)
                {
                    for (int i = 0; i < rowindex; i++)
                    {
                        top -= rowStyles[i].Height;
                    }
                    rowStyles[rowindex].SizeType = SizeType.Absolute;
                    rowStyles[rowindex].Height = Math.Max(0, top);
                }



            }


        }

        private void SimpleSetUpTLP_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ending the drag lets MouseMove resume hit-testing on the next move.
                resizing = false;
                SimpleSetUpTLP.Cursor = Cursors.Default;


            }
        }


        // move line col 0 with mouse

        private void FactorySetUpTLP_MouseDown(object sender, MouseEventArgs e)
        {
            // This sets factorySetUpResizing, not resizing. It also overwrites the shared style
            // collections with FactorySetUpTLP's.
            if (e.Button == MouseButtons.Left)
            {
                rowStyles = FactorySetUpTLP.RowStyles;
                columnStyles = FactorySetUpTLP.ColumnStyles;
                factorySetUpResizing = true;
            }
        }
    }
}
