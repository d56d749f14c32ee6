/*
 * Moves two ten-row curve tables, one wet and one dry, between the form's controls and the device
 * over the VCP link; each row holds an active flag, a temperature and a factor. Reading asks the
 * device for the dry curve and then the wet curve, and pasteCurveData copies wetCurveParser and
 * dryCurveParser into the controls only if both requests succeed. Writing goes the other way:
 * ripCurveData copies the controls into those two parsers and into CFGParserA, and each parser is
 * then serialized and sent. The KeyPress handlers limit the factor boxes to digits, a period and
 * control keys.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Support_900
{
    public partial class Parent: Form
    {
        /// <summary>
        /// Copies every wet and dry row from the controls into two places at once through chained
        /// assignment: the curve parser that SetWet or SetDry later serializes, and CFGParserA.
        /// Text is copied as typed, with no parsing or range check, so whatever a box holds, an
        /// empty string included, is what gets sent.
        /// </summary>
        private void ripCurveData()
        {
            // Convert.ToInt16 turns the checkbox's bool into 1 or 0, and Convert.ToString makes
            // that "1" or "0"; pasteCurveData tests for exactly "1", so the two methods agree on
            // this encoding.
            this.CFGParserA.Wet_Active_0 = this.wetCurveParser.Wet_Active_0 = Convert.ToString(Convert.ToInt16(wetTempCB_0.Checked)); 
            this.CFGParserA.Wet_Temperature_0 = this.wetCurveParser.Wet_Temperature_0 = wetTempTB_0.Text;
            this.CFGParserA.Wet_Factor_0 = this.wetCurveParser.Wet_Factor_0 = wetFactorTB_0.Text;
            this.CFGParserA.Wet_Active_1 = this.wetCurveParser.Wet_Active_1 = Convert.ToString(Convert.ToInt16(wetTempCB_1.Checked));
            this.CFGParserA.Wet_Temperature_1 = this.wetCurveParser.Wet_Temperature_1 = wetTempTB_1.Text;
            this.CFGParserA.Wet_Factor_1 = this.wetCurveParser.Wet_Factor_1 = wetFactorTB_1.Text;
            this.CFGParserA.Wet_Active_2 = this.wetCurveParser.Wet_Active_2 = Convert.ToString(Convert.ToInt16(wetTempCB_2.Checked));
            this.CFGParserA.Wet_Temperature_2 = this.wetCurveParser.Wet_Temperature_2 = wetTempTB_2.Text;
            this.CFGParserA.Wet_Factor_2 = this.wetCurveParser.Wet_Factor_2 = wetFactorTB_2.Text;
            this.CFGParserA.Wet_Active_3 = this.wetCurveParser.Wet_Active_3 = Convert.ToString(Convert.ToInt16(wetTempCB_3.Checked));
            this.CFGParserA.Wet_Temperature_3 = this.wetCurveParser.Wet_Temperature_3 = wetTempTB_3.Text;
            this.CFGParserA.Wet_Factor_3 = this.wetCurveParser.Wet_Factor_3 = wetFactorTB_3.Text;
            this.CFGParserA.Wet_Active_4 = this.wetCurveParser.Wet_Active_4 = Convert.ToString(Convert.ToInt16(wetTempCB_4.Checked));
            this.CFGParserA.Wet_Temperature_4 = this.wetCurveParser.Wet_Temperature_4 = wetTempTB_4.Text;
            this.CFGParserA.Wet_Factor_4 = this.wetCurveParser.Wet_Factor_4 = wetFactorTB_4.Text;
            this.CFGParserA.Wet_Active_5 = this.wetCurveParser.Wet_Active_5 = Convert.ToString(Convert.ToInt16(wetTempCB_5.Checked));
            this.CFGParserA.Wet_Temperature_5 = this.wetCurveParser.Wet_Temperature_5 = wetTempTB_5.Text;
            this.CFGParserA.Wet_Factor_5 = this.wetCurveParser.Wet_Factor_5 = wetFactorTB_5.Text;
            this.CFGParserA.Wet_Active_6 = this.wetCurveParser.Wet_Active_6 = Convert.ToString(Convert.ToInt16(wetTempCB_6.Checked));
            this.CFGParserA.Wet_Temperature_6 = this.wetCurveParser.Wet_Temperature_6 = wetTempTB_6.Text;
            this.CFGParserA.Wet_Factor_6 = this.wetCurveParser.Wet_Factor_6 = wetFactorTB_6.Text;
            this.CFGParserA.Wet_Active_7 = this.wetCurveParser.Wet_Active_7 = Convert.ToString(Convert.ToInt16(wetTempCB_7.Checked));
            this.CFGParserA.Wet_Temperature_7 = this.wetCurveParser.Wet_Temperature_7 = wetTempTB_7.Text;
            this.CFGParserA.Wet_Factor_7 = this.wetCurveParser.Wet_Factor_7 = wetFactorTB_7.Text;
            this.CFGParserA.Wet_Active_8 = this.wetCurveParser.Wet_Active_8 = Convert.ToString(Convert.ToInt16(wetTempCB_8.Checked));
            this.CFGParserA.Wet_Temperature_8 = this.wetCurveParser.Wet_Temperature_8 = wetTempTB_8.Text;
            this.CFGParserA.Wet_Factor_8 = this.wetCurveParser.Wet_Factor_8 = wetFactorTB_8.Text;
            this.CFGParserA.Wet_Active_9 = this.wetCurveParser.Wet_Active_9 = Convert.ToString(Convert.ToInt16(wetTempCB_9.Checked));
            this.CFGParserA.Wet_Temperature_9 = this.wetCurveParser.Wet_Temperature_9 = wetTempTB_9.Text;
            this.CFGParserA.Wet_Factor_9 = this.wetCurveParser.Wet_Factor_9 = wetFactorTB_9.Text;

            // The dry block repeats the wet one row for row; a change to the row count or the flag
            // encoding has to be made in both blocks and in pasteCurveData.
            this.CFGParserA.Dry_Active_0 = this.dryCurveParser.Dry_Active_0 = Convert.ToString(Convert.ToInt16(dryTempCB_0.Checked));
            this.CFGParserA.Dry_Temperature_0 = this.dryCurveParser.Dry_Temperature_0 = dryTempTB_0.Text;
            this.CFGParserA.Dry_Factor_0 = this.dryCurveParser.Dry_Factor_0 = dryFactorTB_0.Text;
            this.CFGParserA.Dry_Active_1 = this.dryCurveParser.Dry_Active_1 = Convert.ToString(Convert.ToInt16(dryTempCB_1.Checked));
            this.CFGParserA.Dry_Temperature_1 = this.dryCurveParser.Dry_Temperature_1 = dryTempTB_1.Text;
            this.CFGParserA.Dry_Factor_1 = this.dryCurveParser.Dry_Factor_1 = dryFactorTB_1.Text;
            this.CFGParserA.Dry_Active_2 = this.dryCurveParser.Dry_Active_2 = Convert.ToString(Convert.ToInt16(dryTempCB_2.Checked));
            this.CFGParserA.Dry_Temperature_2 = this.dryCurveParser.Dry_Temperature_2 = dryTempTB_2.Text;
            this.CFGParserA.Dry_Factor_2 = this.dryCurveParser.Dry_Factor_2 = dryFactorTB_2.Text;
            this.CFGParserA.Dry_Active_3 = this.dryCurveParser.Dry_Active_3 = Convert.ToString(Convert.ToInt16(dryTempCB_3.Checked));
            this.CFGParserA.Dry_Temperature_3 = this.dryCurveParser.Dry_Temperature_3 = dryTempTB_3.Text;
            this.CFGParserA.Dry_Factor_3 = this.dryCurveParser.Dry_Factor_3 = dryFactorTB_3.Text;
            this.CFGParserA.Dry_Active_4 = this.dryCurveParser.Dry_Active_4 = Convert.ToString(Convert.ToInt16(dryTempCB_4.Checked));
            this.CFGParserA.Dry_Temperature_4 = this.dryCurveParser.Dry_Temperature_4 = dryTempTB_4.Text;
            this.CFGParserA.Dry_Factor_4 = this.dryCurveParser.Dry_Factor_4 = dryFactorTB_4.Text;
            this.CFGParserA.Dry_Active_5 = this.dryCurveParser.Dry_Active_5 = Convert.ToString(Convert.ToInt16(dryTempCB_5.Checked));
            this.CFGParserA.Dry_Temperature_5 = this.dryCurveParser.Dry_Temperature_5 = dryTempTB_5.Text;
            this.CFGParserA.Dry_Factor_5 = this.dryCurveParser.Dry_Factor_5 = dryFactorTB_5.Text;
            this.CFGParserA.Dry_Active_6 = this.dryCurveParser.Dry_Active_6 = Convert.ToString(Convert.ToInt16(dryTempCB_6.Checked));
            this.CFGParserA.Dry_Temperature_6 = this.dryCurveParser.Dry_Temperature_6 = dryTempTB_6.Text;
            this.CFGParserA.Dry_Factor_6 = this.dryCurveParser.Dry_Factor_6 = dryFactorTB_6.Text;
            this.CFGParserA.Dry_Active_7 = this.dryCurveParser.Dry_Active_7 = Convert.ToString(Convert.ToInt16(dryTempCB_7.Checked));
            this.CFGParserA.Dry_Temperature_7 = this.dryCurveParser.Dry_Temperature_7 = dryTempTB_7.Text;
            this.CFGParserA.Dry_Factor_7 = this.dryCurveParser.Dry_Factor_7 = dryFactorTB_7.Text;
            this.CFGParserA.Dry_Active_8 = this.dryCurveParser.Dry_Active_8 = Convert.ToString(Convert.ToInt16(dryTempCB_8.Checked));
            this.CFGParserA.Dry_Temperature_8 = this.dryCurveParser.Dry_Temperature_8 = dryTempTB_8.Text;
            this.CFGParserA.Dry_Factor_8 = this.dryCurveParser.Dry_Factor_8 = dryFactorTB_8.Text;
            this.CFGParserA.Dry_Active_9 = this.dryCurveParser.Dry_Active_9 = Convert.ToString(Convert.ToInt16(dryTempCB_9.Checked));
            this.CFGParserA.Dry_Temperature_9 = this.dryCurveParser.Dry_Temperature_9 = dryTempTB_9.Text;
            this.CFGParserA.Dry_Factor_9 = this.dryCurveParser.Dry_Factor_9 = dryFactorTB_9.Text;
        }

        /// <summary>
        /// Fills the controls from wetCurveParser and dryCurveParser only; CFGParserA is not read
        /// here, so any values it holds that differ from the parsers are not shown.
        /// </summary>
        private void pasteCurveData()
        {
            // A row's box is checked only when its flag is exactly "1"; "0", any other text or
            // null leaves it unchecked, so an unexpected flag value reads as inactive.
            wetTempCB_0.Checked = (wetCurveParser.Wet_Active_0 == "1");
            wetTempCB_1.Checked = (wetCurveParser.Wet_Active_1 == "1");
            wetTempCB_2.Checked = (wetCurveParser.Wet_Active_2 == "1");
            wetTempCB_3.Checked = (wetCurveParser.Wet_Active_3 == "1");
            wetTempCB_4.Checked = (wetCurveParser.Wet_Active_4 == "1");
            wetTempCB_5.Checked = (wetCurveParser.Wet_Active_5 == "1");
            wetTempCB_6.Checked = (wetCurveParser.Wet_Active_6 == "1");
            wetTempCB_7.Checked = (wetCurveParser.Wet_Active_7 == "1");
            wetTempCB_8.Checked = (wetCurveParser.Wet_Active_8 == "1");
            wetTempCB_9.Checked = (wetCurveParser.Wet_Active_9 == "1");

            // Temperatures and factors go into the boxes as strings, unchanged; the factor
            // KeyPress filter acts only on typing, so a value set here is shown even if it holds
            // characters the filter would block.
            wetTempTB_0.Text = wetCurveParser.Wet_Temperature_0;
            wetTempTB_1.Text = wetCurveParser.Wet_Temperature_1;
            wetTempTB_2.Text = wetCurveParser.Wet_Temperature_2;
            wetTempTB_3.Text = wetCurveParser.Wet_Temperature_3;
            wetTempTB_4.Text = wetCurveParser.Wet_Temperature_4;
            wetTempTB_5.Text = wetCurveParser.Wet_Temperature_5;
            wetTempTB_6.Text = wetCurveParser.Wet_Temperature_6;
            wetTempTB_7.Text = wetCurveParser.Wet_Temperature_7;
            wetTempTB_8.Text = wetCurveParser.Wet_Temperature_8;
            wetTempTB_9.Text = wetCurveParser.Wet_Temperature_9;

            wetFactorTB_0.Text = wetCurveParser.Wet_Factor_0;
            wetFactorTB_1.Text = wetCurveParser.Wet_Factor_1;
            wetFactorTB_2.Text = wetCurveParser.Wet_Factor_2;
            wetFactorTB_3.Text = wetCurveParser.Wet_Factor_3;
            wetFactorTB_4.Text = wetCurveParser.Wet_Factor_4;
            wetFactorTB_5.Text = wetCurveParser.Wet_Factor_5;
            wetFactorTB_6.Text = wetCurveParser.Wet_Factor_6;
            wetFactorTB_7.Text = wetCurveParser.Wet_Factor_7;
            wetFactorTB_8.Text = wetCurveParser.Wet_Factor_8;
            wetFactorTB_9.Text = wetCurveParser.Wet_Factor_9;

            // Dry rows follow the same "1"-only rule as the wet ones.
            dryTempCB_0.Checked = (dryCurveParser.Dry_Active_0 == "1");
            dryTempCB_1.Checked = (dryCurveParser.Dry_Active_1 == "1");
            dryTempCB_2.Checked = (dryCurveParser.Dry_Active_2 == "1");
            dryTempCB_3.Checked = (dryCurveParser.Dry_Active_3 == "1");
            dryTempCB_4.Checked = (dryCurveParser.Dry_Active_4 == "1");
            dryTempCB_5.Checked = (dryCurveParser.Dry_Active_5 == "1");
            dryTempCB_6.Checked = (dryCurveParser.Dry_Active_6 == "1");
            dryTempCB_7.Checked = (dryCurveParser.Dry_Active_7 == "1");
            dryTempCB_8.Checked = (dryCurveParser.Dry_Active_8 == "1");
            dryTempCB_9.Checked = (dryCurveParser.Dry_Active_9 == "1");

            dryTempTB_0.Text = dryCurveParser.Dry_Temperature_0;
            dryTempTB_1.Text = dryCurveParser.Dry_Temperature_1;
            dryTempTB_2.Text = dryCurveParser.Dry_Temperature_2;
            dryTempTB_3.Text = dryCurveParser.Dry_Temperature_3;
            dryTempTB_4.Text = dryCurveParser.Dry_Temperature_4;
            dryTempTB_5.Text = dryCurveParser.Dry_Temperature_5;
            dryTempTB_6.Text = dryCurveParser.Dry_Temperature_6;
            dryTempTB_7.Text = dryCurveParser.Dry_Temperature_7;
            dryTempTB_8.Text = dryCurveParser.Dry_Temperature_8;
            dryTempTB_9.Text = dryCurveParser.Dry_Temperature_9;

            dryFactorTB_0.Text = dryCurveParser.Dry_Factor_0;
            dryFactorTB_1.Text = dryCurveParser.Dry_Factor_1;
            dryFactorTB_2.Text = dryCurveParser.Dry_Factor_2;
            dryFactorTB_3.Text = dryCurveParser.Dry_Factor_3;
            dryFactorTB_4.Text = dryCurveParser.Dry_Factor_4;
            dryFactorTB_5.Text = dryCurveParser.Dry_Factor_5;
            dryFactorTB_6.Text = dryCurveParser.Dry_Factor_6;
            dryFactorTB_7.Text = dryCurveParser.Dry_Factor_7;
            dryFactorTB_8.Text = dryCurveParser.Dry_Factor_8;
            dryFactorTB_9.Text = dryCurveParser.Dry_Factor_9;
        }

        /// <summary>
        /// Requests the wet curve and returns the waitForResponse result to GetCurveData, which
        /// skips pasteCurveData on false.
        /// </summary>
        private bool getWetCurve()
        {
            // Debug output is turned off before the request, as in getDryCurve and GetCustomData;
            // the write methods do not do this.
            SendDebugOff();
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nRead Wet Curve");
            }
            // PacketReceived is cleared ahead of sendCommand in every request and write in this
            // class; keep that order when adding commands.
            PacketReceived = false;
            // The get command carries no payload: a null buffer with length 0.
            VCP.sendCommand(VCP.COMMAND_GET_WET_CURVE_INFO, null, 0);
            return waitForResponse();
        }

        /// <summary>
        /// Same sequence as getWetCurve with the dry command; its result decides whether
        /// GetCurveData goes on to the wet read.
        /// </summary>
        private bool getDryCurve()
        {
            SendDebugOff();
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nRead Dry Curve");
            }
            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_GET_DRY_CURVE_INFO, null, 0);

            return waitForResponse();
        }

        /// <summary>
        /// Reads dry first, then wet, and touches the controls only when both requests return true.
        /// If the dry read fails the wet request is never sent; if either fails, pasteCurveData is
        /// skipped and the controls keep their previous contents, with no message shown from here.
        /// </summary>
        private void GetCurveData()
        {
            if (getDryCurve())
            {
                if (getWetCurve())
                {
                    pasteCurveData();
                }
            }
        }


        /// <summary>
        /// Serializes wetCurveParser and sends it with the set command. It does not read the
        /// controls itself, so ripCurveData must run first, as SetCurveData does, or the parser's
        /// older values are sent.
        /// </summary>
        void SetWet()
        {           
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nWRITE Wet Curve");
            }
            // PrepareStreamOut has to come before sendCommand, since BufferOut and Length are
            // taken from the parser in that call.
            wetCurveParser.PrepareStreamOut();
  
            PacketReceived = false;
            // sendCommand takes the payload length as a ushort, so Length is cast down here.
            VCP.sendCommand(VCP.COMMAND_SET_WET_CURVE_INFO, wetCurveParser.BufferOut, (ushort)wetCurveParser.Length);

            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\n> ");
                // With debugging on, the sent bytes are echoed after the send, each byte turned
                // into one char, so non-text bytes appear as control or unusual characters in the
                // log.
                for (int i = 0; i <= wetCurveParser.length - 1; i++)
                {
                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(wetCurveParser.BufferOut[i])));
                }
                rtbIncoming.AppendText("\n");
            }
            // The write waits for the device's answer before returning, so in SetCurveData the dry
            // write only starts after this wait ends; the result is not used, so a failed wet
            // write does not stop the dry one.
            waitForResponse();

        }

        /// <summary>
        /// Mirror of SetWet for dryCurveParser and the dry set command, with the same precondition
        /// that ripCurveData has filled the parser.
        /// </summary>
        void SetDry()
        {
            
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nWRITE dry Curve");
            }
            dryCurveParser.PrepareStreamOut();

            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_SET_DRY_CURVE_INFO, dryCurveParser.BufferOut, (ushort)dryCurveParser.Length);

            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\n> ");
                for (int i = 0; i <= dryCurveParser.length - 1; i++)
                {
                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(dryCurveParser.BufferOut[i])));
                }
                rtbIncoming.AppendText("\n");
            }
            waitForResponse();

        }

        /// <summary>
        /// Writes both curves from the current controls: ripCurveData first so both parsers and
        /// CFGParserA hold the on-screen values, then wet, then dry. Nothing is returned, so
        /// callers cannot tell whether either write was answered.
        /// </summary>
        void SetCurveData()
        {
            ripCurveData();
            SetWet();
            SetDry();
        }
        /// <summary>
        /// Setting Handled to true drops the key. For example '7' makes the first term false, so
        /// Handled is false and the key is typed, while '-' or 'e' make all three terms true and
        /// are dropped, so negative or exponent factors cannot be typed. Backspace passes as a
        /// control key. The filter does not count periods, so "1..2" can still be entered.
        /// </summary>
        private void wetFactorTB_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Same filter as wetFactorTB_0_KeyPress; each factor box has its own copy, so a change to
        /// the allowed keys has to be made in every one.
        /// </summary>
        private void wetFactorTB_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void wetFactorTB_9_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Dry factor boxes use the same filter as the wet ones.
        /// </summary>
        private void dryFactorTB_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        private void dryFactorTB_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// char.IsDigit also accepts Unicode decimal digits outside 0-9, so those pass this filter
        /// too.
        /// </summary>
        private void dryFactorTB_9_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }

    }
}
