/*
 * A modal dialog for turning a settings password on or off and typing a new one twice. Each text
 * box doubles as its own prompt: when empty it holds unmasked placeholder text, and its Enter and
 * Leave handlers swap that placeholder out and back while switching the mask character. Every
 * handler calls update_instructions, so the label at the bottom tracks the current state.
 * btnSubmit_Click checks both boxes before closing with OK, and the caller then reads the outcome
 * through passwordEnabled and password.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Support_900
{
    public partial class frmPasswordSettings : Form
    {
        /// <summary>
        /// Selects which prompt update_instructions writes to the label; each value maps to one
        /// text.
        /// </summary>
        private enum instruction
        {
            INSTRUCTION_ENABLE_PASSWORD,
            INSTRUCTION_DISABLE_PASSWORD,
            INSTRUCTION_ENTER_PASSWORD,
            INSTRUCTION_CONFIRM_PASSWORD,
            INSTRUCTION_MISMATCHED_PASSWORD,
            INSTRUCTION_SUBMIT_PASSWORD
        }
        /// <summary>
        /// The enter box shows this placeholder while it is empty, and password_valid treats it as
        /// no password, so a password equal to this text is refused.
        /// </summary>
        private const string PASSWORD_ENTER_MESSAGE = "Enter Password";
        private const string PASSWORD_CONFIRM_MESSAGE = "Confirm Password";

        /// <summary>
        /// When the password is enabled, both boxes get the current password, masked, so submitting
        /// without changes passes the match check. Setting Checked to true fires CheckedChanged,
        /// but setting false on an unchecked box fires nothing, so the final enablePassword call is
        /// what greys the boxes in that case.
        /// </summary>
        public frmPasswordSettings(bool passEnabled, string currentPassword)
        {
            InitializeComponent();

            chkEnableSettingsPassword.Checked = passEnabled;
            if (passEnabled)
            {
                txtEnterPassword.Text = currentPassword;
                txtEnterPassword.PasswordChar = '*';
                txtConfirmPassword.Text = currentPassword;
                txtConfirmPassword.PasswordChar = '*';
                update_instructions(instruction.INSTRUCTION_DISABLE_PASSWORD);
            }
            else
            {
                txtEnterPassword.Text = PASSWORD_ENTER_MESSAGE;
                txtEnterPassword.PasswordChar = (char)0;
                txtConfirmPassword.Text = PASSWORD_CONFIRM_MESSAGE;
                txtConfirmPassword.PasswordChar = (char)0;
                update_instructions(instruction.INSTRUCTION_ENABLE_PASSWORD);
            }
            enablePassword(chkEnableSettingsPassword.Checked);
        }

        /// <summary>
        /// Reflects the checkbox only, not whether anything was typed.
        /// </summary>
        public bool passwordEnabled()
        {
            return chkEnableSettingsPassword.Checked;
        }

        /// <summary>
        /// Returns the enter box text as is; when the checkbox is off it may be the placeholder, so
        /// it means a password only when passwordEnabled is true.
        /// </summary>
        public string password()
        {
            return txtEnterPassword.Text;
        }

        /// <summary>
        /// Each call first resets the colour to black, so the red of a mismatch lasts only until
        /// the next prompt. The multi-line texts use "\n" plus leading spaces to indent the second
        /// line in the auto-sized label.
        /// </summary>
        private void update_instructions(instruction i)
        {
            labInstructions.ForeColor = Color.Black;
            switch (i)
            {
                case instruction.INSTRUCTION_ENABLE_PASSWORD:
                    labInstructions.Text = "Click on \"Enable Settings Password\"\n     Checkbox to enable password";
                    break;
                case instruction.INSTRUCTION_DISABLE_PASSWORD:
                    labInstructions.Text = "Click on \"Enable Settings Password\"\n     Checkbox to disable password";
                    break;
                case instruction.INSTRUCTION_ENTER_PASSWORD:
                    labInstructions.Text = "Enter New Password";
                    break;
                case instruction.INSTRUCTION_CONFIRM_PASSWORD:
                    labInstructions.Text = PASSWORD_CONFIRM_MESSAGE;
                    break;
                case instruction.INSTRUCTION_MISMATCHED_PASSWORD:
                    labInstructions.Text = "Passwords do not match!";
                    labInstructions.ForeColor = Color.Red;
                    break;
                case instruction.INSTRUCTION_SUBMIT_PASSWORD:
                    labInstructions.Text = "Click on \"Submit\" Button\n  to set new password";
                    break;
            }
        }

        private void frmPasswordSettings_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With the checkbox off, the dialog closes with OK at once and the boxes are not checked.
        /// With it on, an empty or placeholder box returns silently and leaves the form open, and
        /// differing texts show the red mismatch prompt. Example: "abc" and "abd" stays open, while
        /// "abc" twice closes with OK.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (chkEnableSettingsPassword.Checked)
            {
                if (!password_valid(txtEnterPassword.Text) ||
                    !password_valid(txtConfirmPassword.Text))
                { return; }
                if (txtEnterPassword.Text != txtConfirmPassword.Text)
                {
                    update_instructions(instruction.INSTRUCTION_MISMATCHED_PASSWORD);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Greys out both labels and boxes together; the checkbox and the Submit button stay
        /// usable.
        /// </summary>
        private void enablePassword(bool enable)
        {
            labEnterPassword.Enabled = enable;
            txtEnterPassword.Enabled = enable;
            labConfirmPassword.Enabled = enable;
            txtConfirmPassword.Enabled = enable;
        }

        /// <summary>
        /// The prompt says what clicking again would do: when checked it shows the disable hint,
        /// and when unchecked the enable hint.
        /// </summary>
        private void chkEnableSettingsPassword_CheckedChanged(object sender, EventArgs e)
        {
            enablePassword(chkEnableSettingsPassword.Checked);
            if (chkEnableSettingsPassword.Checked)
            {
                update_instructions(instruction.INSTRUCTION_DISABLE_PASSWORD);
            }
            else
            {
                update_instructions(instruction.INSTRUCTION_ENABLE_PASSWORD);
            }
        }

        /// <summary>
        /// Clears only the placeholder, so a typed password survives re-entering the box, and
        /// masking starts from the first key.
        /// </summary>
        private void txtEnterPassword_Enter(object sender, EventArgs e)
        {
            if (txtEnterPassword.Text == PASSWORD_ENTER_MESSAGE)
            {
                txtEnterPassword.Text = "";
            }
            txtEnterPassword.PasswordChar = '*';
            update_instructions(instruction.INSTRUCTION_ENTER_PASSWORD);
        }

        /// <summary>
        /// Rejects the empty string and both placeholders; any other text, spaces included, counts
        /// as a password.
        /// </summary>
        private bool password_valid(string pw)
        {
            if (pw == PASSWORD_ENTER_MESSAGE || pw == PASSWORD_CONFIRM_MESSAGE || pw == "")
            {
                return (false);
            }
            return true;
        }

        /// <summary>
        /// An empty box first gets its placeholder back. The prompt is then picked in priority
        /// order: both boxes match and hold real text gives submit, an empty enter box gives enter,
        /// an empty confirm box gives confirm, and anything else gives mismatch. Example: enter
        /// "abc" with confirm still at its placeholder gives the confirm prompt. The last block
        /// also resets a box that holds the other box's placeholder text.
        /// </summary>
        private void txtEnterPassword_Leave(object sender, EventArgs e)
        {
            if (txtEnterPassword.Text == "")
            {
                txtEnterPassword.Text = PASSWORD_ENTER_MESSAGE;
                txtEnterPassword.PasswordChar = (char)0;
            }
            else
            {
                txtEnterPassword.PasswordChar = '*';
            }

            if (txtEnterPassword.Text == txtConfirmPassword.Text &&
                txtEnterPassword.Text != PASSWORD_ENTER_MESSAGE &&
                txtConfirmPassword.Text != PASSWORD_CONFIRM_MESSAGE)
            {
                update_instructions(instruction.INSTRUCTION_SUBMIT_PASSWORD);
            }
            else
            {
                if (txtEnterPassword.Text == PASSWORD_ENTER_MESSAGE)
                {
                    update_instructions(instruction.INSTRUCTION_ENTER_PASSWORD);
                }
                else
                {
                    if (txtConfirmPassword.Text == PASSWORD_CONFIRM_MESSAGE)
                    {
                        update_instructions(instruction.INSTRUCTION_CONFIRM_PASSWORD);
                    }
                    else
                    {
                        update_instructions(instruction.INSTRUCTION_MISMATCHED_PASSWORD);
                    }
                }
            }

            if (!password_valid(txtEnterPassword.Text))
            {
                txtEnterPassword.Text = PASSWORD_ENTER_MESSAGE;
                txtEnterPassword.PasswordChar = (char)0;
            }
            else
            {
                txtEnterPassword.PasswordChar = '*';
            }

        }

        /// <summary>
        /// Like the enter box, only the placeholder is cleared, and masking starts on entry.
        /// </summary>
        private void txtConfirmPassword_Enter(object sender, EventArgs e)
        {
            if (txtConfirmPassword.Text == PASSWORD_CONFIRM_MESSAGE)
            {
                txtConfirmPassword.Text = "";
            }
            txtConfirmPassword.PasswordChar = '*';
            update_instructions(instruction.INSTRUCTION_CONFIRM_PASSWORD);
        }

        /// <summary>
        /// Mirrors txtEnterPassword_Leave with the same prompt order, so the label is right
        /// whichever box loses focus last. An emptied box gets its placeholder here but stays
        /// masked until the final block clears the mask.
        /// </summary>
        private void txtConfirmPassword_Leave(object sender, EventArgs e)
        {
            if (txtConfirmPassword.Text == "")
            {
                txtConfirmPassword.Text = PASSWORD_CONFIRM_MESSAGE;
            }
            else
            {
                txtConfirmPassword.PasswordChar = '*';
            }

            if (txtEnterPassword.Text == txtConfirmPassword.Text &&
                txtEnterPassword.Text != PASSWORD_ENTER_MESSAGE &&
                txtConfirmPassword.Text != PASSWORD_CONFIRM_MESSAGE)
            {
                update_instructions(instruction.INSTRUCTION_SUBMIT_PASSWORD);
            }
            else
            {
                if (txtEnterPassword.Text == PASSWORD_ENTER_MESSAGE)
                {
                    update_instructions(instruction.INSTRUCTION_ENTER_PASSWORD);
                }
                else
                {
                    if (txtConfirmPassword.Text == PASSWORD_CONFIRM_MESSAGE)
                    {
                        update_instructions(instruction.INSTRUCTION_CONFIRM_PASSWORD);
                    }
                    else
                    {
                        update_instructions(instruction.INSTRUCTION_MISMATCHED_PASSWORD);
                    }
                }
            }

            // An invalid entry resets to the unmasked placeholder; a valid one masks the confirm
            // box.
            if (!password_valid(txtConfirmPassword.Text))
            {
                txtConfirmPassword.Text = PASSWORD_CONFIRM_MESSAGE;
                txtConfirmPassword.PasswordChar = (char)0;
            }
            else
            {
                txtConfirmPassword.PasswordChar = '*';
            }

        }

        /// <summary>
        /// Enter moves focus to the confirm box, which runs the Leave handler and updates the
        /// prompt.
        /// </summary>
        private void txtEnterPassword_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtConfirmPassword.Focus();
            }
        }

        /// <summary>
        /// Enter here sends focus back to the enter box, so Enter cycles between the two boxes, and
        /// each switch runs a Leave handler.
        /// </summary>
        private void txtConfirmPassword_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtEnterPassword.Focus();
            }
        }

    }
}
