/*
 * Drives the settings, password, advanced server and licence dialogs of the main form, and checks
 * what ends up in the static applicationSetup and in the saved settings file. KeptSettings takes
 * the settings file's bytes and the current setup object, swaps in a fresh setup, and restores
 * both on Dispose, so each test may overwrite or delete the file. Handlers registered on the
 * harness run when a form opens. Later defers their steps until that form's own loop is running,
 * so further dialogs those steps open are answered by their own handlers. Passwords are checked by
 * encoding or decoding with Key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The settings dialog, its password and web server choice, the licence dialogs and exit.
    /// </summary>
    public class SettingsAndLicenceTests
    {
        /// <summary>
        /// Every encode and decode in these tests uses this one key, so a value written in one step
        /// decodes in another.
        /// </summary>
        const int Key = 1215707462;

        /// <summary>
        /// Keeps the shared settings file and the program's settings as they were; the test starts
        /// from empty settings with FTP upload off.
        /// </summary>
        sealed class KeptSettings : IDisposable
        {
            /// <summary>
            /// Field initialisers run before the constructor body, so the file and the old setup
            /// are captured before anything is replaced. A null file means none existed, and
            /// Dispose then deletes the one the test made.
            /// </summary>
            readonly byte[] file = File.Exists(Program_Data.appDataFile) ? File.ReadAllBytes(Program_Data.appDataFile) : null;
            readonly ApplicationSetup setup = Parent.applicationSetup;

            public KeptSettings()
            {
                // Each test starts from this fresh setup with FTP upload off, full functionality
                // and an activated epoch of "0".
                Parent.applicationSetup = new ApplicationSetup { LicenceActivatedEpoch = "0", Options = Constants.OPT_FUNCTIONALITY_FULL };
            }

            public void Dispose()
            {
                Parent.applicationSetup = setup;
                if (file != null)
                    File.WriteAllBytes(Program_Data.appDataFile, file);
                else
                    File.Delete(Program_Data.appDataFile);
            }
        }

        /// <summary>
        /// runs the steps once the dialog's own message loop has it, so a dialog they open is answered too
        /// </summary>
        static void Later(Form form, Action steps)
        {
            // BeginInvoke only queues the steps. They run once the form's message loop processes
            // them, after the dialog is up, and not inside the harness's open handler.
            form.BeginInvoke(steps);
        }

        static string Text(Form form, string control)
        {
            return Gui.Get<Control>(form, control).Text;
        }

        static void Type(Form form, string control, string text)
        {
            Gui.Get<Control>(form, control).Text = text;
        }

        [Fact]
        public void SettingsOkSavesTheFtpPasswordEncodedStartsTheFtpCheckAndTheNextStartLoadsThem()
        {
            using (new KeptSettings())
            {
                using (ProgramUnderTest program = new ProgramUnderTest())
                {
                    // Upload is on and an old password is stored before the dialog opens, so the
                    // dialog should show the old password decoded.
                    Parent.applicationSetup.FtpEnableUpload = true;
                    Parent.applicationSetup.FtpEncodedPassword = Encode.Fn.StringEncode("old secret", Key);
                    string shown = null;
                    program.Dialogs.On<frmProjectSettings>(form => Later(form, () =>
                    {
                        // The password box is read before anything is typed, so it holds what the
                        // dialog loaded.
                        shown = Text(form, "txtPassword");
                        Type(form, "txtHost", "127.0.0.1:1");
                        Type(form, "txtPassword", "new secret");
                        Gui.Click(form, "btnOK");
                    }));

                    program.Click("settingToolStripMenuItem");

                    Assert.Equal("old secret", shown);
                    // OK writes the settings file at once. Its XML elements are matched here as
                    // plain text.
                    string saved = File.ReadAllText(Program_Data.appDataFile);
                    Assert.Contains("<FtpHost>127.0.0.1:1</FtpHost>", saved);
                    Assert.Contains("<FtpEncodedPassword>" + Encode.Fn.StringEncode("new secret", Key) + "<", saved);
                    // The plain password must not appear anywhere in the file, only its encoded
                    // form.
                    Assert.DoesNotContain("new secret", saved);
                    Gui.WaitFor(() => Text(program.Form, "ftpStatusTX").Contains("Checking files on FTP server"));
                    // Waiting for the worker to end keeps the FTP check from outliving this
                    // program before the second one starts.
                    Gui.WaitFor(() => !Gui.Get<bool>(program.Form, "background_ftp_running"));
                }

                // A fresh setup, so the values asserted next can only come from the file written
                // above.
                Parent.applicationSetup = new ApplicationSetup();
                using (ProgramUnderTest program = new ProgramUnderTest())
                {
                    Gui.Call(program.Form, "LoadData");
                    Assert.Equal("127.0.0.1:1", Parent.applicationSetup.FtpHost);
                    Assert.Equal("new secret", Encode.Fn.StringDecode(Parent.applicationSetup.FtpEncodedPassword, Key));
                }
            }
        }

        [Fact]
        public void PasswordSettingsSetChangeAndClearTheSettingsPasswordWhichTheSettingsMenuAsksFor()
        {
            using (new KeptSettings())
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                // Each opening of the password dialog takes the next action from the queue, in the
                // order enqueued. An opening with the queue empty would make Dequeue throw.
                Queue<Action<frmPasswordSettings>> answers = new Queue<Action<frmPasswordSettings>>();
                program.Dialogs.On<frmPasswordSettings>(form => answers.Dequeue()(form));
                Action<frmProjectSettings> inSettings = null;
                // inSettings is reassigned before each menu click, and every settings dialog runs
                // whatever it holds and then presses OK.
                program.Dialogs.On<frmProjectSettings>(form => Later(form, () => { inSettings(form); Gui.Click(form, "btnOK"); }));
                string mismatch = null;

                answers.Enqueue(form =>
                {
                    Gui.Get<CheckBox>(form, "chkEnableSettingsPassword").Checked = true;
                    // This first Submit follows only the checkbox change, before any password is
                    // typed. The mismatched pair is submitted next.
                    Gui.Click(form, "btnSubmit");
                    Type(form, "txtEnterPassword", "pw1");
                    Type(form, "txtConfirmPassword", "pw2");
                    Gui.Click(form, "btnSubmit");
                    // If the mismatch had closed the dialog, "closed" is recorded so the assertion
                    // below shows what happened.
                    mismatch = form.Visible ? Text(form, "labInstructions") : "closed";
                    Type(form, "txtConfirmPassword", "pw1");
                    Gui.Click(form, "btnSubmit");
                });
                inSettings = form => Gui.Click(form, "btnPasswordSettings");
                program.Click("settingToolStripMenuItem");

                Assert.Equal("Passwords do not match!", mismatch);
                Assert.True(Parent.applicationSetup.SettingsPasswordEnabled);
                Assert.Equal("pw1", Encode.Fn.StringDecode(Parent.applicationSetup.SettingsEncodedPassword, Key));

                string typed = "pw2";
                // From now on the settings menu asks for the password. This handler types whatever
                // typed holds at the time.
                program.Dialogs.On<Password.Password>(form => { Type(form, "PasswordTB", typed); Gui.Click(form, "Ok"); });
                program.Click("settingToolStripMenuItem");
                Assert.True(program.Dialogs.Said("Incorrect Password"));
                // A wrong password must not open the settings dialog again. The single one counted
                // is the dialog opened by the first click.
                Assert.Single(program.Dialogs.Opened.OfType<frmProjectSettings>());

                typed = "pw1";
                string prefilled = null, changed = null, status = null;
                answers.Enqueue(form =>
                {
                    // The dialog is expected to open with the current password already filled in.
                    prefilled = Text(form, "txtEnterPassword");
                    Type(form, "txtEnterPassword", "pw2");
                    Type(form, "txtConfirmPassword", "pw2");
                    Gui.Click(form, "btnSubmit");
                });
                answers.Enqueue(form =>
                {
                    Gui.Get<CheckBox>(form, "chkEnableSettingsPassword").Checked = false;
                    Gui.Click(form, "btnSubmit");
                });
                // Two presses in one settings session: the first changes the password to pw2, and
                // the second disables it. The form's own encoded password is read between them.
                inSettings = form =>
                {
                    Gui.Click(form, "btnPasswordSettings");
                    changed = Encode.Fn.StringDecode(form.SettingsEncodedPassword, Key);
                    Gui.Click(form, "btnPasswordSettings");
                    status = Text(form, "labPasswordStatus");
                };
                program.Click("settingToolStripMenuItem");

                Assert.Equal(new[] { "pw1", "pw2", "Disabled" }, new[] { prefilled, changed, status });
                Assert.False(Parent.applicationSetup.SettingsPasswordEnabled);
                // Disabling also clears the stored password, so it decodes to an empty string.
                Assert.Equal("", Encode.Fn.StringDecode(Parent.applicationSetup.SettingsEncodedPassword, Key));
            }
        }

        [Fact]
        public void AdvancedChoosesTheWebDatabaseServerAndItsAddress()
        {
            using (new KeptSettings())
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                bool noneWasChosen = false;
                program.Dialogs.On<AdvancedServerSettings>(form =>
                {
                    // A fresh setup starts with None chosen.
                    noneWasChosen = form.radNone.Checked;
                    form.radServer2.Checked = true;
                    form.txtServer2Address.Text = "http://127.0.0.1:1/Addjson/add_json";
                    Gui.Click(form, "Ok");
                });
                // The settings dialog is cancelled after Advanced, yet the assertions expect the
                // server choice kept, so the Advanced OK writes straight to applicationSetup.
                program.Dialogs.On<frmProjectSettings>(form => Later(form, () => { Gui.Click(form, "btnAdvancedSettings"); Gui.Click(form, "btnCancel"); }));

                program.Click("settingToolStripMenuItem");

                Assert.True(noneWasChosen);
                Assert.Equal(2, Parent.applicationSetup.SelectedServer);
                Assert.Equal("http://127.0.0.1:1/Addjson/add_json", Parent.applicationSetup.DbServer2Address);
            }
        }

        [Fact]
        public void TheChosenPortStaysSelectedWhenTheAdvancedSettingsClose()
        {
            using (new KeptSettings())
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                string selected = null;
                program.Dialogs.On<frmProjectSettings>(form => Later(form, () =>
                {
                    // Xvfb has no window manager, so the dialog is never activated: raised as
                    // Windows does on opening and when the advanced settings give the focus back
                    Gui.Call(form, "OnActivated", EventArgs.Empty);
                    // The instrument's port is chosen before Advanced is opened, and the second
                    // activation after it closes is where the choice could be lost.
                    Gui.Get<ComboBox>(form, "ComPortCombo").SelectedItem = InstrumentStandIn.Port;
                    Gui.Click(form, "btnAdvancedSettings");
                    Gui.Call(form, "OnActivated", EventArgs.Empty);
                    selected = (string)Gui.Get<ComboBox>(form, "ComPortCombo").SelectedItem;
                    Gui.Click(form, "btnOK");
                }));

                program.Click("settingToolStripMenuItem");

                Assert.Equal(InstrumentStandIn.Port, selected);
                // The port chosen in the dialog is saved into the setup by OK.
                Assert.Equal(InstrumentStandIn.Port, Parent.applicationSetup.CommPort);
            }
        }

        [Fact]
        public void AboutShowsTheLicenceAndRefusesAPastedLicenceWhoseInstallationGraceHasRunOut()
        {
            using (new KeptSettings())
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                // the licence fields as an activated licence leaves them: the tests begin behind the licence
                string now = Epoch.EpochNow().ToString();
                Parent.applicationSetup.LicenceActivatedEpoch = Licence.licenceActivatedEpoch = now;
                Licence.licenceName = "A User";
                Licence.licenceOrganisation = "A Company";
                Licence.licenceValidity = "1 Year";

                // The licence is issued 90 days before now, old enough that the program refuses
                // the paste with the expired installation grace reason the last assertion expects.
                long issued = Epoch.EpochNow() - 90L * 24 * 3600;
                Clipboard.SetText(Encode.Fn.StringEncode("A User|A Company|Support-900 Full|" + issued + "|1 Year|1 Month|a@b.example|0|1|", Key));

                string[] shown = null;
                program.Dialogs.On<aboutSupport900>(form =>
                {
                    // The labels are read when About opens, before NewLicence replaces anything.
                    shown = new[] { "ActivatedOnLB", "NameAndOrganisationLB", "ExpiresOnLB", "TimeLeftLB" }.Select(label => Text(form, label)).ToArray();
                    Later(form, () => { Gui.Click(form, "NewLicence"); Gui.Click(form, "Ok"); });
                });
                // The licence dialog pastes from the clipboard and presses OK, which the program
                // refuses with a message box.
                program.Dialogs.On<Splash>(form => Later(form, () => { Gui.Click(form, "btnPaste"); Gui.Click(form, "btnOK"); }));

                program.Click("aboutSupport900ToolStripMenuItem");

                // The dates are formatted dd/MM/yyyy from the UTC date, and the expiry is one year
                // after activation.
                Assert.Equal("Licence Activated on " + DateTime.UtcNow.ToString("dd/MM/yyyy"), shown[0]);
                Assert.Equal("A User, A Company", shown[1]);
                Assert.Equal("Expires on " + DateTime.UtcNow.AddYears(1).ToString("dd/MM/yyyy"), shown[2]);
                // Either 364 or 365 is accepted, depending on how the part of today already gone
                // is counted.
                Assert.Matches("^36[45] days .* left$", shown[3]);
                Assert.True(program.Dialogs.Said("There is no valid licence on the clipboard. Please copy the licence from the Email you received and try again.\r\n\r\nError - Licence installation grace period has expired."));
            }
        }

        [Fact]
        public void WithoutAValidLicenceTheStartShowsTheLicenceDialogAndCloses()
        {
            using (new KeptSettings())
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                // With the settings file gone, the start-up finds no valid licence.
                File.Delete(Program_Data.appDataFile);

                program.Form.Show();
                // Showing the form runs its load and licence check, which is expected to close and
                // dispose the form.
                Gui.WaitFor(() => program.Form.IsDisposed);

                Assert.True(program.Dialogs.Said("Licence is invalid, reason given = Licence installation grace period has expired."));
                Assert.Single(program.Dialogs.Opened.OfType<Splash>());
                Assert.False(Licence.licenceValid);
                // The program writes the settings file again, recording that the licence is not
                // activated.
                Assert.Contains("<LicenceActivated>false</LicenceActivated>", File.ReadAllText(Program_Data.appDataFile));
            }
        }

        [Fact]
        public void ExitAndClosingTheWindowSaveTheSettingsAndEndTheWorkers()
        {
            using (new KeptSettings())
            {
                // The same checks run for the Exit menu and for closing the window.
                foreach (Action<ProgramUnderTest> exit in new Action<ProgramUnderTest>[] { program => program.Click("exitToolStripMenuItem"), program => program.Form.Close() })
                {
                    using (ProgramUnderTest program = new ProgramUnderTest())
                    {
                        // the window shown as after a valid licence: Parent_Load and its licence check do not run
                        program.Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), program.Form, "Parent_Load");
                        program.Form.Show();
                        // The file is deleted after Show, so a file found later can only have been
                        // written on exit.
                        File.Delete(Program_Data.appDataFile);
                        Parent.applicationSetup.DbServer1Address = "http://127.0.0.1:1/saved-on-exit";

                        exit(program);

                        Assert.True(program.Form.IsDisposed);
                        // Both background flags must be false after the exit.
                        Assert.False(Gui.Get<bool>(program.Form, "background_incoming_data_running"));
                        Assert.False(Gui.Get<bool>(program.Form, "background_monitor_connection_running"));
                        Assert.Contains("saved-on-exit", File.ReadAllText(Program_Data.appDataFile));
                    }
                }
            }
        }

        [Fact]
        public void EmptyOrGarbledLicenceIsRefusedWithItsReasonAndTheScriptStoresTheFtpPasswordEncoded()
        {
            // An empty licence and a garbled one both fail with the same reason when the activated
            // epoch is "0".
            Assert.False(Licence.ExtractLicence("", false, "0"));
            Assert.Equal("Licence installation grace period has expired.", Licence.licenceErrorString);
            Assert.False(Licence.ExtractLicence("0123456789abcdef", false, "0"));
            Assert.Equal("Licence installation grace period has expired.", Licence.licenceErrorString);

            ApplicationSetup setup = new ApplicationSetup();
            // The setup is passed by ref, and the script's FTPPASS line should set an encoded
            // password on it, not the plain text.
            Licence.executeScript("HOST=127.0.0.1\nFTPPASS=ftp secret\n", ref setup);
            Assert.NotEqual("ftp secret", setup.FtpEncodedPassword);
            Assert.Equal("ftp secret", Encode.Fn.StringDecode(setup.FtpEncodedPassword, Key));
        }
    }
}
