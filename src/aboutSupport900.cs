using System;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Shows the licence details and lets the user paste a new licence. The pasting, checking and
    /// activation are done by Splash; this dialog only passes its result on. After an activation
    /// the caller reads new_licence_activated and new_encoded_licence and reactivates with them.
    /// </summary>
    public partial class aboutSupport900 : Form
    {
        private int _options;
        private string _encodedLicence;
        private string _licenceActivatedEpoch;

        public bool new_licence_activated = false;
        public string new_encoded_licence = "";

        public aboutSupport900(int options, string activatedOn, string nameAndOrganisation, string expiresOn, string timeLeft, string encodedLicence, string licenceActivatedEpoch)
        {
            _options = options;
            _encodedLicence = encodedLicence;
            _licenceActivatedEpoch = licenceActivatedEpoch;
            InitializeComponent();

            ActivatedOnLB.Text = activatedOn;
            NameAndOrganisationLB.Text = nameAndOrganisation;
            ExpiresOnLB.Text = expiresOn;
            TimeLeftLB.Text = timeLeft;
        }

        /// <summary>
        /// The option bits to use from now on. This dialog does not change them; after a new
        /// licence the caller takes them from the licence instead.
        /// </summary>
        public int aboutOptions()
        {
            return _options;
        }

        private void NewLicence_Click(object sender, EventArgs e)
        {
            Splash splash = new Splash("Support-900 New Licence", "To replace the current licence, please copy the new licence to the clipboard and then click on the \"Paste Licence\" button.", true);
            splash.ShowDialog(this);

            if (splash.newLicenceAdded)
            {
                new_licence_activated = true;
                new_encoded_licence = splash.encodedLicence;
                splash.Dispose();
                // The details shown here belong to the old licence, so the dialog closes. Splash
                // has already shown the new ones.
                DialogResult = DialogResult.OK;
                return;
            }

            // Checking a pasted licence overwrites the Licence fields even when it is refused or
            // not started, so the current licence is read back in.
            if (splash.encodedLicence != null)
            {
                Licence.ExtractLicence(_encodedLicence, true, _licenceActivatedEpoch);
            }
            splash.Dispose();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
