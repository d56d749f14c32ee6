using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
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
        const string User = "support";
        const string Password = "s3cret";

        /// <summary>
        /// the settings a saved settings file gives: the default columns, the download options,
        /// the FTP server and the web database (both off when not given)
        /// </summary>
        static void Settings(ProgramUnderTest program, bool show = true, bool delete = false, LoopbackServer ftp = null,
            string password = Password, LoopbackServer web = null)
        {
            ApplicationSetup setup = Parent.applicationSetup;
            frmProjectSettings settings = program.Form.projectSettings;
            setup.DatabaseTitleCount = Constants.defaultDatabaseTitleCount;
            setup.DatabaseTitles = (string[])Constants.defaultDatabaseFieldTitles.Clone();
            setup.DatabaseIndexes = (int[])Constants.defaultDatabaseFieldIndexes.Clone();
            settings.DisplayDatabaseAfterDownload = setup.DisplayDatabaseAfterDownload = show;
            settings.DeleteDatabaseAfterDownload = setup.DeleteDatabaseAfterDownload = delete;
            settings.WarnBeforeDeleting = setup.WarnBeforeDeleting = true;
            settings.FtpEnableUpload = setup.FtpEnableUpload = ftp != null;
            settings.FtpHost = setup.FtpHost = ftp == null ? "" : "127.0.0.1:" + ftp.Port;
            settings.FtpFolder = setup.FtpFolder = "files/2025/June";
            settings.FtpUsername = setup.FtpUsername = User;
            settings.FtpEncodedPassword = setup.FtpEncodedPassword = Encode.Fn.StringEncode(password, 1215707462);
            setup.SelectedServer = web == null ? 0 : 1;
            setup.DbServer1Address = web == null ? null : web.Url;
        }

        /// <summary>
        /// applicationSetup is static: leave no upload switched on for the tests that follow
        /// </summary>
        public void Dispose()
        {
            Parent.applicationSetup.FtpEnableUpload = false;
            Parent.applicationSetup.SelectedServer = 0;
        }

        /// <summary>
        /// keeps the viewer open when it appears and, once it has loaded its rows, runs the steps
        /// (from a timer of its own, so the file dialogs they open are answered) and closes it
        /// </summary>
        static void InViewer(ProgramUnderTest program, Action<ServiceDatabaseForm, DataGridView> steps)
        {
            ServiceDatabaseForm viewer = null;
            program.Dialogs.On<ServiceDatabaseForm>(form => viewer = form);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // what the status says once the records from the instrument or from a file are in
                if (viewer == null || !new[] { "Processing Complete", "Process" }.Contains(Gui.Get<ToolStripStatusLabel>(viewer, "Progress").Text))
                    return;
                timer.Dispose();
                steps(viewer, Gui.Get<DataGridView>(viewer, "ServiceDatabaseGV"));
                Gui.Click(viewer, "closeToolStripMenuItem");
            };
            timer.Start();
        }

        static string[] Column(DataGridView grid, int column)
        {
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
                string[] tags = null;
                InViewer(program, (viewer, grid) => tags = Column(grid, 1));

                program.Click("reportDownload");

                Assert.Equal(new[] { "3", "2", "1" }, tags);
                Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"), 30000);
                string[] sent = Directory.GetFiles(folder, "123456-*.csv");
                Assert.NotEmpty(sent);
                string[] csv = File.ReadAllLines(sent.Max());
                Assert.StartsWith("Serial Number,Tag Number,Test Number,", csv[0]);
                Assert.Equal(new[] { "123456,3,3,", "123456,2,2,", "123456,1,1," }, csv.Skip(1).Select(l => l.Substring(0, 11)));
                Assert.All(sent, f => Assert.False(File.Exists(Path.Combine(Program_Data.outboxDataDirectory, Path.GetFileName(f)))));
                Assert.Single(ftp.Log, l => l.Contains("STOR " + sent.Max()));
                Assert.Contains("OK 123456.3", web.Log);
                Assert.Contains("DUP 123456.2", web.Log);
                Assert.Contains("OK 123456.1", web.Log);
                Assert.All(tags, tag => Assert.False(File.Exists(Path.Combine(Program_Data.outboxWebDataDirectory, "123456." + tag))));
            }
        }
    }
}
