using System;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Edits the fuel-cell prefix and number, as SerialNumberEntry does the serial number.
    /// </summary>
    public partial class CellNumberEntry : Form
    {
        /// <summary>
        /// Hold the caller's values until Ok replaces them with the box texts. After Cancel they
        /// still return the originals.
        /// </summary>
        private string _cellPrefix;
        private string _cellNumber;

        public CellNumberEntry(string cellPrefix, string cellNumber)
        {
            _cellPrefix = cellPrefix;
            _cellNumber = cellNumber;
            InitializeComponent();
        }

        public string CellPrefix
        {
            get { return _cellPrefix; }
        }

        public string CellNumber
        {
            get { return _cellNumber; }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // '|' separates the info-block fields. PurgePipe stops it being typed, and this
            // removes any that came in by pasting.
            _cellPrefix = CellPrefixTB.Text.Replace("|", "");
            _cellNumber = CellNumberTB.Text.Replace("|", "");
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void CellNumberEntry_Shown(object sender, EventArgs e)
        {
            CellPrefixTB.Text = _cellPrefix;
            CellNumberTB.Text = _cellNumber;
        }

        /// <summary>
        /// Blocks the '|' key and lets every other key through.
        /// </summary>
        private void PurgePipe(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '|')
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
