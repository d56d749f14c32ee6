/*
 * Modal dialog that shows a contrast value in a read-only up-down control and hands the chosen
 * value back through the contrast property. The constructor stores the incoming text, the Shown
 * handler loads it into the control, Ok copies the control's text back and closes with OK, and
 * Cancel closes leaving the original text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Support_900
{
    public partial class SetLCDContrast : Form
    {
        /// <summary>
        /// Holds the caller's value until Ok replaces it with the control's text.
        /// </summary>
        private string _contrast;

        // For hiding caret.
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        // Called when the Textbox gets the focus.
        private void Contrast_GotFocus(object sender, EventArgs e)
        {
            // Hide the caret when the control gets the focus.
            try { HideCaret(Contrast.Controls[1].Handle); } catch (EntryPointNotFoundException) { } catch (DllNotFoundException) { }
        }

        public SetLCDContrast(string contrast)
        {
            _contrast = contrast;

            InitializeComponent();
        }

        public string contrast
        {
            get { return _contrast; }
        }

        /// <summary>
        /// Convert.ToDecimal throws on non-numeric text, and a value outside the control's range, 0
        /// to 100 by default, throws as well.
        /// </summary>
        private void SetLCDContrast_Shown(object sender, EventArgs e)
        {
            // Value, not Text: Mono shows a Text set in code but keeps Value, which the arrows step, at 0.
            Contrast.Value = Convert.ToDecimal(_contrast);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            _contrast = Contrast.Text;
            DialogResult = DialogResult.OK;
        }

        private void PurgePipe(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '|'))
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// PurgePipe's result is always replaced below, so only control keys and digits get
        /// through.
        /// </summary>
        private void IsDigit(object sender, KeyPressEventArgs e)
        {
            PurgePipe(sender, e);
            if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
