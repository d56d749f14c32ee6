/*
 * Holds the form's Dispose override and small event handlers that forward menu clicks to other
 * Parent methods or rewrite a typed character.
 */
using System;
using System.Windows.Forms;

namespace Support_900
{
    public partial class Parent : System.Windows.Forms.Form
    {
      
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CustomOptions_Click(object sender, EventArgs e)
        {
            CustomOptionsWrapper();
        }

        private void reformatDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ReFormatInstrumentDatabase();
        }

        /// <summary>
        /// Comma and period both come out as '.', so either key enters a period.
        /// </summary>
        private void ConvertToPeriod(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = '.';
            }
        }
    }
}
