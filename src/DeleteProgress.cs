using System;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// "Please wait" cover shown modally while the instrument reformats its database. Parent sets
    /// PacketReceived when the INIT_SDB_META_DATA reply arrives; a timer sees it and closes the
    /// dialog with OK. Cancel closes it without waiting. One instance is reused, so the flag is
    /// cleared each time the dialog opens and again when it closes.
    /// </summary>
    public partial class DeleteProgress : Form
    {
        public bool PacketReceived;

        public DeleteProgress()
        {
            InitializeComponent();
        }

        private void DeleteProgress_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Replies are only handled while a message loop runs, so the reply to the command
                // sent just before ShowDialog cannot have been handled yet. A flag set now is left
                // over from an earlier delete.
                PacketReceived = false;
                PollTimer.Enabled = true;
            }
        }

        private void PollTimer_Tick(object sender, EventArgs e)
        {
            if (PacketReceived)
            {
                PollTimer.Enabled = false;
                DialogResult = DialogResult.OK;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void DeleteProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            PollTimer.Enabled = false;
            PacketReceived = false;
        }
    }
}
