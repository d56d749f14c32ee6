/*
 * Runs the main form's start-up and its request/reply exchange with the instrument over the serial
 * link held in VCP. The constructor prepares controls, defaults and the time-zone list, then
 * starts the connection-monitor and incoming-data workers. Every instrument request clears
 * PacketReceived, sends a command through VCP, and then polls in a loop that pumps Windows
 * messages. The loop ends when processIncomingData handles the matching reply or when the
 * commsTimeOut timer fires. Information-page changes follow a fixed order: getInfoBlock refreshes
 * infoPageParser, a dialog or flag operation edits its fields, and setInfoBlock sends the page
 * back. The CONFIG_ERROR reply is reported to the writer through
 * instrumentReportsConfigurationError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using System.Globalization;
using System.Security.Principal;
using System.Deployment;
using System.Deployment.Application;
using System.IO;
using System.Reflection;
using Microsoft.Win32;


namespace Support_900
{
    public partial class Parent : Form
    {
#region Constants

        /// <summary>
        /// quickly turn on and off the use of XML for config files
        /// </summary>
        public readonly bool USE_XML_CONFIG_FILES = true;

        #endregion Constants
        #region GlobalVariables
        

        
        

        int _showDBMode = 0;
        int colindex = -1;
        int rowindex = -1;


#endregion GlobalVariables
        #region GlobalDataclasses

        List<string> dbRecords = new List<string>();

        private PrintDocument printDoc = new PrintDocument();

        /// <summary>
        /// Set only by commsTimeOut_Tick in this code. Cancel on the time-out box raises
        /// fCancelOperation and OK raises fInterruptOperation.
        /// </summary>
        public bool fCancelOperation = false;
        public bool fInterruptOperation = false;
        #endregion GlobalDataclasses
        #region _constructors
        TabPage fixErrTab = null;
        private double bandIncr = 0.0;
        bool debounceKeys = false;
        bool keydone=false;
        bool badDataPresent = false;
        int curPosn = 0;
        int ftp_display_clear_timer = 0;
        bool databaseDownloaded = false;
        int animationTick = 0;
        int downloading_animation_timer = 0;
        bool ftpWorking = false;
        bool infoToggle = true;
        readonly string connectedString = "900 Connected";
        readonly string disconnectedString = "900 Disconnected";

        int globalTestCount = 0;
        /// <summary>
        /// Every command here goes out through VCP.sendCommand, and processIncomingData reads each
        /// reply from VCP.commandBuffer.
        /// </summary>
        comPort VCP = new comPort();
        /// <summary>
        /// Raised by commsTimeOut_Tick and cleared each time a wait is armed. The wait loops treat
        /// it as failure even when a packet has also arrived.
        /// </summary>
        bool CommsTimeOutFlag = false;
        bool exitThread = false;
        bool background_incoming_data_running = false;
        bool background_monitor_connection_running = false;
        bool background_ftp_running = false;
        bool configurationFileOppenedbyUser = false;
        /// <summary>
        /// When true, setInstrumentSerialNumber offers AutoIncrementSerialNUmber in place of the
        /// serial read from the instrument. It then moves the counter past the accepted value.
        /// </summary>
        bool useAutoIncrementSerialNumber = false;
        int AutoIncrementSerialNUmber = 1;
        string CurrentConfigFileWithOutPath = "none";

        public CircularBuffer RAW = new CircularBuffer();
        Config_Block_A CFGParserA = new Config_Block_A();
        ReducedDatabaseRecord RDBParser = new ReducedDatabaseRecord();

        BandParser CFGBandFormatter = new BandParser();

        /// <summary>
        /// A C# field initializer may refer only to static members, so SDBMetaParser is static and
        /// shared by every Parent. processIncomingData feeds meta-data replies into it.
        /// </summary>
        ServiceDatabaseContentParser SDBDatabase = new ServiceDatabaseContentParser(SDBMetaParser);

        /// <summary>
        /// Holds the information page from the last successful getInfoBlock. Each setter edits
        /// these fields and setInfoBlock sends them, so a stale page would write back old values
        /// for every field the setter did not touch.
        /// </summary>
        InfoPageParser infoPageParser = new InfoPageParser();
        /// <summary>
        /// Filled by processIncomingData when a version reply arrives; getDeviceID only prints it.
        /// </summary>
        InstrumentIDParser connectedDevice = new InstrumentIDParser();
        #endregion _constructors


        #region AdvancedConfigSetUp
       
        Boolean configChanged = false;

        /// <summary>
        /// cover page for the database download and delete
        /// </summary>
        DeleteProgress DeleteProgressDialog = new DeleteProgress();

        string[,] UTC_offSetStr = new string[300, 2];
        Config_Block_B CFGParserB = new Config_Block_B();


        Feedback progress = new Feedback();
#endregion

        #region Internal Variables
        /// <summary>
        /// The constructor fills zones and TimeZoneCB in one loop, so zones[i] is the zone shown at
        /// TimeZoneCB item i. Slots past the number of system zones stay null.
        /// </summary>
        TimeZoneInfo[] zones = new TimeZoneInfo[600];
        /// <summary>
        /// Field initializers run before the constructor body and may pass only static members, so
        /// applicationSetup is static here. It is handed to the settings form by reference.
        /// </summary>
        public frmProjectSettings projectSettings = new frmProjectSettings(ref applicationSetup);

        /// <summary>
        /// The I-900's service database content received event
        /// </summary>
        bool receivedSDBMetaData = false;
        /// <summary>
        /// receivedCommonData and receivedSDBMetaData are raised by processIncomingData for the
        /// common-data and meta-data replies. Those replies do not set PacketReceived.
        /// </summary>
        bool receivedCommonData = false;
        /// <summary>
        /// The handshake between senders and processIncomingData. A sender clears it just before
        /// sending, the matching reply branch sets it, and waitForResponse or waitForLongResponse
        /// polls it.
        /// </summary>
        bool PacketReceived = false;
        bool resizing = false;
        bool factorySetUpResizing = false;
#endregion Internal Variables

        #region CustomThemeColors
        /// <summary>
        /// setInfoBlock clears this flag before sending, and the CONFIG_ERROR reply raises it.
        /// After the wait it tells whether the instrument refused that particular write.
        /// </summary>
        bool instrumentReportsConfigurationError = false;
        TimeZoneConfigParser timeZoneConfig = new TimeZoneConfigParser();
        ClockParser clockRead = new ClockParser();
        int PreviousTimeZoneIndex = -1;
        WetCurveParser wetCurveParser = new WetCurveParser();
        DryCurveParser dryCurveParser = new DryCurveParser();
        Custom_Block_Parser CFGCustom = new Custom_Block_Parser();
#endregion CustomThemeColors

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the form up in a fixed order. Controls are built first, then the port is hooked up,
        /// then defaults and time zones are applied. Folders and the log backup come next, and the
        /// two background workers start only after all of that. The culture change at the end
        /// affects only this UI thread; the workers' threads keep their own culture.
        /// </summary>
        public Parent()
        {
            // InitializeComponent creates every control used below, so it must run before any of
            // them is touched.
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
            // VCP reports transfer progress through Progress, which marshals the call onto the UI
            // thread.
            VCP.Opener = this;
            VCP.Progress += new comPort.dlgProgress(Progress);
            toolStripProgressBar1.Visible = false;
            // Instrument read, write and clock actions start disabled, while saving a
            // configuration stays available. The factory-mode status icon is only enabled after a
            // successful setFactoryMode_ON.
            writeConfiguration.Enabled = false;
            readConfiguration.Enabled = false;
            SaveConfigurationTS.Enabled = true;
            SendPCTimeAndDate.Enabled = false;
            Get900Clock.Enabled = false;
            SetTimeZoneAndClock.Enabled = false;
            UpdateLocalBt.Enabled = false;
            factoryModetoolStripStatusIcon.Enabled = false;

            // Every system zone is added to the combo box and mirrored into zones at the same
            // index. The local zone is matched by StandardName, and the last match wins if several
            // zones share that name. Index 0 is used when none matches, e.g. a match at position
            // 37 makes TimeZoneCB start on item 37.
            int zoneIndex = 0;
            TimeZone localZone = TimeZone.CurrentTimeZone;
            int selectedZoneIndex = 0;
            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
            {
                TimeZoneCB.Items.Add(zone);
                zones[zoneIndex] = zone;
                if (localZone.StandardName == zone.StandardName)
                {
                    selectedZoneIndex = zoneIndex;
                }
                zoneIndex++;
            }
            TimeZoneCB.SelectedIndex = selectedZoneIndex;
            // timeZoneConfig starts out holding the PC's standard-time name, before anything is
            // read from the instrument.
            timeZoneConfig.TzDstStandardIdentifier = TimeZone.CurrentTimeZone.StandardName;

            // Shows day, month and four-digit year, then a 24-hour time with seconds.
            UserSelectedTimeAndDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            // All configuration tabs are removed here. RebuildTabs later chooses which ones
            // return, and ShowTabPage inserts single pages at a given position.
            ConfigurationTabControl.TabPages.Clear();
            calibrationUnitsCB.SelectedIndex = 2;
            calibrationRatioCB.Text = "2300";
            calibrationSTD.Text = "350";
            UnitsCB.SelectedIndex = 2;
            SetUnitDefaults();
            passive_N_TB.Text = "4";
            geoFenceLat_TB.Text = "90";
            geoFenceLong_TB.Text = "180";
            RatioCB.Text = "2300";
            SetOtherNonUnitDefaults();

            rowStyles = SimpleSetUpTLP.RowStyles;
            columnStyles = SimpleSetUpTLP.ColumnStyles;
            FactorySetUpRowStyles = FactorySetUpTLP.RowStyles;
            FactorySetUpColStyles = FactorySetUpTLP.ColumnStyles;

            // Program_Data.Create_Directories runs before Logger.Backup, and both run before
            // either worker starts.
            Program_Data.Create_Directories();
            Logger.Backup();

            // Each running flag is set before its worker starts, so the flag is already true when
            // the worker begins.
            background_monitor_connection_running = true;
            monitorConnectionBW.RunWorkerAsync();
            background_incoming_data_running = true;
            lookForIncomingDataBW.RunWorkerAsync();

            // Setting CurrentCulture and CurrentUICulture changes only the calling UI thread.
            // Formatting done there, such as getCountryTimeFormat, follows en-US rules whatever
            // the PC's regional settings are.
            CultureInfo culture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Replaces CFGParserA with a new Config_Block_A deserialized from the XML file, opened
        /// read-only with read sharing. A missing file only shows a centred warning and leaves
        /// CFGParserA unchanged. A file XmlSerializer cannot read throws to the caller.
        /// </summary>
        private void LoadConfigDataXML(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                XmlSerializer reader = new
                XmlSerializer(typeof(Config_Block_A));

                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    CFGParserA = (Config_Block_A)reader.Deserialize(file);
                }

               

            }
            else
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("The file does not exist.\n", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs the licence script against applicationSetup and stores the given encoded licence.
        /// It then records the activation epoch and options reported by Licence. Tabs and form size
        /// change only when Licence reports the licence as valid, and the method returns true on
        /// every path.
        /// </summary>
        public bool licenceReActivate(string encodedLicence)
        {
            bool status = true;

            Licence.executeScript(Licence.licenceScript, ref applicationSetup);
            applicationSetup.EncodedLicence = encodedLicence;
            applicationSetup.LicenceActivated = true;
            applicationSetup.LicenceActivatedEpoch = Licence.licenceActivatedEpoch;
            applicationSetup.Options = Licence.options();

            

            if (Licence.licenceValid && applicationSetup.LicenceActivated)
            {
                // The larger main form layout is chosen when any option bit is licensed, i.e. when
                // Options is above zero.
                SetMainFormSize(applicationSetup.Options > 0);
                RebuildTabs(applicationSetup.Options);
            }

            return status;
        }

        /// <summary>
        /// Read-modify-write of the LCD contrast: fetch the page, edit the value in a dialog seeded
        /// with the current contrast, then send the page back. A failed read, a Cancel or a refused
        /// write returns false and leaves the feedback flag unset.
        /// </summary>
        private bool setLCDContrast()
        {
            bool status = false;

            if (getInfoBlock())
            {
                SetLCDContrast contrastEntry = new SetLCDContrast(infoPageParser.LcdContrast);
                contrastEntry.ShowDialog();
                if (contrastEntry.DialogResult == DialogResult.OK)
                {
                    infoPageParser.LcdContrast = contrastEntry.contrast;
                    status = setInfoBlock();
                }
                contrastEntry.Dispose();
            }

            if (status)
            {
                progress.ContrastSet = true;
            }

            return status;
        }

        /// <summary>
        /// The feedback dialog is cleared first and then shown after every attempt, so it lists
        /// only this attempt's results.
        /// </summary>
        private void setLCDContrastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            progress.clearFeedBack();

            setLCDContrast();
            progress.ShowDialog();
        }
        #region COMMS
        /// <summary>
        /// Fires once per armed wait, since it disables itself. It runs inside the
        /// Application.DoEvents call of the waiting loop, so that loop sees CommsTimeOutFlag only
        /// after the user closes this box.
        /// </summary>
        private void commsTimeOut_Tick(object sender, EventArgs e)
        {
            CommsTimeOutFlag = true;
            // The auto-test timer and the progress bar are stopped too, so nothing carries on as
            // though the link were alive.
            autoTestTimer.Enabled = false;
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Visible = false;
            commsTimeOut.Enabled = false;
            MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
            DialogResult res = MessageBox.Show("There is a communications time-out fault.\nTry turning the I-900 off and back on again and wait for the\nsend/receive buttons to become clickable\n", "error!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (res == DialogResult.Cancel)
            {
                fCancelOperation = true;
            }
            else
            {
                fInterruptOperation = true;
            }
        }



        /**
         * 
         * Communications timeout routines
         * 
         * 
         */

        void SetTimeOut()
        {
            CommsTimeOutFlag = false;
            // 6000 ms, so a normal reply must arrive within six seconds of arming.
            commsTimeOut.Interval = 6000;
            commsTimeOut.Enabled = true;
        }

        void SetLongTimeOut()
        {
            CommsTimeOutFlag = false;
            // 200000 ms, i.e. 200 seconds, for replies that take much longer than the normal six.
            commsTimeOut.Interval = 200000;
            commsTimeOut.Enabled = true;
        }

        /// <summary>
        /// Blocks its caller while keeping the window responsive. It arms the six-second time-out
        /// and pumps messages until PacketReceived is set or the timer fires. Callers clear
        /// PacketReceived before sending; a leftover true would end the wait at once. Returns true
        /// only when the time-out has not fired.
        /// </summary>
        private bool waitForResponse()
        {
            SetTimeOut();
            while ((PacketReceived == false) && (CommsTimeOutFlag == false))
            {
                // DoEvents lets the timer's Tick run on this same thread; without it
                // CommsTimeOutFlag could never change and the loop would not end on a time-out.
                Application.DoEvents();
            }
            if (CommsTimeOutFlag == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The same loop as waitForResponse, armed with the 200-second time-out. On success it
        /// stops the timer itself.
        /// </summary>
        private bool waitForLongResponse()
        {
            SetLongTimeOut();
            while ((PacketReceived == false) && (CommsTimeOutFlag == false))
            {
                Application.DoEvents();
            }
            if (CommsTimeOutFlag == false)
            {
                // a reply already in before the wait began has not stopped the time-out just armed
                commsTimeOut.Enabled = false;
                return true;
            }
            return false;
        }
        #endregion

        
        

        
        #region Info-Block
        /// <summary>
        /// Requests the information page and waits for it. On success, processIncomingData has
        /// already parsed the reply into infoPageParser.
        /// </summary>
        bool getInfoBlock()
        {
            if (packageDebugCB.Checked)
                rtbIncoming.AppendText("\nGET INFO BLOCK");

            // Cleared just before the send so that only the reply to this request ends the wait.
            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_GET_INFORMATION_PAGE, null, 0);
            return waitForResponse();
        }

        /// <summary>
        /// Sends infoPageParser back to the instrument and waits. Returns true only when a reply
        /// came within six seconds and was not a CONFIG_ERROR.
        /// </summary>
        bool setInfoBlock()
        {
            bool status = false;

            // Returns false if PrepareStreamOut fails, the port is not connected or the instrument
            // refuses the page. An exception during send or wait is swallowed and also returns false.
            if (infoPageParser.PrepareStreamOut())
            {
                if (VCP.connected())
                {
                    try
                    {
                        PacketReceived = false;
                        // Reset before the send so that an error left over from an earlier write
                        // cannot fail this one.
                        instrumentReportsConfigurationError = false;
                        VCP.sendCommand(VCP.COMMAND_SET_INFORMATION_PAGE, infoPageParser.BufferOut, (ushort)infoPageParser.length);

                        if (packageDebugCB.Checked)
                        {
                            rtbIncoming.AppendText("\n> ");
                            // Debug echo: each outgoing byte, up to the page length, shown as one
                            // character.
                            for (int i = 0; i <= infoPageParser.length - 1; i++)
                            {
                                rtbIncoming.AppendText(System.Convert.ToString(System.Convert.ToChar(infoPageParser.BufferOut[i])));
                            }
                            rtbIncoming.AppendText("\n");
                        }

                        // a refusal (CONFIG_ERROR) ends the wait but is not a write
                        status = waitForResponse() && instrumentReportsConfigurationError == false;
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Writes the configuration file name, without its path, into the instrument's information
        /// page. Neither the read result nor the write result is reported.
        /// </summary>
        void setConfigFileName()
        {
            if (getInfoBlock())
            {
                infoPageParser.ConfigName = CurrentConfigFileWithOutPath;
                setInfoBlock();
            }
        }

        /// <summary>
        /// Read-modify-write of the serial number through a dialog. After OK with auto-increment
        /// on, the counter becomes the accepted number plus one, whether or not the write
        /// succeeded. For example, counter 41 is offered, the user accepts "41", the page is sent
        /// and the counter becomes 42.
        /// </summary>
        bool setInstrumentSerialNumber()
        {
            bool status = false;

            if (getInfoBlock())
            {
                if (useAutoIncrementSerialNumber)
                {
                    infoPageParser.SerialNumber = Convert.ToString(AutoIncrementSerialNUmber);
                }

                SerialNumberEntry serialNumberEntry = new SerialNumberEntry(infoPageParser.SerialNumber, useAutoIncrementSerialNumber);

                serialNumberEntry.ShowDialog();

                if (serialNumberEntry.DialogResult == DialogResult.OK)
                {
                    useAutoIncrementSerialNumber=serialNumberEntry.AutoIncrementSerialNumber;
                    infoPageParser.SerialNumber = serialNumberEntry.SerialNumber;
                    status = setInfoBlock();

                    if (useAutoIncrementSerialNumber)
                    {
                        // With auto-increment on, an entry that is not a whole number makes
                        // Convert.ToInt32 throw a FormatException out of this method.
                        AutoIncrementSerialNUmber = Convert.ToInt32(serialNumberEntry.SerialNumber);
                        AutoIncrementSerialNUmber++;
                    }
                }
                serialNumberEntry.Dispose();
            }

            if (status)
            {
                progress.SerialNumberSet = true;
            }

            return status;
        }

        /// <summary>
        /// Debug output is turned off before talking to the instrument, and the feedback dialog is
        /// cleared, run and shown as in the other handlers.
        /// </summary>
        private void setInstrumentSerialNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendDebugOff();
            progress.clearFeedBack();

            setInstrumentSerialNumber();
            progress.ShowDialog();
        }

        /// <summary>
        /// Cell prefix and number are copied in only when PrepareStreamOut succeeds on the page as
        /// read. setInfoBlock then prepares the page again, this time with the new values.
        /// </summary>
        bool setFuelCellNumber()
        {
            bool status = false;

            if (getInfoBlock())
            {
                CellNumberEntry cellNumberEntry = new CellNumberEntry(infoPageParser.CellPrefix, infoPageParser.CellNumber);

                cellNumberEntry.ShowDialog();

                if (cellNumberEntry.DialogResult == DialogResult.OK)
                {
                    if (infoPageParser.PrepareStreamOut())
                    {
                        infoPageParser.CellPrefix = cellNumberEntry.CellPrefix;
                        infoPageParser.CellNumber = cellNumberEntry.CellNumber;
                        status = setInfoBlock();
                    }
                }
                cellNumberEntry.Dispose();
            }

            if (status)
            {
                progress.CellNumberSet = true;
            }

            return status;
        }

        /// <summary>
        /// Raw debug is switched off on both the checkbox and the port before the exchange.
        /// </summary>
        private void setFuelCellNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            progress.clearFeedBack();

            setFuelCellNumber();
            progress.ShowDialog();
        }
        /// <summary>
        /// Parses the cached page's Flags text into 16 bits without fetching a fresh page. Text
        /// that is not a whole number from 0 to 65535 shows a box and returns false, leaving _flags
        /// unchanged.
        /// </summary>
        private bool getInformationFlags(ref UInt16 _flags)
        {
            bool status = false;

            try
            {
                _flags = Convert.ToUInt16(infoPageParser.Flags);
                status = true;
            }
            catch
            {
                MessageBox.Show("Information Block Flags, cannot be converted to a number\n", "Error! Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Tests the FACTORY_MODE bit in the last page read. When the flags cannot be parsed,
        /// factoryStatus is left untouched and false is returned.
        /// </summary>
        private bool getFactoryModeStatus(ref bool factoryStatus)
        {
            bool status = false;

            UInt16 flags = 0;

            status = getInformationFlags(ref flags);

            if (status)
            {
                if ((flags & (UInt16)instrumentInformation.FACTORY_MODE) == (UInt16)instrumentInformation.FACTORY_MODE)
                {
                    factoryStatus = true;
                }
                else
                {
                    factoryStatus = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Reads the page, and only if FACTORY_MODE is clear does it OR the bit in and write the
        /// page back. If the bit is already set, or PrepareStreamOut fails, nothing is sent. The
        /// result then stays true from the flags parse, so the menu handler reports success.
        /// </summary>
        private bool setFactoryMode_ON()
        {
            bool status = false;

            if (getInfoBlock())
            {
                bool factoryModeSet = false;
                UInt16 flags = 0;

                status = getInformationFlags(ref flags);
                if (status)
                {
                    if ((flags & (UInt16)instrumentInformation.FACTORY_MODE) == (UInt16)instrumentInformation.FACTORY_MODE)
                    {
                        factoryModeSet = true;
                    }

                    if (infoPageParser.PrepareStreamOut())
                    {
                        if (!factoryModeSet)
                        {
                            flags |= (UInt16)instrumentInformation.FACTORY_MODE;
                            // Flags go back as decimal text, the same form getInformationFlags
                            // parses.
                            infoPageParser.Flags = Convert.ToString(flags);
                            status = setInfoBlock();
                        }
                    }
                }
                else
                {
                    status = false;
                }

            }

            return status;
        }

        /// <summary>
        /// On success the factory-mode status icon is enabled as a visible marker; either outcome
        /// is shown in a plain message box.
        /// </summary>
        private void setFactoryModeToolStripMenuItem_click(object sender, EventArgs e)
        {
            bool status = false;
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            status = setFactoryMode_ON();

            if (status)
            {
                if (factoryModetoolStripStatusIcon.Enabled == false)
                {
                    factoryModetoolStripStatusIcon.Enabled = true;
                }
                MessageBox.Show("Factory Mode SET");
            }
            else
            {
                MessageBox.Show("Factory Mode NOT set!");
            }
        }

        /// <summary>
        /// Mirror of setFactoryMode_ON: it writes only when FACTORY_MODE is found set. When the bit
        /// is already clear, it returns the parse result without sending anything.
        /// </summary>
        private bool setFactoryMode_OFF()
        {
            bool status = false;

            if (getInfoBlock())
            {
                bool factoryModeClear = false;
                UInt16 flags = 0;

                status = getInformationFlags(ref flags);
                if (status)
                {
                    if ((flags & (UInt16)instrumentInformation.FACTORY_MODE) != (UInt16)instrumentInformation.FACTORY_MODE)
                    {
                        factoryModeClear = true;
                    }

                    if (infoPageParser.PrepareStreamOut())
                    {
                        if (!factoryModeClear)
                        {
                            UInt16 mask = 0;
                            // 0xFFFB keeps every bit except the one worth 4, e.g. flags 7 become 3
                            // and flags 5 become 1; flags 3 stay 3.
                            mask = 0xFFFB;
                            flags &= mask;
                            infoPageParser.Flags = Convert.ToString(flags);
                            status = setInfoBlock();
                        }
                    }
                }
                else
                {
                    status = false;
                }

            }

            return status;
        }

        private void clearFactoryModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool status = false;
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            status = setFactoryMode_OFF();

            if (status)
            {
                if (factoryModetoolStripStatusIcon.Enabled)
                {
                    factoryModetoolStripStatusIcon.Enabled = false;
                }
                MessageBox.Show("Factory Mode OFF");
            }
            else
            {
                MessageBox.Show("Factory Mode NOT reset!");
            }
        }

        /// <summary>
        /// Reads the BLUETOOTH_ON bit from the cached page, in the same way getFactoryModeStatus
        /// reads FACTORY_MODE.
        /// </summary>
        private bool getBluetoothStatus(ref bool bluetoothStatus)
        {
            bool status = false;

            UInt16 flags = 0;

            status = getInformationFlags(ref flags);

            if (status)
            {
                if ((flags & (UInt16)instrumentInformation.BLUETOOTH_ON) == (UInt16)instrumentInformation.BLUETOOTH_ON)
                {
                    bluetoothStatus = true;
                }
                else
                {
                    bluetoothStatus = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Edits the three department-name lines in a dialog, with the keyboard switched to the
        /// language chosen in comboBox1. The page is written back only on OK. Unlike the other
        /// handlers, the feedback dialog appears only after a successful write.
        /// </summary>
        private void setDepartmentNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool status = false;
            if (RawDebugCB.Checked)
            {
                RawDebugCB.Checked = false;
                VCP.RawDebug = false;
            }

            progress.clearFeedBack();


            if (getInfoBlock())
            {
                if (packageDebugCB.Checked)
                {
                    rtbIncoming.AppendText("\n" + infoPageParser.Version);
                    rtbIncoming.AppendText("\n" + infoPageParser.Subversion);
                }
                DepartmentNameEntry departmentNameEntry = new DepartmentNameEntry(applicationSetup.CustomOptions, infoPageParser.DepartmentNameLine1, infoPageParser.DepartmentNameLine2,
                                                                                     infoPageParser.DepartmentNameLine3);




                // The current input language is kept in original and restored as soon as the modal
                // dialog closes, so the switch lasts only while the names are typed.
                original = InputLanguage.CurrentInputLanguage;
                // The selected item text is used as a culture name, and GetCultureInfo throws for
                // a name it does not know. If no installed layout matches that culture, the system
                // default input language is used instead.
                CultureInfo ci = CultureInfo.GetCultureInfo(comboBox1.GetItemText(comboBox1.SelectedItem));
                InputLanguage l = InputLanguage.FromCulture(ci);
                if (InputLanguage.InstalledInputLanguages.IndexOf(l) >= 0)
                {
                    InputLanguage.CurrentInputLanguage = l;
                }
                else
                {
                    InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
                }

                departmentNameEntry.ShowDialog();
                InputLanguage.CurrentInputLanguage = original;


                if (departmentNameEntry.DialogResult == DialogResult.OK)
                {
                    infoPageParser.DepartmentNameLine1 = departmentNameEntry.DepartmentName_Line1;
                    infoPageParser.DepartmentNameLine2 = departmentNameEntry.DepartmentName_Line2;
                    infoPageParser.DepartmentNameLine3 = departmentNameEntry.DepartmentName_Line3;

                    if (infoPageParser.PrepareStreamOut())
                    {
                        status = setInfoBlock();
                    }
                }
                departmentNameEntry.Dispose();
            }

            if (status)
            {
                progress.DepartmentNameSet = true;
                progress.ShowDialog();
            }
        }

        /// <summary>
        /// Puts fixed starting values into the page and sends it, without checking the result. It
        /// is called from the CONFIG_ERROR branch of processIncomingData, so this write and its
        /// six-second wait run nested inside the handling of that refusal.
        /// </summary>
        private void emergencyResetOfInfoBlock()
        {
            infoPageParser.Flags = "0";
            infoPageParser.ConfigName = "none";
            infoPageParser.ConfigCRC = "0";
            infoPageParser.SerialNumber = "1";
            infoPageParser.CellPrefix = "X";
            infoPageParser.CellNumber = "1";
            infoPageParser.DepartmentNameLine1 = "";
            infoPageParser.DepartmentNameLine2 = "Dept Name";
            infoPageParser.DepartmentNameLine3 = "";
            setInfoBlock();
        }

        /// <summary>
        /// Detects the I-900's device type and firmware versions
        /// </summary>
        bool getDeviceID()
        {
            if (packageDebugCB.Checked)
                rtbIncoming.AppendText("\nREQUEST DEVICE ID");

            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_GET_VERSIONS, null, 0);
            
            if (waitForResponse())
            {
                if (packageDebugCB.Checked)
                {
                    rtbIncoming.AppendText("\nDevice: " + connectedDevice.Device);
                    rtbIncoming.AppendText("\nVersion: " + connectedDevice.Version);
                    rtbIncoming.AppendText("\nSub Version: " + connectedDevice.SubVersion);
                    rtbIncoming.AppendText("\nSub Version: " + connectedDevice.SubVersionValue);
                    rtbIncoming.AppendText("\n");
                }
                return true;
            }
            else
                return false;
        }
        #endregion

        /// <summary>
        /// Starts the FTP worker only when upload is enabled, passing host, folder, user, password
        /// and the chosen server address. SelectedServer 1 or 2 picks that server's address, and
        /// any other value passes null. While background_ftp_running is true, further calls only
        /// log.
        /// </summary>
        public void start_ftp_process(string process)
        {
            if (applicationSetup.FtpEnableUpload)
            {
                Logger.Log("Starting FTP process - " + process);

                if (!background_ftp_running)
                {
                    string dbServerAddress;
                    switch (applicationSetup.SelectedServer)
                    {
                        case 1:
                            dbServerAddress = applicationSetup.DbServer1Address;
                            break;
                        case 2:
                            dbServerAddress = applicationSetup.DbServer2Address;
                            break;
                        default:
                            dbServerAddress = null;
                            break;
                    }

                    // The password is stored encoded in the project settings and decoded only at
                    // the moment it is handed to the worker.
                    ftpDetails details = new ftpDetails(projectSettings.FtpHost, projectSettings.FtpFolder, projectSettings.FtpUsername,
                                                        Encode.Fn.StringDecode(projectSettings.FtpEncodedPassword, 1215707462), dbServerAddress, process);
                    // The flag is raised before RunWorkerAsync. A second request while it is true
                    // is therefore logged and dropped, and never reaches the busy worker, which
                    // would throw.
                    background_ftp_running = true;
                    ftpBW.RunWorkerAsync(details);
                }
                else
                {
                    Logger.Log("Unable to start FTP process, already running - " + process);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tabs only when the options value changes. The form is resized only when the
        /// value crosses to or from zero: 0 to 3 resizes and rebuilds, while 3 to 5 only rebuilds.
        /// </summary>
        public void UpdateOptions(int opt)
        {
            int previousOptions = applicationSetup.Options;

            if (opt != previousOptions)
            {
                projectSettings.Options = opt;
                applicationSetup.Options = opt;
                RebuildTabs(opt);

                if (previousOptions == 0 || opt == 0)
                {
                    SetMainFormSize(opt > 0);
                }
            }
        }

        private void ShowTabPage(int index, TabPage tp)
        {
            ConfigurationTabControl.TabPages.Insert(index, tp);
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it re-calls itself through Invoke, which
        /// waits until the UI thread has appended the text.
        /// </summary>
        public void SetText(string customText)
        {
            if (rtbIncoming.InvokeRequired)
            {
                this.Invoke(new Action<string>(SetText), new object[] { customText });
            }
            else
            {
                rtbIncoming.AppendText(customText);
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetText. Called from another thread, it passes the alert to
        /// SetText on the UI thread.
        /// </summary>
        public void ComAlert(string ComAlert)
        {
            if (rtbIncoming.InvokeRequired)
            {
                this.Invoke(new Action<string>(SetText), new object[] { ComAlert });
            }
            else
            {
                rtbIncoming.AppendText(ComAlert);
            }
        }

        private string GetRunningVersion()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                try
                {
                    return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString(4);
                }
                catch
                {
                    return Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
                }
            }
            else
                return Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        }

        /// <summary>
        /// Progress callback from VCP; a call from a worker thread is re-run on the UI thread
        /// through Invoke.
        /// </summary>
        public void Progress(uint progress)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<uint>(Progress), new object[] { progress });
            }
        }

        /// <summary>
        /// Appends one received character and scrolls to it. Assigning Text rebuilds the whole box
        /// each time, so the caret has to be moved to the end again afterwards.
        /// </summary>
        private void SetText(char c)
        {
            rtbIncoming.Text += c.ToString();
            rtbIncoming.SelectionStart = rtbIncoming.Text.Length;
            rtbIncoming.ScrollToCaret();
        }

        /// <summary>
        /// Called by each reply branch; it stops commsTimeOut so the time-out box cannot appear
        /// after a reply has arrived.
        /// </summary>
        private void responseRecieved()
        {
            commsTimeOut.Enabled = false;
            communicationStatusTS.Text = "Receive/Send Complete ";
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Sends a command with no payload and waits up to six seconds for any reply branch to set
        /// PacketReceived.
        /// </summary>
        public bool sendCommandWait(ushort cmd)
        {
            PacketReceived = false;
            VCP.sendCommand(cmd, null, 0);
            return waitForResponse();
        }

        /// <summary>
        /// Dispatches the packet in VCP.commandBuffer by its command code to that reply's parser.
        /// It then stops the time-out through responseRecieved and, for most replies, raises
        /// PacketReceived to end the caller's wait. Test-parameter, common-data and meta-data
        /// replies do not raise PacketReceived, and codes without a branch are ignored.
        /// </summary>
        private void processIncomingData()
        {
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\n");
                rtbIncoming.AppendText("Buffer <");
                for (int i = 0; i < VCP.commandBuffer.length; i++)
                {
                    SetText((char)VCP.commandBuffer.data[i]);
                }
            }

            var command = VCP.commandBuffer.command;

            if (command == VCP.COMMAND_GET_TEST_PARAMETER)
            {
                // A test-parameter reply is parsed into CFGParserA, the same object that a block A
                // reply fills.
                CFGParserA.parseStreamIn(VCP.commandBuffer.data);
                responseRecieved();
            }
            else if (command == VCP.COMMAND_GET_COMMON_DATA)
            {
                receivedCommonData = true;
                responseRecieved();
                // parseCommonData is called on the ReducedDatabaseRecord type, not on the
                // RDBParser instance.
                ReducedDatabaseRecord.parseCommonData(VCP.commandBuffer.data);
            }
            else if (command == VCP.COMMAND_GET_CONFIG_BLOCK_A)
            {
                CFGParserA.parseStreamIn(VCP.commandBuffer.data);
                responseRecieved();
                // globalTestCount is raised by block A, band and block B replies only.
                globalTestCount++;
                PacketReceived = true;
            }
            else if (command == VCP.COMMAND_GET_BANDS)
            {
                // Bands are formatted with whatever units the last block A read or file load left
                // in CFGParserA.
                CFGBandFormatter.Units = CFGParserA.Units;
                CFGBandFormatter.parseStreamIn(VCP.commandBuffer.data);
                paste(TimeZoneSelection.ReadFromInstrument);
                PacketReceived = true;
                responseRecieved();
                globalTestCount++;
                toolStripProgressBar1.Value = 0;
            }
            else if (command == VCP.COMMAND_GET_EXTENDED_CONFIG_BLOCK_B)
            {
                CFGParserB.parseStreamIn(VCP.commandBuffer.data);
                paste(TimeZoneSelection.ReadFromInstrument);
                PacketReceived = true;
                responseRecieved();
                globalTestCount++;
                toolStripProgressBar1.Value = 0;
            }
            else if (command == VCP.COMMAND_GET_INFORMATION_PAGE)
            {
                infoPageParser.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_SDB_RECORD)
            {
                ReducedDatabaseRecord.parseSDBRecord(VCP.commandBuffer.data);
                // The same bytes go to the static record parser and, as ASCII text, to
                // ReadServiceDatabaseRecordReceived.
                ReadServiceDatabaseRecordReceived(Encoding.ASCII.GetString(VCP.commandBuffer.data));
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_SDB_META_DATA)
            {
                SDBMetaParser.SDBMPparseStreamIn(VCP.commandBuffer.data);
                if (packageDebugCB.Checked)
                {
                    rtbIncoming.AppendText("\nMETA : " + Encoding.ASCII.GetString(VCP.commandBuffer.data));
                }
                responseRecieved();
                receivedSDBMetaData = true;
            }
            else if (command == VCP.COMMAND_CONFIG_OK)
            {
                PacketReceived = true;
                responseRecieved();
            }
            else if (command == VCP.COMMAND_GET_VERSIONS)
            {
                connectedDevice.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
            }
            else if (command == VCP.COMMAND_CONFIG_ERROR)
            {
                instrumentReportsConfigurationError = true;
                // the refusal is the reply: it ends the wait, and the caller reads the error flag
                PacketReceived = true;
                VCP.clearReceiveFlag();
                responseRecieved();
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                // The box quotes the instrument's reply text so the user can see which check
                // failed.
                MessageBox.Show("There is a data fault.\n The 900 has informed us that there is a problem with the configuration\n\n Response Details:  " + Encoding.ASCII.GetString(VCP.commandBuffer.data),
                                "error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Only an exact, case-sensitive match of the whole reply text triggers the
                // information-page reset.
                if (string.Compare(Encoding.ASCII.GetString(VCP.commandBuffer.data), "<!WRITE_INFO_PARSE_ERROR") == 0)
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("Attempting to reset the info block.\n \n You will need to set the :-\n\n • Serial Number\n • Cell Number\n • Department Names",
                                    "error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    emergencyResetOfInfoBlock();
                }
            }
            else if (command == VCP.COMMAND_INIT_SDB_META_DATA)
            {
                // The meta-data initialise reply also sets the delete dialog's own PacketReceived,
                // so that dialog learns of it too.
                DeleteProgressDialog.PacketReceived = true;
                PacketReceived = true;
                responseRecieved();
            }
            else if (command == VCP.COMMAND_GET_DATE_TIME)
            {
                clockRead.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_TIMEZONE)
            {
                timeZoneConfig.parseStreamIn(VCP.commandBuffer.data);
                paste(TimeZoneSelection.ReadFromInstrument);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_WET_CURVE_INFO)
            {
                wetCurveParser.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_DRY_CURVE_INFO)
            {
                dryCurveParser.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
            else if (command == VCP.COMMAND_GET_CUSTOM_EEPROM)
            {
                CFGCustom.parseStreamIn(VCP.commandBuffer.data);
                PacketReceived = true;
                responseRecieved();
                VCP.clearReceiveFlag();
            }
        }

        /// <summary>
        /// Joins the current culture's short date and long time patterns with a space. Under the
        /// en-US culture set by the constructor, on the UI thread this gives "M/d/yyyy h:mm:ss tt".
        /// </summary>
        public string getCountryTimeFormat()
        {
            string format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            format = format + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            return format;
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The running version is stamped into CFGParserA before the dialog opens, whether or
            // not the user goes on to save.
            CFGParserA.AppVersion = GetRunningVersion();
            saveFileDialog1.DefaultExt = "cfg_900";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "900 Configuration files | *.cfg_900";
            saveFileDialog1.ShowDialog();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "cfg_900";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Filter = "900 Configuration files | *.cfg_900";
            openFileDialog1.ShowDialog();
            // Set after ShowDialog whatever the user chose, so it is true even when the dialog was
            // cancelled.
            configurationFileOppenedbyUser = true;
        }
    }
}
