/*
 * Drives the Engineering Tools tab against an instrument process run by ProgramUnderTest. Each
 * test clicks a button or sets a checkbox, waits until the instrument's log shows the command
 * frame arriving, then waits for the result in the rtbIncoming packet pane or the debugOutputRTB
 * pane. Start turns on options bit 8 next to OPT_FUNCTIONALITY_FULL in both the harness and
 * Parent.applicationSetup, the bit that Ctrl+Shift+E adds. Received, Check and CtrlShiftE imitate
 * user input or a wait, and Received turns a Gui.WaitFor timeout into a failure that prints the
 * whole log.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The Engineering Tools tab (Ctrl+Shift+E): each control sends one command to the I-900
    /// stand-in and shows what comes back in the packet and debug panes.
    /// </summary>
    public class EngineeringToolsTests
    {
        static ProgramUnderTest Start(params string[] instrument)
        {
            // Worked value: OPT_FUNCTIONALITY_FULL | 8 is what the first Ctrl+Shift+E press
            // produces in CtrlShiftEShowsAndHidesTheTab, so these tests start with the tab already
            // unlocked.
            ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_FULL | 8, instrument);
            Parent.applicationSetup.Options = Constants.OPT_FUNCTIONALITY_FULL | 8;
            return program;
        }

        static string Pane(ProgramUnderTest program, string name)
        {
            return program.Control<RichTextBox>(name).Text;
        }

        /// <summary>
        /// waits until the stand-in logs that it received the frame (code, name and payload as it
        /// prints them) the given number of times
        /// </summary>
        static void Received(ProgramUnderTest program, string frame, int times = 1)
        {
            try
            {
                // Matches log lines such as "<- 0x0017 GET_VERSIONS"; the >= test lets frames that
                // arrived earlier count towards times.
                Gui.WaitFor(() => program.Instrument.Log.Count(l => l.StartsWith("<- " + frame)) >= times);
            }
            catch (System.TimeoutException)
            {
                // Raised as an xUnit failure carrying the full log, so a missing frame shows what
                // did arrive instead.
                throw new Xunit.Sdk.XunitException(frame + " not received; the stand-in's log:\n" + string.Join("\n", program.Instrument.Log));
            }
        }

        /// <summary>
        /// a button's click as the user makes it: Button.PerformClick does nothing on Mono while
        /// the form has never been shown (the harness keeps it hidden, behind the licence)
        /// </summary>
        static void Check(ProgramUnderTest program, string box, bool value)
        {
            // Setting Checked raises CheckedChanged, so the control's handler runs exactly as
            // after a real click.
            program.Control<CheckBox>(box).Checked = value;
        }

        /// <summary>
        /// Ctrl+Shift+E pressed and released, as the form sees the keys with KeyPreview
        /// </summary>
        static void CtrlShiftE(ProgramUnderTest program)
        {
            // Both handlers are called directly; KeyUp has to follow each KeyDown, since a second
            // KeyDown without it toggles nothing.
            Gui.Call(program.Form, "Parent_KeyDown", program.Form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.E));
            Gui.Call(program.Form, "Parent_KeyUp", program.Form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.E));
        }

        [Fact]
        public void CtrlShiftEShowsAndHidesTheTab()
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                TabControl tabs = program.Control<TabControl>("ConfigurationTabControl");
                TabPage page = program.Control<TabPage>("EngineeringTools");
                // Full options without bit 8, so the first press must add it.
                Parent.applicationSetup.Options = Constants.OPT_FUNCTIONALITY_FULL;

                // shown, with the caret in a field of a tab page (Simple Configuration's Mask, then
                // one on the Engineering Tools page itself); Parent_Load's licence check is taken off
                program.Form.Load -= (System.EventHandler)System.Delegate.CreateDelegate(typeof(System.EventHandler), program.Form, "Parent_Load");
                program.Form.Show();
                // Puts the caret in the named text box: selects the tab page holding it, focuses
                // it and waits until focus has arrived, so the keys are pressed as from inside a
                // field.
                System.Action<string> caretIn = name =>
                {
                    TextBox field = program.Control<TextBox>(name);
                    tabs.SelectedTab = (TabPage)tabs.TabPages.Cast<TabPage>().Single(p => p.Contains(field));
                    field.Focus();
                    Gui.WaitFor(() => field.Focused);
                };

                caretIn("MaskTB");
                CtrlShiftE(program);
                // Pumping lets any messages queued by the key handlers run before the checks.
                Gui.Pump(200);
                Assert.True(program.Form.Visible);
                Assert.Contains(page, tabs.TabPages.Cast<TabPage>());
                // Worked value: Options goes from OPT_FUNCTIONALITY_FULL to OPT_FUNCTIONALITY_FULL
                // | 8.
                Assert.Equal(Constants.OPT_FUNCTIONALITY_FULL | 8, Parent.applicationSetup.Options);

                caretIn("sectorNumTextBox");
                CtrlShiftE(program);
                Gui.Pump(200);
                Assert.True(program.Form.Visible);
                // The second press, from a field on the Engineering Tools page itself, removes the
                // page while the form stays shown.
                Assert.DoesNotContain(page, tabs.TabPages.Cast<TabPage>());

                // held keys repeat KeyDown without KeyUp: one toggle only
                Gui.Call(program.Form, "Parent_KeyDown", program.Form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.E));
                Gui.Call(program.Form, "Parent_KeyDown", program.Form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.E));
                Assert.Contains(page, tabs.TabPages.Cast<TabPage>());

                // a licence without options never gets the tab
                program.Form.RebuildTabs(0);
                Parent.applicationSetup.Options = 0;
                CtrlShiftE(program);
                Assert.Equal(0, Parent.applicationSetup.Options);
                Assert.Empty(tabs.TabPages);
            }
        }

        [Fact]
        public void TestConnectionGetVersionAndPowerOff()
        {
            using (ProgramUnderTest program = Start())
            {
                // packageDebugCB shows each sent command as an echo line in rtbIncoming.
                Check(program, "packageDebugCB", true);
                program.Click("Testbtn");
                Received(program, "0x0000 TEST_CONNECTION");
                // The echo gives the command's name and its hex code.
                Assert.Contains(">  TEST CONNECTION HEX:0", Pane(program, "rtbIncoming"));

                program.Click("getVersion");
                Received(program, "0x0017 GET_VERSIONS");
                // The version reply appears as text after "Buffer <".
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("Buffer <I-900,1.0.1120,1.0.7,STD,GEN,EN,"));

                program.Click("powerOff");
                Received(program, "0x0004 SHUTDOWN");
                Assert.Contains(">  OFF HEX:4", Pane(program, "rtbIncoming"));
                // Power off ends the instrument process, and the program then reports the port as
                // disconnected in its status bar.
                Gui.WaitFor(() => program.Instrument.HasExited && !program.Connected);
                Assert.StartsWith("900 Disconnected", program.Control<ToolStripStatusLabel>("connectionStatusTS").Text);
            }
        }

        [Fact]
        public void AFrameWhoseChecksumArrivesLaterIsStillAccepted()
        {
            // --split makes the instrument send a frame's checksum apart from the rest; the reply
            // must still be put together and shown.
            using (ProgramUnderTest program = Start("--split"))
            {
                Check(program, "packageDebugCB", true);
                program.Click("getVersion");
                Received(program, "0x0017 GET_VERSIONS");
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("Buffer <I-900,1.0.1120,1.0.7,STD,GEN,EN,"));
            }
        }

        [Fact]
        public void DebugLinesShowWhileDebugIsOn()
        {
            using (ProgramUnderTest program = Start())
            {
                Check(program, "packageDebugCB", true);
                program.Click("DebugOn");
                Received(program, "0x004B DEBUG_ON");
                // DEBUG_ON also checks RawDebugCB, so the debug lines appear without further
                // input.
                Assert.True(program.Control<CheckBox>("RawDebugCB").Checked);
                // Two or more matching lines show that debug lines keep arriving, not that a
                // single one was printed.
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Split('\n').Count(l => l.Contains("FC 0 mV")) >= 2);

                // raw debug off: the lines still come but are no longer shown
                Check(program, "RawDebugCB", false);
                // Pumped first so lines already queued are shown before the length is taken; the
                // pane must then stay the same length for 1.5 seconds.
                Gui.Pump(300);
                int shown = Pane(program, "debugOutputRTB").Length;
                Gui.Pump(1500);
                Assert.Equal(shown, Pane(program, "debugOutputRTB").Length);
                Check(program, "RawDebugCB", true);
                // Checking it again makes the pane grow, proving the lines were still arriving
                // while they were hidden.
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Length > shown);

                program.Click("DebugOff");
                Received(program, "0x004C DEBUG_OFF");
                // DEBUG_OFF also unchecks RawDebugCB, and after it the pane stops growing.
                Assert.False(program.Control<CheckBox>("RawDebugCB").Checked);
                Assert.Contains(">  DEBUG ON HEX:4B", Pane(program, "rtbIncoming"));
                Assert.Contains(">  DEBUG OFF HEX:4C", Pane(program, "rtbIncoming"));
                Gui.Pump(300);
                shown = Pane(program, "debugOutputRTB").Length;
                Gui.Pump(1500);
                Assert.Equal(shown, Pane(program, "debugOutputRTB").Length);

                // the byte trace of a reply, and the port the driver reports
                Check(program, "vcpdebugCB", true);
                program.Click("getVersion");
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("CRC OK"));
                Assert.Contains("START", Pane(program, "rtbIncoming"));
                Assert.Contains("LEN=32", Pane(program, "rtbIncoming"));
                Check(program, "vcpdebugCB", false);

                // showDriverDetailsCB prints the port the USB driver reports, with its vendor and
                // product ids.
                Check(program, "showDriverDetailsCB", true);
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("910 Detected"));
                Assert.Contains("PID:5740", Pane(program, "rtbIncoming"));
                Assert.Contains("VID:0483", Pane(program, "rtbIncoming"));
                Check(program, "showDriverDetailsCB", false);
            }
        }

        [Fact]
        public void FlashInformationAllSectorsAndOneSector()
        {
            using (ProgramUnderTest program = Start())
            {
                program.Click("FlashInfo");
                Received(program, "0x0019 FLASH_DIAGNOSTIC_GET_INFORMATION");
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Tags oldest 1, newest 3, erase 0"));

                program.Click("AllSectorInfo");
                Received(program, "0x001A FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION");
                // Sector 1 is listed with its tags, and the erased sectors 2 to 511 are grouped
                // into one line.
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Sector 1: tags 1-3"));
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Sectors 2-511: erased"));

                program.Control<TextBox>("sectorNumTextBox").Text = "1";
                program.Click("SectorNumberInfo");
                // The sector number from sectorNumTextBox is the frame's payload.
                Received(program, "0x001B FLASH_DIAGNOSTIC_READ_A_SECTOR \"1\"");
                // Reading a sector checks RawDebugCB, so its hex dump is shown.
                Assert.True(program.Control<CheckBox>("RawDebugCB").Checked);
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("001000: 31 32 33 34 35 36 2C 31"));
            }
        }

        [Fact]
        public void ServiceRecordsAddedAndInitialisedShowInTheMetaDataAndTheNextDownload()
        {
            using (ProgramUnderTest program = Start())
            {
                Check(program, "packageDebugCB", true);
                program.Click("AddServiceRecord");
                Received(program, "0x000F ADD_SDB_RECORD");

                Check(program, "autoWriteSDBRecordCB", true);
                // While autoWriteSDBRecordCB is checked records keep being added; the wait is for
                // three ADD_SDB_RECORD frames in all.
                Received(program, "0x000F ADD_SDB_RECORD", 3);
                Check(program, "autoWriteSDBRecordCB", false);
                Gui.Pump(300);
                // Counted after the pump so late automatic adds are included; worked example: with
                // three ADD_SDB_RECORD frames logged, newest is 3 + 3 = 6.
                int newest = 3 + program.Instrument.Log.Count(l => l.StartsWith("<- 0x000F ADD_SDB_RECORD"));

                program.Click("GetServiceMetaData");
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("META : 1," + newest + ",0,256," + newest + ","));

                // the next download reads every record, the new ones included; after
                // initialising the meta data it finds the customer database empty
                frmProjectSettings settings = program.Control<frmProjectSettings>("projectSettings");
                // Display, FTP upload and deletion after download are switched off, so the
                // download ends with only its completion message.
                settings.DisplayDatabaseAfterDownload = settings.FtpEnableUpload = settings.DeleteDatabaseAfterDownload = false;
                Parent.applicationSetup.SelectedServer = 0;
                program.Click("reportDownload");
                Gui.WaitFor(() => program.Dialogs.Said("Download Complete"));
                // The download holds newest records, the added ones among them.
                Assert.Equal(newest, program.Control<System.Collections.Generic.List<string>>("dbRecords").Count);
                // The last record requested is number newest, with a terminating zero byte in the
                // payload.
                Received(program, "0x0010 GET_SDB_RECORD \"" + newest + "\\0\"");

                program.Click("InitialiseServiceMetaData");
                Received(program, "0x0011 INIT_SDB_META_DATA");
                program.Click("GetServiceMetaData");
                // After INIT_SDB_META_DATA the third meta field equals newest instead of 0.
                Gui.WaitFor(() => Pane(program, "rtbIncoming").Contains("META : 1," + newest + "," + newest + ",256,"));
                program.Click("reportDownload");
                // Once initialised, the next download finds no records to read.
                Gui.WaitFor(() => program.Dialogs.Said("Customer Database is Empty"));
            }
        }

        [Fact]
        public void RemoteCalibrationFlowOnlineAndMSSendTheTabsValues()
        {
            using (ProgramUnderTest program = Start())
            {
                program.Control<RadioButton>("remoteControlWetRB").Checked = true;
                program.Control<RadioButton>("baroOnRB").Checked = true;
                Check(program, "MSenabled", true);
                program.Control<ComboBox>("calibrationUnitsCB").SelectedIndex = 2;
                program.Control<ComboBox>("calibrationRatioCB").SelectedIndex = 1;
                program.Control<TextBox>("calibrationSTD").Text = "450";

                program.Click("runCalibration");
                // The payload carries the tab's choices and ends with the units index 2, the ratio
                // index 1 and the standard 450.
                Received(program, "0x0028 REQUEST_CALIBRATION_ADJUST \"1,1,1,2,1,450\\0\"");
                program.Click("runCalibrationCheck");
                Received(program, "0x002B REQUEST_CALIBRATION_CHECK \"1,1,1,2,1,450\\0\"");
                program.Click("calibrationFlow");
                // The flow commands send only "1" as their payload.
                Received(program, "0x0029 REQUEST_FLOW_CALIBRATION \"1\\0\"");
                program.Click("flowCheck");
                Received(program, "0x002C REQUEST_FLOW_CHECK \"1\\0\"");
                program.Click("online");
                Received(program, "0x003C SET_ONLINE_MODE");
                program.Click("MSSample");
                Received(program, "0x0030 MS_SAMPLE");
                program.Click("RCExitFunction");
                Received(program, "0x0031 MS_EXIT_MODE");

                string sent = Pane(program, "rtbIncoming");
                // Each command also has its echo line, with name, hex code and payload, in the
                // packet pane.
                foreach (string echo in new[] { "FC CALIBRATION HEX:28 1,1,1,2,1,450", "FC CHECK HEX:2B 1,1,1,2,1,450",
                    "FLOW CALIBRATION HEX:29 1", "FLOW CHECK HEX:2C 1", "REQUEST ON-LINE MODE HEX:3C", "MS HEX:30", "EXIT HEX:31" })
                    Assert.Contains(">  " + echo, sent);
            }
        }

        [Fact]
        public void EngineeringInformationPageGetAndReset()
        {
            using (ProgramUnderTest program = Start())
            {
                program.Click("getEngineerinInfoPage");
                Received(program, "0x0025 GET_ENGINEERING_INFO_PAGE");
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Tests 3, since reset 3"));
                // the last line of the page, before the pane is switched to raw text
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Counters reset"));

                program.Click("clearEngineerinInfoPage");
                Received(program, "0x0026 RESET_ENGINEERING_INFO_PAGE");
                // The reset checks RawDebugCB so the instrument's confirmation text is shown.
                Assert.True(program.Control<CheckBox>("RawDebugCB").Checked);
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Engineering information reset"));

                program.Click("getEngineerinInfoPage");
                // The count since reset drops to 0 while the total of 3 tests stays.
                Gui.WaitFor(() => Pane(program, "debugOutputRTB").Contains("Tests 3, since reset 0"));
            }
        }

        [Fact]
        public void DBModeShowsTheDatabaseMenuExtras()
        {
            // Started with bit 8 but no instrument arguments; only the menus are checked.
            using (ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_FULL | 8))
            {
                ToolStripItem[] extras = { program.Control<ToolStripMenuItem>("requestServiceDatabaseToolStripMenuItem"),
                    program.Control<ToolStripMenuItem>("reformatInstrumentDatabseToolStripMenuItem") };
                // Available false keeps both items out of view until DB mode is on.
                Assert.All(extras, item => Assert.False(item.Available));
                Check(program, "DBModeCheckBox", true);
                Assert.All(extras, item => Assert.True(item.Available));
                // When shown, both items sit in the database menu's drop-down list.
                Assert.All(extras, item => Assert.Contains(item, program.Control<ToolStripMenuItem>("databaseToolStripMenuItem").DropDownItems.Cast<ToolStripItem>()));
                Check(program, "DBModeCheckBox", false);
                Assert.All(extras, item => Assert.False(item.Available));
            }
        }
    }
}
