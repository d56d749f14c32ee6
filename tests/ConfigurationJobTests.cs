/*
 * Runs the configuration menu jobs of the program against an instrument process started by
 * ProgramUnderTest, then checks the form's fields, the steps listed in the Feedback progress
 * control, the messages shown and the instrument's log. The static helpers reach controls by name
 * through the harness. Setup and Dispose change and restore three flags of the shared
 * Parent.applicationSetup, so each test runs under known settings and leaves them as it found
 * them. Each test owns its ProgramUnderTest in a using block, so the program and instrument are
 * gone before xUnit calls Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The configuration jobs with the I-900 stand-in: read, edit and write, save and open a
    /// .cfg_900 file, the custom block of a custom (Taiwan) instrument, and an instrument that
    /// does not answer.
    /// </summary>
    public class ConfigurationJobTests : IDisposable
    {
        /// <summary>
        /// Returns the lines of the progress control's StepsLB list in the order they were added;
        /// the tests read them after a job to see which blocks were read or written and whether
        /// each ended OK.
        /// </summary>
        static string[] Steps(ProgramUnderTest program)
        {
            return Gui.Get<ListBox>(program.Control<Feedback>("progress"), "StepsLB").Items.Cast<string>().ToArray();
        }

        static string Text(ProgramUnderTest program, string name)
        {
            return program.Control<Control>(name).Text;
        }

        static void Edit(ProgramUnderTest program, string name, string text)
        {
            program.Control<Control>(name).Text = text;
        }

        /// <summary>
        /// The combo's items are TimeZoneInfo values, so the selection is compared by its Id, such
        /// as Europe/London.
        /// </summary>
        static string Zone(ProgramUnderTest program)
        {
            return ((TimeZoneInfo)program.Control<ComboBox>("TimeZoneCB").SelectedItem).Id;
        }

        /// <summary>
        /// the settings the jobs read; they are static, so each test gives them back as it found them
        /// </summary>
        readonly ApplicationSetup setup = Parent.applicationSetup;
        /// <summary>
        /// Captured when xUnit builds the class, which it does once per test, so Dispose puts back
        /// the values from before that test; the indexes 0, 1 and 2 in Dispose follow this order.
        /// </summary>
        readonly bool[] found = { Parent.applicationSetup.OpenFileBeforeConfiguring, Parent.applicationSetup.SendSerialNumberWithConfiguration, Parent.applicationSetup.SendTimeDateWithConfiguration };

        /// <summary>
        /// The serial number is never sent and time/date always is; with openFileBeforeConfiguring
        /// true a configuration file has to be opened before a write, as SavedFileOpensReadyToWrite
        /// meets by loading one.
        /// </summary>
        void Setup(bool openFileBeforeConfiguring)
        {
            setup.OpenFileBeforeConfiguring = openFileBeforeConfiguring;
            setup.SendSerialNumberWithConfiguration = false;
            setup.SendTimeDateWithConfiguration = true;
        }

        public void Dispose()
        {
            setup.OpenFileBeforeConfiguring = found[0];
            setup.SendSerialNumberWithConfiguration = found[1];
            setup.SendTimeDateWithConfiguration = found[2];
        }

        [Fact]
        public void ReadShowsTheInstrumentsValuesOnEveryTab()
        {
            // An empty argument array starts the instrument with no options, unlike the --taiwan
            // and --silent runs below.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // Before any read the field holds 0; the read must replace it with the
                // instrument's 60.
                Assert.Equal("0", Text(program, "ServicePeriodTB"));

                program.Click("readConfiguration");

                Assert.Equal("60", Text(program, "ServicePeriodTB"));
                Assert.Equal("49", Text(program, "txtMouthpieceBand2Higher"));
                Assert.Equal("Europe/London", Zone(program));
                Assert.Equal("60", Text(program, "RtcMaxDriftFromGps"));
                // The whole read uses a single Feedback dialog, whose list holds the four block
                // steps in this order.
                Assert.Single(program.Dialogs.Opened.OfType<Feedback>());
                Assert.Equal(new[] { "Configuration block A read - OK", "Configuration block B read - OK", "Bands read - OK", "Time zone data read - OK" }, Steps(program));
            }
        }

        [Fact]
        public void EditsWrittenAreHeldByTheInstrumentAndAConfigurationErrorIsShown()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // false: the write below does not need an opened file.
                Setup(false);
                // Read first so the form holds the instrument's values before some of them are
                // edited.
                program.Click("requestConfigurationFromDeviceToolStripMenuItem");
                Edit(program, "ServicePeriodTB", "90");
                Edit(program, "txtMouthpieceBand2Higher", "59");
                program.Control<ComboBox>("TimeZoneCB").SelectedItem = TimeZoneInfo.FindSystemTimeZoneById("Europe/Paris");
                Edit(program, "RtcMaxDriftFromGps", "30");

                program.Click("writeConfiguration");
                Assert.Contains("Configuration block A written - OK", Steps(program));
                Assert.Contains("Time zone data written - OK", Steps(program));

                // Overwritten with 1 so the following read can only show 90, 59 and 30 if the
                // instrument kept what was written.
                Edit(program, "ServicePeriodTB", "1");
                Edit(program, "txtMouthpieceBand2Higher", "1");
                Edit(program, "RtcMaxDriftFromGps", "1");
                program.Click("readConfiguration");
                Assert.Equal("90", Text(program, "ServicePeriodTB"));
                Assert.Equal("59", Text(program, "txtMouthpieceBand2Higher"));
                Assert.Equal("Europe/Paris", Zone(program));
                Assert.Equal("30", Text(program, "RtcMaxDriftFromGps"));

                // a comma in a band's text makes a block the instrument refuses; the refusal ends
                // the wait for the answer (a wait left running is cut short here, and counted)
                Edit(program, "txtMouthpieceBand2Line1", "Warn, high");
                // Taken before the refused send, so the last check can show that the send opened
                // no further Feedback dialog.
                int shown = program.Dialogs.Opened.OfType<Feedback>().Count();
                bool cut = false;
                // A WinForms Timer ticks only while messages are pumped, which happens during the
                // blocking Click; after 10 seconds it sets the form's private CommsTimeOutFlag to
                // end the wait and records that in cut, so a hanging send fails the test instead
                // of stopping it.
                using (Timer guard = new Timer { Interval = 10000 })
                {
                    guard.Tick += (sender, e) => { cut = true; Gui.Set(program.Form, "CommsTimeOutFlag", true); };
                    guard.Start();
                    program.Click("sendConfigurationToDeviceToolStripMenuItem");
                }
                // The instrument's refusal, not the timer, has to be what ended the wait.
                Assert.False(cut);
                Assert.True(program.Dialogs.Said("There is a data fault"));
                // Worked count: the comma splits "Warn, high" into two fields, giving 53 where the
                // bands block has 52.
                Assert.True(program.Dialogs.Said("53 fields received, 52 expected"));
                Assert.False(program.Control<Feedback>("progress").BandsSet);
                Assert.Equal(shown, program.Dialogs.Opened.OfType<Feedback>().Count());
                program.Click("readConfiguration");
                // The read brings back the text written earlier, so the refused block changed
                // nothing on the instrument.
                Assert.Equal("Warn", Text(program, "txtMouthpieceBand2Line1"));

                // long band texts make a bands block of 252 bytes, whose length byte has the
                // value of the start character; it is written and read back whole
                string[] bands = { "txtMouthpieceBand1Line1", "txtMouthpieceBand1Line2", "txtMouthpieceBand3Line1", "txtMouthpieceBand3Line2" };
                foreach (string band in bands)
                    Edit(program, band, "Abcdefghijklmnopqrst");
                Edit(program, "txtMouthpieceBand2Line1", "Warning level!");
                Edit(program, "txtMouthpieceBand2Line2", "Warning level!");
                // Four 20-character lines and two 14-character ones make the long block; its write
                // still has to end OK.
                program.Click("writeConfiguration");
                Assert.Contains("Bands written - OK", Steps(program));
                // Changed after the write so the read must restore it from the instrument.
                Edit(program, "txtMouthpieceBand1Line1", "Zero");
                program.Click("readConfiguration");
                Assert.Contains("Bands read - OK", Steps(program));
                Assert.All(bands, band => Assert.Equal("Abcdefghijklmnopqrst", Text(program, band)));
                Assert.Equal("Warning level!", Text(program, "txtMouthpieceBand2Line1"));
            }
        }

        [Fact]
        public void SavedFileOpensReadyToWrite()
        {
            // Deleted first so a file left by an earlier run cannot make File.Exists pass.
            string file = Path.Combine(Path.GetTempPath(), "i5-job.cfg_900");
            File.Delete(file);
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // true: a write is only allowed once a configuration file has been opened, which
                // LoadConfigurationTS does below.
                Setup(true);
                program.Click("readConfiguration");
                Edit(program, "ServicePeriodTB", "120");
                Edit(program, "txtCupBand2Higher", "59");
                // The harness answers the next file dialog with this path instead of a user.
                program.Dialogs.OnFileDialog(() => file);
                program.Click("saveAsToolStripMenuItem");
                Assert.True(File.Exists(file));

                // Reading the instrument again puts its 60 back, so the 120 seen after loading can
                // only come from the file.
                program.Click("readConfiguration");
                Assert.Equal("60", Text(program, "ServicePeriodTB"));
                program.Dialogs.OnFileDialog(() => file);
                program.Click("LoadConfigurationTS");
                Assert.Equal("120", Text(program, "ServicePeriodTB"));
                Assert.Equal("59", Text(program, "txtCupBand2Higher"));
                // The status item shows the full path of the file that was opened.
                Assert.Equal(file, program.Control<ToolStripItem>("CurrentConfigFileTS").Text);

                program.Click("writeConfiguration");
                Assert.False(program.Dialogs.Said("You must open a configuration file"));
                // Worked example: block A as read holds ...,300,-200,60,...; the service period
                // follows -200, so the file's 120 sent to the instrument appears as ,-200,120,.
                Assert.Contains(program.Instrument.Log, l => l.Contains("SEND_CONFIG_BLOCK_A") && l.Contains(",-200,120,"));
                // The information page carries the file's name without its folder, between bar
                // characters.
                Assert.Contains(program.Instrument.Log, l => l.Contains("SET_INFORMATION_PAGE") && l.Contains("|i5-job.cfg_900|"));
            }
            File.Delete(file);
        }

        [Fact]
        public void CustomBlockOfACustomInstrumentIsReadEditedAndWritten()
        {
            // --taiwan starts a custom instrument, whose read gains a custom block step.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--taiwan" }))
            {
                Setup(false);
                program.Click("readConfiguration");
                Assert.Contains("Custom block read - OK", Steps(program));

                decimal copiesShown = 0;
                // Registered before the click that opens the Custom dialog; it records the copies
                // shown, asks for the custom block to be sent with the configuration, sets 3
                // copies and confirms.
                program.Dialogs.On<Custom>(custom =>
                {
                    copiesShown = Gui.Get<NumericUpDown>(custom, "NumberOfCopiesNUD").Value;
                    Gui.Get<CheckBox>(custom, "SendCustomBlockWithConfigCB").Checked = true;
                    Gui.Get<NumericUpDown>(custom, "NumberOfCopiesNUD").Value = 3;
                    Gui.Get<Button>(custom, "Ok").PerformClick();
                });
                program.Click("CustomOptions");
                // 1 is the value the read took from the instrument.
                Assert.Equal(1, copiesShown);

                program.Click("writeConfiguration");
                // The block is written only because its checkbox was set in the dialog.
                Assert.Contains("Custom block written - OK", Steps(program));

                program.Click("readConfiguration");
                program.Dialogs.On<Custom>(custom =>
                {
                    copiesShown = Gui.Get<NumericUpDown>(custom, "NumberOfCopiesNUD").Value;
                    // Cancel closes the dialog without changing anything; the 3 shown must have
                    // come back from the instrument through the read.
                    custom.DialogResult = DialogResult.Cancel;
                });
                program.Click("CustomOptions");
                Assert.Equal(3, copiesShown);
            }
        }

        [Fact]
        public void InstrumentThatDoesNotAnswerEndsInTheTimeOutMessage()
        {
            // --silent starts an instrument that never answers.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--silent" }))
            {
                program.Click("readConfiguration");
                Assert.True(program.Dialogs.Said("There is a communications time-out fault"));
                // The time-out comes before any Feedback dialog is opened.
                Assert.Empty(program.Dialogs.Opened.OfType<Feedback>());

                // nor is a configuration write that is never answered reported as written
                Feedback progress = program.Control<Feedback>("progress");
                // Clears what the failed read left in the progress control before the write is
                // called.
                progress.clearFeedBack();
                // The form's private write method is called directly through reflection, with the
                // progress control it reports to.
                Gui.Call(program.Form, "CFwriteConfigurationToInstrument", progress);
                // Two time-out messages in all: one from the read above and one from this write.
                Assert.Equal(2, program.Dialogs.Messages.Count(m => m.Contains("communications time-out")));
                Assert.False(progress.DownloadingConfigOK);
            }
        }
    }
}
