using System;
using System.Globalization;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Edits the custom block. The values are handed back unchanged unless edited, and only Ok
    /// replaces them. Ok insists on what Custom_Block_Parser needs: a locking date of exactly
    /// "dd/MM/yyyy HH:mm:ss", numbers up to 65535 and a test number that is not empty.
    /// </summary>
    public partial class Custom : Form
    {
        private const string LOCKING_DATE_FORMAT = "dd/MM/yyyy HH:mm:ss";

        // The block is re-read with ToUInt16, so larger numbers cannot come back.
        private const UInt32 MAXIMUM_NUMBER = 65535;

        private bool _sendCustomBlockWithConfig;
        private UInt32 _numberOfCopies;
        private string _lockingDate;
        private UInt32 _fixedDatabaseSize;
        private UInt32 _displayHoldTime;
        private string _testNumber;
        private UInt32 _customBitFlags;

        public Custom(bool sendCustomBlockWithConfig, UInt32 numberOfCopies, string lockingDate, UInt32 fixedDatabaseSize, UInt32 displayHoldTime, string testNumber, UInt32 customBitFlags)
        {
            _sendCustomBlockWithConfig = sendCustomBlockWithConfig;
            _numberOfCopies = numberOfCopies;
            _lockingDate = lockingDate;
            _fixedDatabaseSize = fixedDatabaseSize;
            _displayHoldTime = displayHoldTime;
            _testNumber = testNumber;
            _customBitFlags = customBitFlags;
            InitializeComponent();
        }

        public bool SendCustomBlockWithConfig
        {
            get { return _sendCustomBlockWithConfig; }
        }

        public UInt32 NumberOfCopies
        {
            get { return _numberOfCopies; }
        }

        public string LockingDate
        {
            get { return _lockingDate; }
        }

        public UInt32 FixedDatabaseSize
        {
            get { return _fixedDatabaseSize; }
        }

        public UInt32 DisplayHoldTime
        {
            get { return _displayHoldTime; }
        }

        public string TestNumber
        {
            get { return _testNumber; }
        }

        public UInt32 CustomBitFlags
        {
            get { return _customBitFlags; }
        }

        private void Custom_Shown(object sender, EventArgs e)
        {
            SendCustomBlockWithConfigCB.Checked = _sendCustomBlockWithConfig;
            NumberOfCopiesNUD.Value = Math.Min(_numberOfCopies, MAXIMUM_NUMBER);
            FixedDatabaseSizeNUD.Value = Math.Min(_fixedDatabaseSize, MAXIMUM_NUMBER);
            DisplayHoldTimeNUD.Value = Math.Min(_displayHoldTime, MAXIMUM_NUMBER);
            CustomBitFlagsNUD.Value = Math.Min(_customBitFlags, MAXIMUM_NUMBER);
            TestNumberTB.Text = _testNumber;

            // A date without leading zeros is shown padded. One that is not a date at all (for
            // example all zeros) is shown as it is, and no date gives the current time.
            DateTime date;
            if (DateTime.TryParseExact(_lockingDate, "d/M/yyyy H:m:s", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                LockingDateMTB.Text = date.ToString(LOCKING_DATE_FORMAT, CultureInfo.InvariantCulture);
            }
            else if (string.IsNullOrEmpty(_lockingDate))
            {
                LockingDateMTB.Text = DateTime.Now.ToString(LOCKING_DATE_FORMAT, CultureInfo.InvariantCulture);
            }
            else
            {
                LockingDateMTB.Text = _lockingDate;
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string lockingDate = LockingDateMTB.Text;
            DateTime date;

            // An untouched value that is not a real date (for example all zeros) is let through.
            if (!LockingDateMTB.MaskCompleted ||
                ((lockingDate != _lockingDate) && !DateTime.TryParseExact(lockingDate, LOCKING_DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)))
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("The locking date must be a date and time written as dd/MM/yyyy HH:mm:ss.", "Custom Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LockingDateMTB.Focus();
                return;
            }

            string testNumber = TestNumberTB.Text.Trim();
            if (testNumber.Length == 0 || !isBlockText(testNumber))
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Please enter a test number (letters, digits and punctuation other than ',' and '|').", "Custom Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TestNumberTB.Focus();
                return;
            }

            _sendCustomBlockWithConfig = SendCustomBlockWithConfigCB.Checked;
            _numberOfCopies = (UInt32)NumberOfCopiesNUD.Value;
            _lockingDate = lockingDate;
            _fixedDatabaseSize = (UInt32)FixedDatabaseSizeNUD.Value;
            _displayHoldTime = (UInt32)DisplayHoldTimeNUD.Value;
            _testNumber = testNumber;
            _customBitFlags = (UInt32)CustomBitFlagsNUD.Value;
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The block is ASCII with ',' between fields, so only printable ASCII other than ',' and
        /// '|' can be sent.
        /// </summary>
        private bool isBlockText(string text)
        {
            foreach (char c in text)
            {
                if (c < ' ' || c > '~' || c == ',' || c == '|')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blocks the field separator ',' and the '|' key and lets every other key through.
        /// </summary>
        private void PurgeSeparators(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',' || e.KeyChar == '|')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
