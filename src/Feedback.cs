using System;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Result dialog shown after an instrument operation. The caller clears the flags with
    /// clearFeedBack, sets one flag for each step the instrument confirmed, then calls ShowDialog.
    /// "Uploaded" means read from the instrument; "Set" and "Downloading" mean written to it.
    /// One instance is reused, so the list is rebuilt every time the form becomes visible.
    /// </summary>
    public partial class Feedback : Form
    {
        // Read from the instrument.
        public bool UploadedConfigBlockA;
        public bool UploadedConfigBlockB;
        public bool BandsUploadedOk;
        public bool UploadedTimeZoneData;
        public bool CustomeBlockUploadedOk;
        public bool UploadingConfigOK;

        // Written to the instrument.
        public bool Config_Block_A_Set;
        public bool BandsSet;
        public bool Config_Block_B_Set;
        public bool TimeZoneDataSet;
        public bool CustomeBlockSet;
        public bool TimeDateSet;
        public bool DownloadingConfig;
        public bool DownloadingConfigOK;
        public bool ContrastSet;
        public bool SerialNumberSet;
        public bool CellNumberSet;
        public bool DepartmentNameSet;

        public Feedback()
        {
            InitializeComponent();
        }

        public void clearFeedBack()
        {
            UploadedConfigBlockA = false;
            UploadedConfigBlockB = false;
            BandsUploadedOk = false;
            UploadedTimeZoneData = false;
            CustomeBlockUploadedOk = false;
            UploadingConfigOK = false;
            Config_Block_A_Set = false;
            BandsSet = false;
            Config_Block_B_Set = false;
            TimeZoneDataSet = false;
            CustomeBlockSet = false;
            TimeDateSet = false;
            DownloadingConfig = false;
            DownloadingConfigOK = false;
            ContrastSet = false;
            SerialNumberSet = false;
            CellNumberSet = false;
            DepartmentNameSet = false;
        }

        /// <summary>
        /// Lists the steps whose flag is set, in the order the operations run them.
        /// </summary>
        private void showFeedBack()
        {
            StepsLB.BeginUpdate();
            StepsLB.Items.Clear();

            addStep(UploadedConfigBlockA, "Configuration block A read");
            addStep(UploadedConfigBlockB, "Configuration block B read");
            addStep(BandsUploadedOk, "Bands read");
            addStep(UploadedTimeZoneData, "Time zone data read");
            addStep(CustomeBlockUploadedOk, "Custom block read");
            addStep(UploadingConfigOK, "Configuration read");

            addStep(Config_Block_A_Set, "Configuration block A written");
            addStep(BandsSet, "Bands written");
            addStep(Config_Block_B_Set, "Configuration block B written");
            addStep(TimeZoneDataSet, "Time zone data written");
            addStep(CustomeBlockSet, "Custom block written");
            addStep(DownloadingConfig, "Configuration sent");
            addStep(DownloadingConfigOK, "Configuration written");
            addStep(TimeDateSet, "Time and date set");
            addStep(SerialNumberSet, "Serial number set");
            addStep(CellNumberSet, "Fuel cell number set");
            addStep(DepartmentNameSet, "Department name set");
            addStep(ContrastSet, "LCD contrast set");

            if (StepsLB.Items.Count == 0)
            {
                StepsLB.Items.Add("No step was confirmed by the instrument");
            }
            StepsLB.EndUpdate();
        }

        private void addStep(bool done, string step)
        {
            if (done)
            {
                StepsLB.Items.Add(step + " - OK");
            }
        }

        private void Feedback_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                showFeedBack();
                Ok.Focus();
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
