using System;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Chooses the web-database server. selectedServer is 0 for none, 1 for the first server and
    /// 2 for the second. The caller reads the radio buttons and address boxes directly after OK.
    /// </summary>
    public partial class AdvancedServerSettings : Form
    {
        public AdvancedServerSettings(int selectedServer, string server1Address, string server2Address)
        {
            InitializeComponent();

            txtServer1Address.Text = server1Address;
            txtServer2Address.Text = server2Address;

            // Any other value leaves every radio button clear, so the caller keeps it.
            switch (selectedServer)
            {
                case 0:
                    radNone.Checked = true;
                    break;
                case 1:
                    radServer1.Checked = true;
                    break;
                case 2:
                    radServer2.Checked = true;
                    break;
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
