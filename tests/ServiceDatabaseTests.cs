/*
 * Exercises the main form's service database features against an instrument the harness starts, a
 * loopback FTP server and a loopback web database. Settings writes every value into both the
 * static applicationSetup and the form's project settings. Dispose switches uploads off again
 * because that setup outlives each test. InViewer hooks the viewer window and a polling timer;
 * once the viewer reports its records loaded, the timer runs the test's checks and closes the
 * viewer. Sent searches the instrument's log for the commands the program sent, so tests can check
 * their order.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The service database: downloaded from the instrument into the viewer, the Outbox and Outweb,
    /// uploaded in the background to the FTP server and the web database, exported, deleted and
    /// reformatted.
    /// </summary>
    public class ServiceDatabaseTests : IDisposable
    {
        /// <summary>
        /// These credentials are both the account the loopback FTP server accepts and the ones
        /// written into the settings, so the login succeeds unless a test passes a different
        /// password.
        /// </summary>
        const string User = "support";
        const string Password = "s3cret";

        /// <summary>
        /// the settings a saved settings file gives: the default columns, the download options,
        /// the FTP server and the web database (both off when not given)
        /// </summary>
        static void Settings(ProgramUnderTest program, bool show = true, bool delete = false, LoopbackServer ftp = null,
            string password = Password, LoopbackServer web = null)
        {
            // Each value is written to both the static setup and the form's settings object, so
            // the two agree whichever one the program reads.
            ApplicationSetup setup = Parent.applicationSetup;
            frmProjectSettings settings = program.Form.projectSettings;
            setup.DatabaseTitleCount = Constants.defaultDatabaseTitleCount;
            // The arrays are cloned so that later changes to the setup cannot alter the shared
            // default arrays in Constants.
            setup.DatabaseTitles = (string[])Constants.defaultDatabaseFieldTitles.Clone();
            setup.DatabaseIndexes = (int[])Constants.defaultDatabaseFieldIndexes.Clone();
            settings.DisplayDatabaseAfterDownload = setup.DisplayDatabaseAfterDownload = show;
            settings.DeleteDatabaseAfterDownload = setup.DeleteDatabaseAfterDownload = delete;
            settings.WarnBeforeDeleting = setup.WarnBeforeDeleting = true;
            settings.FtpEnableUpload = setup.FtpEnableUpload = ftp != null;
            // With no server given, upload is off and the host is left empty. Otherwise the host
            // is the loopback address with the server's own port.
            settings.FtpHost = setup.FtpHost = ftp == null ? "" : "127.0.0.1:" + ftp.Port;
            settings.FtpFolder = setup.FtpFolder = "files/2025/June";
            settings.FtpUsername = setup.FtpUsername = User;
            // Only the encoded form is stored, using the same Encode.Fn call and key that the
            // other test files decode with.
            settings.FtpEncodedPassword = setup.FtpEncodedPassword = Encode.Fn.StringEncode(password, 1215707462);
            // Server 0 means no web database. Server 1 goes with DbServer1Address, which is set to
            // the loopback server's URL.
            setup.SelectedServer = web == null ? 0 : 1;
            setup.DbServer1Address = web == null ? null : web.Url;
        }

        /// <summary>
        /// applicationSetup is static: leave no upload switched on for the tests that follow
        /// </summary>
        public void Dispose()
        {
            // xUnit disposes the class instance after each test, so this reset runs after every
            // test here, including failed ones.
            Parent.applicationSetup.FtpEnableUpload = false;
            Parent.applicationSetup.SelectedServer = 0;
        }

        /// <summary>
        /// keeps the viewer open when it appears and, once it has loaded its rows, runs the steps
        /// (from a timer of its own, so the file dialogs they open are answered) and closes it
        /// </summary>
        static void InViewer(ProgramUnderTest program, Action<ServiceDatabaseForm, DataGridView> steps)
        {
            // This is set by the dialog hook when the viewer opens, and every tick before that
            // returns at once.
            ServiceDatabaseForm viewer = null;
            program.Dialogs.On<ServiceDatabaseForm>(form => viewer = form);
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the viewer is
            // shown and the steps can touch the grid directly.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // what the status says once the records from the instrument or from a file are in
                if (viewer == null || !new[] { "Processing Complete", "Process" }.Contains(Gui.Get<ToolStripStatusLabel>(viewer, "Progress").Text))
                    return;
                // The timer is disposed before the steps run, so a slow step or a file dialog it
                // opens cannot let a second tick run them twice.
                timer.Dispose();
                steps(viewer, Gui.Get<DataGridView>(viewer, "ServiceDatabaseGV"));
                // The viewer is closed once the steps are done, so no window is left open for the
                // assertions that follow.
                Gui.Click(viewer, "closeToolStripMenuItem");
            };
            timer.Start();
        }

        static string[] Column(DataGridView grid, int column)
        {
            // FormattedValue is used instead of Value, so the strings are what the grid displays,
            // for example a temperature with its unit.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].FormattedValue.ToString()).ToArray();
        }

        [Fact]
        public void DownloadShowsTheRecordsAndUploadsThemToTheFtpServerAndTheWebDatabase()
        {
            using (LoopbackServer ftp = LoopbackServer.Ftp(User, Password))
            using (LoopbackServer web = LoopbackServer.WebDatabase())
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                Settings(program, ftp: ftp, web: web);
                // the folder the program's start-up made on the server
                string folder = Directory.CreateDirectory(Path.Combine(ftp.Folder, "files", "2025", "June")).FullName;
                // a record the web database already holds, from an earlier upload
                new WebClient().UploadString(web.Url, "{\"serialNumber\":\"123456\",\"tagNumber\":\"2\"}");
                // These are filled by the viewer steps and stay null if the viewer never reached
                // its loaded state.
                string[] tags = null, temperatures = null;
                InViewer(program, (viewer, grid) =>
                {
                    tags = Column(grid, 1);
                    // Columns 10 and 11 are joined and deduplicated in order of first appearance,
                    // so each temperature shown by the records appears once.
                    temperatures = Column(grid, 10).Concat(Column(grid, 11)).Distinct().ToArray();
                });

                // With display after download on, the download opens the viewer, where the steps
                // above run, and it also starts the background uploads.
                program.Click("reportDownload");

                // The records arrive newest tag first.
                Assert.Equal(new[] { "3", "2", "1" }, tags);
                // the stand-in's records (22 and 23 degrees, flags 0) leave the Celsius flag clear, so both are shown in Fahrenheit
                Assert.Equal(new[] { "72 °F", "73 °F" }, temperatures);
                // Waits up to 30 seconds for the background FTP and web upload work to finish
                // before the server side is inspected.
                Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"), 30000);
                string[] sent = Directory.GetFiles(folder, "123456-*.csv");
                Assert.NotEmpty(sent);
                // When more than one file matches, Max picks the lexically greatest path. All the
                // names share the serial prefix, so the part after it decides.
                string[] csv = File.ReadAllLines(sent.Max());
                Assert.StartsWith("Serial Number,Tag Number,Test Number,", csv[0]);
                // Substring(0, 11) keeps the serial, tag and test number, for example
                // "123456,3,3," is exactly 11 characters.
                Assert.Equal(new[] { "123456,3,3,", "123456,2,2,", "123456,1,1," }, csv.Skip(1).Select(l => l.Substring(0, 11)));
                // An uploaded CSV must be gone from the Outbox.
                Assert.All(sent, f => Assert.False(File.Exists(Path.Combine(Program_Data.outboxDataDirectory, Path.GetFileName(f)))));
                // The server must have received that file exactly once.
                Assert.Single(ftp.Log, l => l.Contains("STOR " + sent.Max()));
                // Tags 3 and 1 are new to the web database. Tag 2 was posted above before the
                // download, so it is answered as a duplicate.
                Assert.Contains("OK 123456.3", web.Log);
                Assert.Contains("DUP 123456.2", web.Log);
                Assert.Contains("OK 123456.1", web.Log);
                // Every Outweb file, the duplicate included, is removed once the web database has
                // answered.
                Assert.All(tags, tag => Assert.False(File.Exists(Path.Combine(Program_Data.outboxWebDataDirectory, "123456." + tag))));
            }
        }

        /// <summary>
        /// the record saved in Outweb under that name, taken out of the folder
        /// </summary>
        static ReducedDatabaseRecord Outweb(string name)
        {
            string file = Path.Combine(Program_Data.outboxWebDataDirectory, name);
            ReducedDatabaseRecord saved = JsonConvert.DeserializeObject<ReducedDatabaseRecord>(File.ReadAllText(file));
            // Deleting the file as it is read stops one test's record from showing up in a later
            // test.
            File.Delete(file);
            return saved;
        }

        [Fact]
        public void RecordsWithAnEmptyFieldKeepEveryOtherFieldInPlace()
        {
            // department line 2 and the gender not given
            string common = "Dept A,,Dept C,10:15,01/12/25,10:20,01/12/25,10:20,01/06/26,";
            // Besides the empty department line, the record itself has an empty field just before
            // 17. Fields are counted by position, so the reason must still come out as 17 and the
            // latitude as 0.000000.
            string record = "654321,3,0,13/12/25,16:19,A,250,120,1500,30000,12,10,35,120,22,1120,0,7,X,1,1850,0,3,,17,0.000000,0.000000,1,1013,0,0,0,0,0,25,0,none,0,2,1,23,-,-,-,";
            // The program's data folders are created first because no ProgramUnderTest runs here,
            // and the parsed record is expected to appear in Outweb.
            Program_Data.Create_Directories();

            // The common data is parsed first. The record saved next is expected to carry its
            // department names and next check date, which only the common line contains.
            Assert.True(ReducedDatabaseRecord.parseCommonData(ConfigurationTests.Reply(common)));
            Assert.True(ReducedDatabaseRecord.parseSDBRecord(ConfigurationTests.Reply(record)));
            ReducedDatabaseRecord saved = Outweb("654321.3");
            Assert.Equal(new[] { "", "Dept C", "01/06/26" }, new[] { saved.departmentName2, saved.departmentName3, saved.nextCheckDate });
            Assert.Equal(new[] { "", "17", "0.000000", "2", "1" }, new[] { saved.gender, saved.reason, saved.latitude, saved.units, saved.band });

            ServiceDatabaseMetaParser meta = new ServiceDatabaseMetaParser();
            // The viewer's content parser takes a meta parser in its constructor, so the meta
            // reply is fed in first.
            meta.SDBMPparseStreamIn(ConfigurationTests.Reply("1,3,0,256,3,"));
            ServiceDatabaseContentParser viewer = new ServiceDatabaseContentParser(meta);
            // The content parser takes text, so the bytes from Reply are turned back into an ASCII
            // string.
            Assert.True(viewer.SDBCPparseStreamIn(Encoding.ASCII.GetString(ConfigurationTests.Reply(record)), Constants.ChangeDateForTx.NO_CHANGE_TO_DATE));
            // Reason 17 comes out by name, and the trailing "-" fields still land in the free text
            // fields despite the empty field earlier in the line.
            Assert.Equal(new[] { "Intercept", "0.000000", "-" }, new[] { viewer.ReasonCode, viewer.Latitude, viewer.Free_txt_3 });

            // a reduced record without a reason
            Assert.True(ReducedDatabaseRecord.parseRDRecord(ConfigurationTests.Reply("654321,4,4,A,0,2,16:19,13/12/25,22,1120,0,7,0,Dept A,Dept B,Dept C,0.000000,0.000000,,2,1,0,10:15,01/12/25,10:20,01/12/25,10:20,01/06/26,")));
            // This reduced record has an empty reason just before the gender. The gender, band and
            // next check date after it must keep their places.
            saved = Outweb("654321.4");
            Assert.Equal(new[] { "", "2", "1", "01/06/26" }, new[] { saved.reason, saved.gender, saved.band, saved.nextCheckDate });
        }

        [Fact]
        public void ViewerSavesAndAppendsItsRecordsAsCsvWithTheHeader()
        {
            // A GUID in the name keeps this file apart from any other run's file in the shared
            // temp folder.
            string file = Path.Combine(Path.GetTempPath(), "support900-" + Guid.NewGuid() + ".csv");
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                Settings(program);
                // Every file dialog the viewer opens, both the save and the append, is answered
                // with the same path.
                program.Dialogs.OnFileDialog(() => file);
                InViewer(program, (viewer, grid) =>
                {
                    // Save as writes the header and the three rows. The append to the same file
                    // then adds the rows again.
                    Gui.Click(viewer, "saveAsToolStripMenuItem");
                    Gui.Click(viewer, "appendToToolStripMenuItem");
                });

                program.Click("reportDownload");
            }
            // The file is read after the program has been disposed, so the viewer has finished
            // with it.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The expected header is the default titles up to the title count, each followed by a
            // comma, just as every row ends with one.
            string header = string.Join(",", Constants.defaultDatabaseFieldTitles.Take(Constants.defaultDatabaseTitleCount)) + ",";
            // One header line plus three rows from the save and three from the append gives 7
            // lines.
            Assert.Equal(7, lines.Length);
            Assert.Equal(header, lines[0]);
            Assert.Equal(new[] { "123456,3,3,", "123456,2,2,", "123456,1,1," }, lines.Skip(1).Take(3).Select(l => l.Substring(0, 11)));
            // the append adds the rows again without a second header
            Assert.Equal(lines.Skip(1).Take(3), lines.Skip(4));
        }

        [Fact]
        public void ExistingCsvOpensInTheViewer()
        {
            string file = Path.Combine(Path.GetTempPath(), "support900-" + Guid.NewGuid() + ".csv");
            // The last row has an empty tag cell.
            File.WriteAllLines(file, new[] { "Serial Number,Tag Number,Result,", "123456,8,0.35,", "123456,7,0.00,", "123456,,0.20," });
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                program.Dialogs.OnFileDialog(() => file);
                string[] titles = null, results = null;
                InViewer(program, (viewer, grid) =>
                {
                    titles = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    results = Column(grid, 2);
                });

                program.Click("openExistingCSVToolStripMenuItem");

                Assert.Equal(new[] { "Serial Number", "Tag Number", "Result" }, titles);
                // an empty cell keeps its column, so the result of the last row stays under Result
                Assert.Equal(new[] { "0.35", "0.00", "0.20" }, results);
            }
            File.Delete(file);
        }

        static int Sent(ProgramUnderTest program, string command)
        {
            // Returns the index of the last log line showing the program sent the command (lines
            // starting "<- "), or -1 when it was never sent. Comparing indexes gives the order of
            // commands.
            return Array.FindLastIndex(program.Instrument.Log, l => l.StartsWith("<- " + command));
        }

        [Fact]
        public void DownloadThenDeleteEmptiesTheInstrumentAfterTheWarning()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                Settings(program, show: false, delete: true);
                // Yes answers the warning before deleting as well as any other message box the
                // download raises.
                program.Dialogs.MessageBoxAnswer = DialogResult.Yes;

                program.Click("readServiceDatabaseToolStripMenuItem");

                Assert.True(program.Dialogs.Said("Download Complete"));
                Assert.True(program.Dialogs.Said("Are you sure you want to delete the service database ?"));
                // the delete goes after the last record is read
                int last = Sent(program, "0x0010 GET_SDB_RECORD \"1\\0\"");
                // A result above zero shows that the record request was found in the log.
                Assert.True(last > 0);
                // The delete command, 0x0011, must show up later in the log than the last record
                // request.
                Gui.WaitFor(() => Sent(program, "0x0011") > last);
            }
        }

        [Fact]
        public void DownloadFromAnInstrumentLostOnTheWayStartsOverThenEndsWithoutDeleting()
        {
            // The instrument is started with an option that leaves it silent from GET_SDB_RECORD
            // on, and the test expects the record request to time out.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--silent-from=GET_SDB_RECORD" }))
            {
                Settings(program, show: false, delete: true);
                // OK to a time-out starts the download again; were the same record asked for over
                // and over, Cancel to the third time-out ends it
                Func<int> timeOuts = () => program.Dialogs.Messages.Count(m => m.Contains("communications time-out"));
                // The timer polls on the UI thread while the download's message boxes are open.
                // The using block stops it once the click returns.
                using (Timer guard = new Timer { Interval = 50 })
                {
                    // Once two time-out messages have been recorded, later message boxes are
                    // answered Cancel instead of the harness default.
                    guard.Tick += (sender, e) => { if (timeOuts() >= 2) program.Dialogs.MessageBoxAnswer = DialogResult.Cancel; };
                    guard.Start();

                    program.Click("reportDownload");
                }

                // the record, then the meta data of the new start, were not answered
                Assert.Equal(2, timeOuts());
                // A meta data request after the record request shows the download was started
                // again.
                Assert.True(Sent(program, "0x0012 GET_SDB_META_DATA") > Sent(program, "0x0010 GET_SDB_RECORD"));
                // Delete after download is on, yet the download ended without completing, so the
                // delete is never offered.
                Assert.False(program.Dialogs.Said("Download Complete"));
                Assert.False(program.Dialogs.Said("Are you sure you want to delete the service database ?"));
            }
        }

        [Fact]
        public void DeleteFromTheDatabaseMenuAsksFirst()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Dialogs.MessageBoxAnswer = DialogResult.No;
                program.Click("deleteServiceDatabaseToolStripMenuItem");
                // Pumps messages for a second so that a delete command, had it been sent after the
                // No, would show in the log.
                Gui.Pump(1000);
                Assert.True(program.Dialogs.Said("Are you sure you want to delete the service database ?"));
                // -1 means 0x0011 was never sent.
                Assert.Equal(-1, Sent(program, "0x0011"));

                program.Dialogs.MessageBoxAnswer = DialogResult.Yes;
                program.Click("deleteServiceDatabaseToolStripMenuItem");
                Gui.WaitFor(() => Sent(program, "0x0011") > 0);
                // The status text is compared with its leading space, exactly as the label shows
                // it.
                Assert.Equal(" Service Database Deleted", program.Control<ToolStripStatusLabel>("DatabaseProgressSS").Text);
            }
        }

        [Fact]
        public void ReformatShowsTheCoverUntilTheInstrumentAnswers()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Control<CheckBox>("DBModeCheckBox").Checked = true;
                program.Dialogs.MessageBoxAnswer = DialogResult.Yes;
                DeleteProgress cover = null;
                // The cover is captured so that its result can be checked after it closes.
                program.Dialogs.On<DeleteProgress>(form => cover = form);

                program.Click("reformatInstrumentDatabseToolStripMenuItem");

                Assert.True(program.Dialogs.Said("ALL DATA WILL BE LOST"));
                // The cover ended with OK, not Cancel: it closed because the reply arrived.
                Assert.Equal(DialogResult.OK, cover.DialogResult);
                // The "-> " line carries the reformat command's code and name, as opposed to the
                // "<- " lines that Sent searches.
                Assert.Contains("-> 0x0011 INIT_SDB_META_DATA \"\"", program.Instrument.Log);
                Assert.Equal(" Database re-formatted", program.Control<ToolStripStatusLabel>("DatabaseProgressSS").Text);
                // the reply came while the cover was open: no time-out is left running
                Assert.False(program.Control<Timer>("commsTimeOut").Enabled);
            }
        }

        [Fact]
        public void ReformatThatIsNeverAnsweredTimesOut()
        {
            // The instrument is started with --silent, and the test expects the reformat to end in
            // a time-out.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--silent" }))
            {
                // Starting with the flag already set checks that a leftover true is not taken as
                // the answer to this reformat.
                Gui.Set(program.Form, "PacketReceived", true);   // left from an earlier reply
                program.Control<CheckBox>("DBModeCheckBox").Checked = true;
                program.Dialogs.MessageBoxAnswer = DialogResult.Yes;
                // The cover is closed with Cancel as soon as it opens, not by a reply.
                program.Dialogs.On<DeleteProgress>(cover => cover.DialogResult = DialogResult.Cancel);
                // the 200 s wait, once armed, is cut short
                Timer commsTimeOut = program.Control<Timer>("commsTimeOut");
                using (Timer hurry = new Timer { Interval = 50 })
                {
                    // 200000 ms is the 200 s wait. The first tick that sees it swaps in 100 ms, so
                    // the time-out fires almost at once.
                    hurry.Tick += (sender, e) => { if (commsTimeOut.Interval == 200000) commsTimeOut.Interval = 100; };
                    hurry.Start();

                    program.Click("reformatInstrumentDatabseToolStripMenuItem");
                }

                Assert.True(program.Dialogs.Said("communications time-out"));
            }
        }

        [Fact]
        public void DiagnosticReadShowsTheDeletedRecordsToo()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                Settings(program);
                // Deleting first leaves the instrument holding only records marked as deleted.
                program.Dialogs.MessageBoxAnswer = DialogResult.Yes;
                program.Click("deleteServiceDatabaseToolStripMenuItem");
                // as a user does, let the program take the instrument's answer before the next request
                Gui.WaitFor(() => Gui.Get<DeleteProgress>(program.Form, "DeleteProgressDialog").PacketReceived);
                // With this box checked, the read is expected to list the deleted records as well,
                // each tag marked "(D)".
                program.Control<CheckBox>("DBModeCheckBox").Checked = true;
                string[] tags = null;
                InViewer(program, (viewer, grid) => tags = Column(grid, 1));

                program.Click("requestServiceDatabaseToolStripMenuItem");

                Assert.Equal(new[] { "3(D)", "2(D)", "1(D)" }, tags);
            }
        }

        [Fact]
        public void EmptyDatabaseSaysSo()
        {
            // The instrument is started with --empty-db, and the test expects the program to
            // report an empty database.
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--empty-db" }))
            {
                Settings(program);

                program.Click("reportDownload");

                Assert.True(program.Dialogs.Said("Customer Database is Empty"));
                Assert.DoesNotContain(program.Dialogs.Opened, form => form is ServiceDatabaseForm);
                // No record request may follow the empty meta data, and no viewer may open.
                Assert.Equal(-1, Sent(program, "0x0010"));
            }
        }

        [Fact]
        public void SettingsOkChecksTheFtpServerAndAWrongPasswordShowsItUnavailable()
        {
            using (LoopbackServer ftp = LoopbackServer.Ftp(User, Password))
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                Settings(program, ftp: ftp);
                // OK in the settings dialog starts a check of the FTP server in the background.
                program.Click("settingToolStripMenuItem");
                Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"), 30000);
                // With the right password the check succeeds and creates the configured folder
                // path on the server.
                Assert.True(Gui.Get<bool>(program.Form, "ftpWorking"));
                Assert.True(Directory.Exists(Path.Combine(ftp.Folder, "files", "2025", "June")));

                Settings(program, ftp: ftp, password: "wrong");
                program.Click("settingToolStripMenuItem");
                Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"), 30000);
                Assert.False(Gui.Get<bool>(program.Form, "ftpWorking"));
                // The second check fails, and the server log shows the refused login for the same
                // user.
                Assert.Contains(ftp.Log, l => l.Contains("USER 'support' failed login"));
            }
        }

        [Fact]
        public void UnreachableWebDatabaseKeepsTheRecordAndFreesTheUpload()
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                // Settings are given without an FTP server, and then upload is switched on by hand
                // with web server 1 pointed at an address the program cannot reach.
                Settings(program, ftp: null);
                Parent.applicationSetup.FtpEnableUpload = true;
                Parent.applicationSetup.SelectedServer = 1;
                Parent.applicationSetup.DbServer1Address = "http://127.0.0.1:1/Addjson/add_json";
                string record = Path.Combine(Program_Data.outboxWebDataDirectory, "999999.1");
                // A minimal record in Outweb for the web upload to pick up.
                File.WriteAllText(record, "{}");

                // The web upload is started directly by its task name, without going through any
                // menu.
                program.Form.start_ftp_process("WEBUPLOADDEL");
                Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"), 30000);
                // After the failed post the record is still in Outweb, and background_ftp_running
                // went back to false, so a later upload can start.
                Assert.True(File.Exists(record));
                File.Delete(record);
            }
        }
    }
}
