using Support_900.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Deployment.Application;
using System.Security.Principal;
using System.Drawing.Drawing2D;


using System.Management;
using Newtonsoft.Json;


namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// Owner-draws one list entry of a colour combo box: indices 0 to 6 each get their own fill
        /// colour, label and text colour, while any other index (including -1 for no item) gets
        /// only the default background.
        /// </summary>
        private void ColorCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            StringFormat format = new StringFormat();
            // A new bold font and StringFormat are created on every draw call and disposed at the
            // end of the method.
            Font font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            // Centres the label vertically inside e.Bounds; horizontal alignment stays at the
            // default near edge.
            format.LineAlignment = StringAlignment.Center;
            // The index checks are separate ifs, but only one of them can match a given e.Index,
            // so each entry is painted once.
            if (e.Index == 0)
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                e.Graphics.DrawString("Off", font, Brushes.Black, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 1)
            {
                e.Graphics.FillRectangle(Brushes.Green, e.Bounds);
                e.Graphics.DrawString("Green", font, Brushes.White, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 2)
            {
                e.Graphics.FillRectangle(Brushes.Orange, e.Bounds);
                e.Graphics.DrawString("Amber", font, Brushes.White, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 3)
            {
                e.Graphics.FillRectangle(Brushes.Red, e.Bounds);
                e.Graphics.DrawString("Red", font, Brushes.White, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 4)
            {
                e.Graphics.FillRectangle(Brushes.GreenYellow, e.Bounds);
                e.Graphics.DrawString("Flashing Green", font, Brushes.White, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 5)
            {
                e.Graphics.FillRectangle(Brushes.Yellow, e.Bounds);
                e.Graphics.DrawString("Flashing Amber", font, Brushes.Black, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            if (e.Index == 6)
            {
                e.Graphics.FillRectangle(Brushes.IndianRed, e.Bounds);
                e.Graphics.DrawString("Flashing Red", font, Brushes.Black, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Copies the colours of the chosen entry onto the combo box itself, so the closed box
        /// matches the way ColorCombo_DrawItem paints that entry in the list.
        /// </summary>
        private void ColorCombo_TextChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // A SelectedIndex outside 0 to 6, such as -1 when nothing is selected, matches no case
            // and leaves the current colours unchanged.
            switch (combo.SelectedIndex)
            {
                case 0:
                    combo.BackColor = Color.White;
                    combo.ForeColor = Color.Black;
                    break;
                case 1:
                    combo.BackColor = Color.Green;
                    combo.ForeColor = Color.White;
                    break;
                case 2:
                    combo.BackColor = Color.Orange;
                    combo.ForeColor = Color.White;
                    break;
                case 3:
                    combo.BackColor = Color.Red;
                    combo.ForeColor = Color.White;
                    break;
                case 4:
                    combo.BackColor = Color.GreenYellow;
                    combo.ForeColor = Color.White;
                    break;
                case 5:
                    combo.BackColor = Color.Yellow;
                    combo.ForeColor = Color.Black;
                    break;
                case 6:
                    combo.BackColor = Color.IndianRed;
                    combo.ForeColor = Color.Black;
                    break;
            }
        }

        /// <summary>
        /// Resets or recomputes band boundary boxes for one band set. The tens digit picks the set
        /// and the band whose checkbox changed (2x, 3x and 4x are mouthpiece bands 2 to 4; 5x, 6x
        /// and 7x are cup bands 2 to 4). A units digit of 0 means that band was switched off, and 1
        /// means it was switched on.
        /// </summary>
        private void adjustBanding(int bandLevel)
        {
            // Does nothing while keydone is false, so calls made during an edit in the change
            // handlers cannot rewrite boundaries.
            if (!this.keydone)
            {
                return;
            }
            // If double.TryParse fails, upper is set to 0 and the derived boundaries come out
            // negative, for example -2 and -1 with a bandIncr of 1.
            double upper;
            switch (bandLevel)
            {
                // Band 2 was switched off: only the band1/band2 boundary goes back to the default
                // strings, and nothing is derived from band 2's upper value.
                case 20:
                    this.txtMouthpieceBand2Lower.Text = this.DefaultBandsLowerStr;
                    this.txtMouthpieceBand1Higher.Text = this.DefaultBandsHigherStr;
                    break;
                // Band 2 was switched on: band 2's upper value fixes the boundary below it. For
                // example, with band2Higher at 10 and bandIncr at 1, band1Higher becomes 8 and
                // band2Lower becomes 9.
                case 21:
                    double.TryParse(this.txtMouthpieceBand2Higher.Text, out upper);
                    this.txtMouthpieceBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                // Band 3 was switched off: the band2/band3 boundary goes back to the defaults,
                // then band 1's upper and band 2's lower bounds are recomputed from the freshly
                // written band2Higher text.
                case 30:
                    this.txtMouthpieceBand3Lower.Text = this.DefaultBandsLowerStr;
                    this.txtMouthpieceBand2Higher.Text = this.DefaultBandsHigherStr;
                    double.TryParse(this.txtMouthpieceBand2Higher.Text, out upper);
                    this.txtMouthpieceBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                // Band 3 was switched on: the bands cascade downward from band3Higher. band2Higher
                // is written first and then parsed again, so band 1's bounds are derived from the
                // new value and not the stale one.
                case 31:
                    double.TryParse(this.txtMouthpieceBand3Higher.Text, out upper);
                    this.txtMouthpieceBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand3Lower.Text = (upper - this.bandIncr).ToString();
                    // This second parse has to come after the band2Higher write above; swapping
                    // the order would base band 1 on the old text.
                    double.TryParse(this.txtMouthpieceBand2Higher.Text, out upper);
                    this.txtMouthpieceBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                // Band 4 was switched off: the band3/band4 boundary is reset to the defaults, then
                // the cascade from band3Higher down to band 1 runs as in case 31.
                case 40:
                    this.txtMouthpieceBand4Lower.Text = this.DefaultBandsLowerStr;
                    this.txtMouthpieceBand3Higher.Text = this.DefaultBandsHigherStr;
                    double.TryParse(this.txtMouthpieceBand3Higher.Text, out upper);
                    this.txtMouthpieceBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand3Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtMouthpieceBand2Higher.Text, out upper);
                    this.txtMouthpieceBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                // Band 4 was switched on: three cascade steps run from band4Higher down to band 1.
                // Each step re-reads the upper box the previous step just wrote, so with
                // band4Higher at 20 and bandIncr at 1 the upper bounds become 18, 16 and 14.
                case 41:
                    double.TryParse(this.txtMouthpieceBand4Higher.Text, out upper);
                    this.txtMouthpieceBand3Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand4Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtMouthpieceBand3Higher.Text, out upper);
                    this.txtMouthpieceBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand3Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtMouthpieceBand2Higher.Text, out upper);
                    this.txtMouthpieceBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtMouthpieceBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                // Cases 50 to 71 repeat cases 20 to 41 exactly, but on the cup text boxes.
                case 50:
                    this.txtCupBand2Lower.Text = this.DefaultBandsLowerStr;
                    this.txtCupBand1Higher.Text = this.DefaultBandsHigherStr;
                    break;
                case 51:
                    double.TryParse(this.txtCupBand2Higher.Text, out upper);
                    this.txtCupBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                case 60:
                    this.txtCupBand3Lower.Text = this.DefaultBandsLowerStr;
                    this.txtCupBand2Higher.Text = this.DefaultBandsHigherStr;
                    double.TryParse(this.txtCupBand2Higher.Text, out upper);
                    this.txtCupBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                case 61:
                    double.TryParse(this.txtCupBand3Higher.Text, out upper);
                    this.txtCupBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand3Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtCupBand2Higher.Text, out upper);
                    this.txtCupBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                case 70:
                    this.txtCupBand4Lower.Text = this.DefaultBandsLowerStr;
                    this.txtCupBand3Higher.Text = this.DefaultBandsHigherStr;
                    double.TryParse(this.txtCupBand3Higher.Text, out upper);
                    this.txtCupBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand3Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtCupBand2Higher.Text, out upper);
                    this.txtCupBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
                case 71:
                    double.TryParse(this.txtCupBand4Higher.Text, out upper);
                    this.txtCupBand3Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand4Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtCupBand3Higher.Text, out upper);
                    this.txtCupBand2Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand3Lower.Text = (upper - this.bandIncr).ToString();
                    double.TryParse(this.txtCupBand2Higher.Text, out upper);
                    this.txtCupBand1Higher.Text = (upper - this.bandIncr - this.bandIncr).ToString();
                    this.txtCupBand2Lower.Text = (upper - this.bandIncr).ToString();
                    break;
            }
        }

        /// <summary>
        /// Keeps the mouthpiece band checkboxes switchable only from the top: once a band is
        /// ticked, the checkboxes below it are disabled, so only the highest active band and the
        /// one above it can be toggled. The highest active band's upper box is locked, while the
        /// box of the band just below it becomes editable. Passing null re-applies only the band 2
        /// state from that checkbox's current value, with no event needed.
        /// </summary>
        private void CheckMouthpieceBandActivation(object sender)
        {
            if (sender == this.chkMouthpieceBand4Active)
            {
                if (this.chkMouthpieceBand4Active.Checked)
                {
                    this.chkMouthpieceBand1Active.Enabled = false;
                    this.chkMouthpieceBand2Active.Enabled = false;
                    this.chkMouthpieceBand3Active.Enabled = false;
                    // Band 4 is the last band, so ticking it leaves band 4's own checkbox as the
                    // only one that can still be changed.
                    this.chkMouthpieceBand4Active.Enabled = true;
                    this.flowLayoutMouthpieceBand4.Enabled = true;
                    this.txtMouthpieceBand3Higher.Enabled = true;
                    this.txtMouthpieceBand4Higher.Enabled = false;
                    // The controls are enabled or locked before adjustBanding runs; adjustBanding
                    // writes text only and does not depend on the Enabled states.
                    this.adjustBanding(41);
                }
                else
                {
                    this.flowLayoutMouthpieceBand4.Enabled = false;
                    this.chkMouthpieceBand3Active.Enabled = true;
                    this.txtMouthpieceBand3Higher.Enabled = false;
                    this.txtMouthpieceBand4Higher.Enabled = true;
                    this.adjustBanding(40);
                }
            }
            // The sender checks are separate ifs rather than else-if, but one sender can only
            // match one of the checkboxes, so with a real sender only one block runs.
            if (sender == this.chkMouthpieceBand3Active)
            {
                if (this.chkMouthpieceBand3Active.Checked)
                {
                    this.chkMouthpieceBand1Active.Enabled = false;
                    this.chkMouthpieceBand2Active.Enabled = false;
                    this.chkMouthpieceBand4Active.Enabled = true;
                    this.flowLayoutMouthpieceBand3.Enabled = true;
                    this.txtMouthpieceBand2Higher.Enabled = true;
                    this.txtMouthpieceBand3Higher.Enabled = false;
                    this.adjustBanding(31);
                }
                else
                {
                    this.flowLayoutMouthpieceBand3.Enabled = false;
                    // Unticking band 3 disables band 4's checkbox, so band 4 cannot be switched on
                    // without band 3.
                    this.chkMouthpieceBand4Active.Enabled = false;
                    this.chkMouthpieceBand2Active.Enabled = true;
                    this.txtMouthpieceBand2Higher.Enabled = false;
                    this.txtMouthpieceBand3Higher.Enabled = true;
                    this.adjustBanding(30);
                }
            }
            // A null sender lands only here and sets up the lowest-level state, which is the case
            // used when no checkbox raised the call.
            if (sender == this.chkMouthpieceBand2Active || sender == null)
            {
                if (this.chkMouthpieceBand2Active.Checked)
                {
                    this.chkMouthpieceBand1Active.Enabled = false;
                    this.chkMouthpieceBand3Active.Enabled = true;
                    this.flowLayoutMouthpieceBand2.Enabled = true;
                    this.flowLayoutMouthpieceBand1.Enabled = true;
                    this.txtMouthpieceBand1Higher.Enabled = true;
                    this.txtMouthpieceBand2Higher.Enabled = false;
                    this.adjustBanding(21);
                }
                else
                {
                    this.flowLayoutMouthpieceBand1.Enabled = false;
                    this.flowLayoutMouthpieceBand2.Enabled = false;
                    this.chkMouthpieceBand1Active.Enabled = true;
                    this.chkMouthpieceBand3Active.Enabled = false;
                    this.chkMouthpieceBand2Active.Enabled = true;
                    this.txtMouthpieceBand1Higher.Enabled = false;
                    this.txtMouthpieceBand2Higher.Enabled = true;
                    this.adjustBanding(20);
                    // SetUnitDefaults runs after adjustBanding(20) has written the band1/band2
                    // default boundary, and only when band 2 is being switched off.
                    this.SetUnitDefaults();
                }
            }
        }

        /// <summary>
        /// Follows the same enable and lock rules as CheckMouthpieceBandActivation, applied to the
        /// cup checkboxes, panels and boxes, and uses adjustBanding codes 50 to 71.
        /// </summary>
        private void CheckCupBandActivation(object sender)
        {
            if (sender == this.chkCupBand4Active)
            {
                if (this.chkCupBand4Active.Checked)
                {
                    this.chkCupBand1Active.Enabled = false;
                    this.chkCupBand2Active.Enabled = false;
                    this.chkCupBand3Active.Enabled = false;
                    this.chkCupBand4Active.Enabled = true;
                    this.flowLayoutCupBand4.Enabled = true;
                    this.txtCupBand3Higher.Enabled = true;
                    this.txtCupBand4Higher.Enabled = false;
                    this.adjustBanding(71);
                }
                else
                {
                    this.flowLayoutCupBand4.Enabled = false;
                    this.chkCupBand3Active.Enabled = true;
                    this.txtCupBand3Higher.Enabled = false;
                    this.txtCupBand4Higher.Enabled = true;
                    this.adjustBanding(70);
                }
            }
            if (sender == this.chkCupBand3Active)
            {
                if (this.chkCupBand3Active.Checked)
                {
                    this.chkCupBand1Active.Enabled = false;
                    this.chkCupBand2Active.Enabled = false;
                    this.chkCupBand4Active.Enabled = true;
                    this.flowLayoutCupBand3.Enabled = true;
                    this.txtCupBand2Higher.Enabled = true;
                    this.txtCupBand3Higher.Enabled = false;
                    this.adjustBanding(61);
                }
                else
                {
                    this.flowLayoutCupBand3.Enabled = false;
                    this.chkCupBand4Active.Enabled = false;
                    this.chkCupBand2Active.Enabled = true;
                    this.txtCupBand2Higher.Enabled = false;
                    this.txtCupBand3Higher.Enabled = true;
                    this.adjustBanding(60);
                }
            }
            if (sender == this.chkCupBand2Active || sender == null)
            {
                if (this.chkCupBand2Active.Checked)
                {
                    this.chkCupBand1Active.Enabled = false;
                    this.chkCupBand3Active.Enabled = true;
                    this.flowLayoutCupBand2.Enabled = true;
                    this.flowLayoutCupBand1.Enabled = true;
                    this.txtCupBand1Higher.Enabled = true;
                    this.txtCupBand2Higher.Enabled = false;
                    this.adjustBanding(51);
                }
                else
                {
                    this.flowLayoutCupBand2.Enabled = false;
                    this.flowLayoutCupBand1.Enabled = false;
                    this.chkCupBand1Active.Enabled = true;
                    this.chkCupBand3Active.Enabled = false;
                    this.chkCupBand2Active.Enabled = true;
                    this.txtCupBand1Higher.Enabled = false;
                    this.txtCupBand2Higher.Enabled = true;
                    this.adjustBanding(50);
                    // As in the mouthpiece set, SetUnitDefaults is called only when band 2 is
                    // switched off, after the boundary has been reset.
                    this.SetUnitDefaults();
                }
            }
        }

        /// <summary>
        /// Returns level raised by one unit step for the units selected in UnitsCB. Indices 0, 2
        /// and 3 step by 1, indices 1, 6, 7 and 8 by 0.01, and indices 4 and 5 by 0.001; any other
        /// index, including -1, returns level unchanged.
        /// </summary>
        private double BandsValue_IncrementOnce(double level)
        {
            switch (this.UnitsCB.SelectedIndex)
            {
                case 0:
                case 2:
                case 3:
                    level += 1.0;
                    break;
                case 1:
                case 6:
                case 7:
                case 8:
                    // 0.01f is a float literal widened to double, so the step is 0.00999999977648…
                    // and not exactly 0.01. The fixed-point formatting in BandsValue_ToString
                    // hides the difference, for example 2.50 plus this step still shows as "2.51".
                    level += 0.01f;
                    break;
                case 4:
                case 5:
                    level += 0.001f;
                    break;
            }
            return level;
        }

        /// <summary>
        /// Returns level lowered by one unit step, using the same index-to-step table as
        /// BandsValue_IncrementOnce. A value below one step is left unchanged instead of going
        /// negative: with index 1, 0.005 stays 0.005.
        /// </summary>
        private double BandsValue_DecrementOnce(double level)
        {
            switch (this.UnitsCB.SelectedIndex)
            {
                case 0:
                case 2:
                case 3:
                    if (level >= 1.0)
                    {
                        level -= 1.0;
                    }
                    break;
                case 1:
                case 6:
                case 7:
                case 8:
                    if (level >= 0.01f)
                    {
                        level -= 0.01f;
                    }
                    break;
                case 4:
                case 5:
                    if (level >= 0.001f)
                    {
                        level -= 0.001f;
                    }
                    break;
            }
            return level;
        }

        /// <summary>
        /// Formats a band value with a width and precision that depend on the selected units.
        /// Custom numeric formats round the value, for example 7.6 shows as "08" with index 0. An
        /// index outside 0 to 8 returns an empty string.
        /// </summary>
        private string BandsValue_ToString(double level)
        {
            string text = "";
            switch (this.UnitsCB.SelectedIndex)
            {
                case 0:
                case 3:
                    // For indices 0 and 3, the value gets at least two integer digits and no
                    // decimals, so 7 becomes "07". For index 2 it gets three, so 7 becomes "007".
                    text = string.Format("{0:00}", level);
                    break;
                case 1:
                case 6:
                case 7:
                case 8:
                    text = string.Format("{0:0.00}", level);
                    break;
                case 2:
                    text = string.Format("{0:000}", level);
                    break;
                case 4:
                case 5:
                    text = string.Format("{0:0.000}", level);
                    break;
            }
            return text;
        }

        /// <summary>
        /// Runs when a mouthpiece upper-bound box changes. It tidies the typed text, parses all
        /// eight boxes, and either counts a keystroke of an edit in progress or clamps the edited
        /// bound. It then rewrites all eight boxes in the current units format, so boxes that were
        /// not edited are reformatted as well.
        /// </summary>
        private void MouthpieceBandsHigher_Changed(object sender, EventArgs e)
        {
            if (!this.keydone)
            {
                return;
            }
            // keydone is cleared on entry and is not set back anywhere in this method. If this
            // handler is wired to the boxes' text-change events, the Text writes below re-enter it
            // and return at once.
            this.keydone = false;
            TextBox box = (TextBox)sender;
            double value;
            // Text starting with a dot is replaced by "0" as a whole. Otherwise only a second dot
            // is removed, so "1.2.3" becomes "1.23"; a third dot would still remain.
            int firstDot = box.Text.IndexOf('.');
            if (firstDot > -1)
            {
                if (firstDot == 0)
                {
                    box.Text = "0";
                }
                int secondDot = box.Text.IndexOf('.', firstDot + 1);
                if (secondDot >= 0)
                {
                    box.Text = box.Text.Remove(secondDot, 1);
                }
            }
            // An empty sender box is treated as "0" so that the parse below can succeed for that
            // box.
            if (box.Text == "")
            {
                box.Text = "0";
            }
            // double.Parse throws FormatException if any of the eight boxes holds text that is not
            // a number, including an empty box other than the sender. The values are captured
            // here, before the edit handling below changes the text.
            double band1Lower = double.Parse(this.txtMouthpieceBand1Lower.Text);
            double band1Higher = double.Parse(this.txtMouthpieceBand1Higher.Text);
            double band2Lower = double.Parse(this.txtMouthpieceBand2Lower.Text);
            double band2Higher = double.Parse(this.txtMouthpieceBand2Higher.Text);
            double band3Lower = double.Parse(this.txtMouthpieceBand3Lower.Text);
            double band3Higher = double.Parse(this.txtMouthpieceBand3Higher.Text);
            double band4Lower = double.Parse(this.txtMouthpieceBand4Lower.Text);
            double band4Higher = double.Parse(this.txtMouthpieceBand4Higher.Text);
            // While inedit is set, each call counts one keystroke in curPosn. Calls with curPosn 0
            // to 4 return early, leaving keydone false, and only the call with curPosn 5 goes on
            // to finish the entry.
            if (inedit)
            {
                // The first keystroke of an edit clears the box and puts the caret at the start,
                // so the typed characters replace the old value.
                if (this.curPosn == 0)
                {
                    box.Text = "";
                    box.SelectionStart = this.curPosn;
                    this.curPosn++;
                    return;
                }
                if (this.curPosn != 5)
                {
                    this.curPosn++;
                    return;
                }
                // On the finishing call, the box's text is parsed, reformatted in the units
                // format, and focus moves to the parent control so the box is no longer focused.
                value = double.Parse(box.Text);
                box.SelectionStart = this.curPosn;
                box.Text = this.BandsValue_ToString(value);
                box.Parent.Focus();
            }
            // The edit counters are reset here on every run that reaches this point, whether or
            // not an edit was in progress.
            inedit = false;
            this.curPosn = 0;
            if (sender == this.txtMouthpieceBand1Higher)
            {
                // band1Higher was parsed from this text, so a bare "0" is rewritten as zero in the
                // units format, for example "00" with index 0.
                if (this.txtMouthpieceBand1Higher.Text == "0")
                {
                    this.txtMouthpieceBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                // The upper bound must stay above its own lower bound; if not, it becomes the
                // lower bound plus one step. For example, with index 0 and band1Lower at 5, typing
                // 3 gives 6.
                if (band1Higher <= band1Lower)
                {
                    band1Higher = this.BandsValue_IncrementOnce(band1Lower);
                    this.txtMouthpieceBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                // The upper bound must also stay at least two steps below band 2's upper bound,
                // which leaves room for band2Lower. For example, with index 0 and band2Higher at
                // 20, typing 25 gives 18. This clamp runs after the one above, so when the two
                // limits are less than two steps apart it wins, and the result can end up at or
                // below band1Lower.
                if (band1Higher >= band2Higher)
                {
                    value = this.BandsValue_DecrementOnce(band2Higher);
                    band1Higher = this.BandsValue_DecrementOnce(value);
                    this.txtMouthpieceBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                // Band 2's lower bound always follows as one step above band 1's upper bound, so
                // 18 gives 19.
                band2Lower = this.BandsValue_IncrementOnce(band1Higher);
                this.txtMouthpieceBand2Lower.Text = this.BandsValue_ToString(band2Lower);
            }
            else if (sender == this.txtMouthpieceBand2Higher)
            {
                // Same clamp as for band 1, between band2Lower and two steps below band3Higher,
                // after which band3Lower is derived.
                if (this.txtMouthpieceBand2Higher.Text == "0")
                {
                    this.txtMouthpieceBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                if (band2Higher <= band2Lower)
                {
                    band2Higher = this.BandsValue_IncrementOnce(band2Lower);
                    this.txtMouthpieceBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                if (band2Higher >= band3Higher)
                {
                    value = this.BandsValue_DecrementOnce(band3Higher);
                    band2Higher = this.BandsValue_DecrementOnce(value);
                    this.txtMouthpieceBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                band3Lower = this.BandsValue_IncrementOnce(band2Higher);
                this.txtMouthpieceBand3Lower.Text = this.BandsValue_ToString(band3Lower);
            }
            else if (sender == this.txtMouthpieceBand3Higher)
            {
                // Same clamp as for band 1, between band3Lower and two steps below band4Higher,
                // after which band4Lower is derived. Edits to band4Higher match none of these
                // branches and are only reformatted.
                if (this.txtMouthpieceBand3Higher.Text == "0")
                {
                    this.txtMouthpieceBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                if (band3Higher <= band3Lower)
                {
                    band3Higher = this.BandsValue_IncrementOnce(band3Lower);
                    this.txtMouthpieceBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                if (band3Higher >= band4Higher)
                {
                    value = this.BandsValue_DecrementOnce(band4Higher);
                    band3Higher = this.BandsValue_DecrementOnce(value);
                    this.txtMouthpieceBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                band4Lower = this.BandsValue_IncrementOnce(band3Higher);
                this.txtMouthpieceBand4Lower.Text = this.BandsValue_ToString(band4Lower);
            }
            // All eight boxes are written back from the working values, including any value
            // changed by a clamp.
            this.txtMouthpieceBand1Lower.Text = this.BandsValue_ToString(band1Lower);
            this.txtMouthpieceBand1Higher.Text = this.BandsValue_ToString(band1Higher);
            this.txtMouthpieceBand2Lower.Text = this.BandsValue_ToString(band2Lower);
            this.txtMouthpieceBand2Higher.Text = this.BandsValue_ToString(band2Higher);
            this.txtMouthpieceBand3Lower.Text = this.BandsValue_ToString(band3Lower);
            this.txtMouthpieceBand3Higher.Text = this.BandsValue_ToString(band3Higher);
            this.txtMouthpieceBand4Lower.Text = this.BandsValue_ToString(band4Lower);
            this.txtMouthpieceBand4Higher.Text = this.BandsValue_ToString(band4Higher);
        }

        /// <summary>
        /// Handles the cup upper-bound boxes with the same steps as MouthpieceBandsHigher_Changed:
        /// keydone gate, dot and empty-text tidying, parse of all eight boxes, keystroke counting,
        /// clamping and a full reformat.
        /// </summary>
        private void cupBandsHigher_Changed(object sender, EventArgs e)
        {
            if (!this.keydone)
            {
                return;
            }
            this.keydone = false;
            TextBox box = (TextBox)sender;
            double value;
            int firstDot = box.Text.IndexOf('.');
            if (firstDot > -1)
            {
                if (firstDot == 0)
                {
                    box.Text = "0";
                }
                int secondDot = box.Text.IndexOf('.', firstDot + 1);
                if (secondDot >= 0)
                {
                    box.Text = box.Text.Remove(secondDot, 1);
                }
            }
            if (box.Text == "")
            {
                box.Text = "0";
            }
            double band1Lower = double.Parse(this.txtCupBand1Lower.Text);
            double band1Higher = double.Parse(this.txtCupBand1Higher.Text);
            double band2Lower = double.Parse(this.txtCupBand2Lower.Text);
            double band2Higher = double.Parse(this.txtCupBand2Higher.Text);
            double band3Lower = double.Parse(this.txtCupBand3Lower.Text);
            double band3Higher = double.Parse(this.txtCupBand3Higher.Text);
            double band4Lower = double.Parse(this.txtCupBand4Lower.Text);
            double band4Higher = double.Parse(this.txtCupBand4Higher.Text);
            // Shares inedit and curPosn with the mouthpiece handler, so a single keystroke count
            // covers whichever box is being edited.
            if (inedit)
            {
                if (this.curPosn == 0)
                {
                    box.Text = "";
                    box.SelectionStart = this.curPosn;
                    this.curPosn++;
                    return;
                }
                if (this.curPosn != 5)
                {
                    this.curPosn++;
                    return;
                }
                value = double.Parse(box.Text);
                box.SelectionStart = this.curPosn;
                box.Text = this.BandsValue_ToString(value);
                box.Parent.Focus();
            }
            inedit = false;
            this.curPosn = 0;
            // The clamps match the mouthpiece ones: each upper bound is kept above its lower bound
            // and at least two steps below the next band's upper bound, and the next band's lower
            // bound is set one step above it.
            if (sender == this.txtCupBand1Higher)
            {
                if (this.txtCupBand1Higher.Text == "0")
                {
                    this.txtCupBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                if (band1Higher <= band1Lower)
                {
                    band1Higher = this.BandsValue_IncrementOnce(band1Lower);
                    this.txtCupBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                if (band1Higher >= band2Higher)
                {
                    value = this.BandsValue_DecrementOnce(band2Higher);
                    band1Higher = this.BandsValue_DecrementOnce(value);
                    this.txtCupBand1Higher.Text = this.BandsValue_ToString(band1Higher);
                }
                band2Lower = this.BandsValue_IncrementOnce(band1Higher);
                this.txtCupBand2Lower.Text = this.BandsValue_ToString(band2Lower);
            }
            else if (sender == this.txtCupBand2Higher)
            {
                if (this.txtCupBand2Higher.Text == "0")
                {
                    this.txtCupBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                if (band2Higher <= band2Lower)
                {
                    band2Higher = this.BandsValue_IncrementOnce(band2Lower);
                    this.txtCupBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                if (band2Higher >= band3Higher)
                {
                    value = this.BandsValue_DecrementOnce(band3Higher);
                    band2Higher = this.BandsValue_DecrementOnce(value);
                    this.txtCupBand2Higher.Text = this.BandsValue_ToString(band2Higher);
                }
                band3Lower = this.BandsValue_IncrementOnce(band2Higher);
                this.txtCupBand3Lower.Text = this.BandsValue_ToString(band3Lower);
            }
            else if (sender == this.txtCupBand3Higher)
            {
                if (this.txtCupBand3Higher.Text == "0")
                {
                    this.txtCupBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                if (band3Higher <= band3Lower)
                {
                    band3Higher = this.BandsValue_IncrementOnce(band3Lower);
                    this.txtCupBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                if (band3Higher >= band4Higher)
                {
                    value = this.BandsValue_DecrementOnce(band4Higher);
                    band3Higher = this.BandsValue_DecrementOnce(value);
                    this.txtCupBand3Higher.Text = this.BandsValue_ToString(band3Higher);
                }
                band4Lower = this.BandsValue_IncrementOnce(band3Higher);
                this.txtCupBand4Lower.Text = this.BandsValue_ToString(band4Lower);
            }
            // A full rewrite of all eight cup boxes in the current units format.
            this.txtCupBand1Lower.Text = this.BandsValue_ToString(band1Lower);
            this.txtCupBand1Higher.Text = this.BandsValue_ToString(band1Higher);
            this.txtCupBand2Lower.Text = this.BandsValue_ToString(band2Lower);
            this.txtCupBand2Higher.Text = this.BandsValue_ToString(band2Higher);
            this.txtCupBand3Lower.Text = this.BandsValue_ToString(band3Lower);
            this.txtCupBand3Higher.Text = this.BandsValue_ToString(band3Higher);
            this.txtCupBand4Lower.Text = this.BandsValue_ToString(band4Lower);
            this.txtCupBand4Higher.Text = this.BandsValue_ToString(band4Higher);
        }

        /// <summary>
        /// Plain read of _showDBMode; no check or conversion is applied.
        /// </summary>
        public int getSDBmode()
        {
            return this._showDBMode;
        }

        /// <summary>
        /// Stores any int as the mode without checking its range.
        /// </summary>
        public void setSDBMode(int mode)
        {
            this._showDBMode = mode;
        }

        /// <summary>
        /// Turns debug off, optionally asks for confirmation, and then sends the init-metadata
        /// command with no payload. The status text is set right after sending; nothing here waits
        /// for a reply from the device.
        /// </summary>
        private void DeleteServiceDatabase(bool warn)
        {
            // SendDebugOff runs before the dialog, so it is sent even when the user answers No.
            this.SendDebugOff();
            DialogResult answer;
            if (warn)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                answer = MessageBox.Show("Are you sure you want to delete the service database ?", "Delete Service Database", MessageBoxButtons.YesNo);
            }
            else
            {
                // With warn set to false, the dialog is skipped and the answer is treated as Yes.
                answer = DialogResult.Yes;
            }
            if (answer == DialogResult.Yes)
            {
                // This is the same command as the one sent by InitialiseServiceMetaData_Click_1.
                this.VCP.sendCommand(this.VCP.COMMAND_INIT_SDB_META_DATA, null, 0);
                this.DatabaseProgressSS.Text = " Service Database Deleted";
            }
        }

        /// <summary>
        /// Asks for confirmation, then sends the reformat command and blocks on a modal progress
        /// dialog and on waitForLongResponse before updating the status text.
        /// </summary>
        private void ReFormatInstrumentDatabase()
        {
            this.SendDebugOff();
            // PrepToCenterMessageBoxOnForm is called immediately before each MessageBox.Show in
            // this file.
            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
            DialogResult answer = MessageBox.Show("Are you sure you want to re-format the instrument data base?\n\r               ( !!! ALL DATA WILL BE LOST !!!)", "RE-FORMAT!!", MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                // PacketReceived is cleared before the command is sent, so any later check of the
                // flag concerns packets that arrive after this command.
                this.PacketReceived = false;
                this.VCP.sendCommand(this.VCP.COMMAND_REFORMAT_FLASH, null, 0);
                // ShowDialog is modal, so waitForLongResponse runs only once the progress dialog
                // has closed.
                this.DeleteProgressDialog.ShowDialog();
                this.waitForLongResponse();
                this.DatabaseProgressSS.Text = " Database re-formatted";
            }
        }

        /// <summary>
        /// Sends the init-metadata command directly, without turning debug off or asking for
        /// confirmation, unlike DeleteServiceDatabase.
        /// </summary>
        private void InitialiseServiceMetaData_Click_1(object sender, EventArgs e)
        {
            this.VCP.sendCommand(this.VCP.COMMAND_INIT_SDB_META_DATA, null, 0);
        }

        /// <summary>
        /// Only sends the request; nothing in this method reads a reply.
        /// </summary>
        private void GetServiceMetaData_Click_1(object sender, EventArgs e)
        {
            this.VCP.sendCommand(this.VCP.COMMAND_GET_SDB_META_DATA, null, 0);
        }
    }
}
