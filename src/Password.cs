using System;
using System.Windows.Forms;

namespace Support_900.Password
{
    /// <summary>
    /// Asks for the settings password. Ok closes with OK only when the typed text matches the
    /// expected password. A wrong entry closes with Abort, which the caller reports as an incorrect
    /// password; an empty entry leaves the dialog open. password_entered holds what was typed.
    /// </summary>
    public partial class Password : Form
    {
        private string _expectedPassword;

        public string password_entered = "";

        public Password(string expectedPassword)
        {
            _expectedPassword = (expectedPassword == null) ? "" : expectedPassword;
            InitializeComponent();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            password_entered = PasswordTB.Text;

            if (password_entered == _expectedPassword)
            {
                DialogResult = DialogResult.OK;
            }
            else if (password_entered != "")
            {
                DialogResult = DialogResult.Abort;
            }
            else
            {
                PasswordTB.Focus();
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
