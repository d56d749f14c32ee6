using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The instrument's own settings: clock and time zone, serial and cell numbers, department
    /// name, LCD contrast, factory and evaluation modes, reset.
    /// </summary>
    public class InstrumentSettingsTests
    {
        /// <summary>
        /// the information page as the instrument now holds it, read again by the program
        /// </summary>
        static InfoPageParser Page(ProgramUnderTest program)
        {
            // getInfoBlock asks the instrument for its page again and refreshes the parser the
            // form holds; the parser is then read from that field.
            Gui.Call(program.Form, "getInfoBlock");
            return program.Control<InfoPageParser>("infoPageParser");
        }

        /// <summary>
        /// the lines of the result dialog last shown
        /// </summary>
        static string[] Result(ProgramUnderTest program)
        {
            // Dialogs.Opened records every modal form in the order it opened, so Last picks the
            // newest result and ignores earlier ones; it throws if no Feedback dialog has opened.
            Feedback feedback = program.Dialogs.Opened.OfType<Feedback>().Last();
            return Gui.Get<ListBox>(feedback, "StepsLB").Items.Cast<string>().ToArray();
        }

        static int Received(ProgramUnderTest program, string command)
        {
            return program.Instrument.Log.Count(line => line.StartsWith("<- " + command));
        }

        /// <summary>
        /// the instrument's clock as the program reads and shows it
        /// </summary>
        static DateTime Clock(ProgramUnderTest program)
        {
            program.Click("Get900Clock");
            // The format takes unpadded single-digit fields as well as padded ones, with a 24-hour
            // clock.
            return DateTime.ParseExact(program.Control<TextBox>("clockReadTB").Text, "d/M/yyyy H:m:s", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// keys typed into a box, as the keyboard sends them
        /// </summary>
        static void Type(TextBox box, string text)
        {
            // WndProc is protected, so it is reached by reflection. Each character goes in as a
            // WM_CHAR message, which runs the box's KeyPress handling, unlike setting Text.
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero) });
        }

        [Fact]
        public void ClockIsSetToThePcTimeOrAChosenTimeAndReadBack()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // The PC time box is filled after the form starts, so the test waits for it before
                // sending.
                Gui.WaitFor(() => program.Control<TextBox>("SystemDateTimeTB").Text.Length > 0);
                program.Click("SendPCTimeAndDate");
                Assert.Contains("Time and date set - OK", Result(program));
                // Allows 5 s before now for the round trip and 1 s after for the clock's
                // whole-second reading.
                Assert.InRange(Clock(program), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(1));

                DateTimePicker picker = program.Control<DateTimePicker>("UserSelectedTimeAndDate");
                IntPtr shown = picker.Handle;   // the picker as its tab shows it: only then has it a text
                picker.Value = new DateTime(2030, 1, 2, 3, 4, 5);
                program.Click("UpdateLocalBt");
                Assert.Contains("Time and date set - OK", Result(program));
                // The clock keeps running after it is set, so the read-back may be up to 5 s later
                // than the chosen time.
                Assert.InRange(Clock(program), picker.Value, picker.Value.AddSeconds(5));
            }
        }

        [Fact]
        public void TimeZoneIsSetWithTheClockAndReadBack()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                ComboBox zone = program.Control<ComboBox>("TimeZoneCB");
                CheckBox hasDst = program.Control<CheckBox>("timeZoneHasDSTcheckBox");
                // The index of the New York zone in the program's own zone array, skipping null
                // entries, so selecting it picks exactly that zone.
                int newYork = Array.FindIndex(program.Control<TimeZoneInfo[]>("zones"), z => z != null && z.Id == "America/New_York");
                zone.SelectedIndex = newYork;
                hasDst.Checked = true;
                program.Click("SetTimeZoneAndClock");

                Assert.Contains("Time and date set - OK", Result(program));
                // Exactly one set-date-time command, so setting the zone sends the clock once with
                // it.
                Assert.Single(program.Instrument.Log, line => line.StartsWith("<- 0x002D SET_DATE_TIME_DO_NOT_RELEASE_MUTEX"));
                // UTC offset -5:00, flags, DST offset 60 minutes and the rule, zone name
                Assert.Single(program.Instrument.Log, line => Regex.IsMatch(line, @"^<- 0x0024 SET_TIMEZONE ""-5,0,\d,60,(\d+,){12}America/New_York\\0""$"));

                // Moves both controls away from the values sent, so the asserts below prove that
                // the read-back wrote them.
                zone.SelectedIndex = 0;
                hasDst.Checked = false;
                program.Click("readTimeZoneConfigurationButton");
                Assert.Equal(newYork, zone.SelectedIndex);
                Assert.True(hasDst.Checked);
            }
        }

        [Fact]
        public void SerialNumberIsSetWithItsAutoIncrement()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                string offered = null;
                // The handler keeps the serial number the dialog offered, clears the box and types
                // a mix of digits and other characters. The stored "000041" expected below is what
                // remains of "00x0|0417" with the x and | refused and only six characters kept.
                program.Dialogs.On<SerialNumberEntry>(f =>
                {
                    TextBox serial = Gui.Get<TextBox>(f, "SerialNumberTB");
                    offered = serial.Text;
                    serial.Text = "";
                    Type(serial, "00x0|0417");
                    Gui.Get<CheckBox>(f, "AutoIncrementSerialNumberCB").Checked = true;
                    Gui.Click(f, "Ok");
                });
                program.Click("setInstrumentSerialNumberToolStripMenuItem");

                Assert.Equal("123456", offered);
                Assert.Contains("Serial number set - OK", Result(program));
                Assert.Equal("000041", Page(program).SerialNumber);

                program.Click("setInstrumentSerialNumberToolStripMenuItem");
                // With auto-increment on, the next offer is the stored number plus one, without
                // leading zeros: 000041 becomes 42.
                Assert.Equal("42", offered);
            }
        }

        [Fact]
        public void FuelCellNumberIsSet()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Dialogs.On<CellNumberEntry>(f =>
                {
                    Gui.Get<TextBox>(f, "CellPrefixTB").Text = "K";
                    Gui.Get<TextBox>(f, "CellNumberTB").Text = "9876";
                    Gui.Click(f, "Ok");
                });
                program.Click("setFuelCellNumberToolStripMenuItem");

                Assert.Contains("Fuel cell number set - OK", Result(program));
                InfoPageParser page = Page(program);
                Assert.Equal("K", page.CellPrefix);
                Assert.Equal("9876", page.CellNumber);
            }
        }

        [Fact]
        public void DepartmentNameIsSet()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Dialogs.On<DepartmentNameEntry>(f =>
                {
                    TableLayoutPanel lines = Gui.Get<TableLayoutPanel>(f, "ControlledTextTLP");
                    // The dialog adds its six controls after it opens, so the handler waits,
                    // pumping messages, until all six are there.
                    Gui.WaitFor(() => lines.Controls.Count == 6);
                    lines.Controls["DepartmentName_Line1TB"].Text = "Traffic, N";
                    lines.Controls["DepartmentName_Line3TB"].Text = "";
                    Type((TextBox)lines.Controls["DepartmentName_Line2TB"], "|");
                    Gui.Click(f, "Ok");
                });
                program.Click("setDepartmentNameToolStripMenuItem");

                Assert.Contains("Department name set - OK", Result(program));
                InfoPageParser page = Page(program);
                Assert.Equal("Traffic, N", page.DepartmentNameLine1);
                Assert.Equal("Dept B", page.DepartmentNameLine2);
                Assert.Equal("", page.DepartmentNameLine3);
            }
        }

        [Fact]
        public void LcdContrastIsSet()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Dialogs.On<SetLCDContrast>(f =>
                {
                    Gui.Get<NumericUpDown>(f, "Contrast").UpButton();
                    Gui.Click(f, "Ok");
                });
                program.Click("setLCDContrastToolStripMenuItem");

                Assert.Contains("LCD contrast set - OK", Result(program));
                Assert.Equal("51", Page(program).LcdContrast);
            }
        }

        [Fact]
        public void FactoryModeIsSetAndClearedOnceWithItsIcon()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                ToolStripButton icon = program.Control<ToolStripButton>("factoryModetoolStripStatusIcon");
                program.Click("setFactoryModeToolStripMenuItem");
                // The second click finds factory mode already set, so it sends no page; the count
                // below stays at 1.
                program.Click("setFactoryModeToolStripMenuItem");
                Assert.True(program.Dialogs.Said("Factory Mode SET"));
                Assert.True(icon.Enabled);
                Assert.Equal("4", Page(program).Flags);
                Assert.Equal(1, Received(program, "0x0013 SET_INFORMATION_PAGE"));

                program.Click("clearFactoryModeToolStripMenuItem");
                program.Click("clearFactoryModeToolStripMenuItem");
                Assert.True(program.Dialogs.Said("Factory Mode OFF"));
                Assert.False(icon.Enabled);
                Assert.Equal("0", Page(program).Flags);
                // Two page writes in all: one that sets the flag and one that clears it, with each
                // repeated click sending nothing.
                Assert.Equal(2, Received(program, "0x0013 SET_INFORMATION_PAGE"));
            }
        }

        [Fact]
        public void EvaluationModeIsSetAndClearedOnce()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                program.Click("setEvaluationModeToolStripMenuItem");
                program.Click("setEvaluationModeToolStripMenuItem");
                Assert.True(program.Dialogs.Said("Evaluation Mode SET"));
                Assert.Equal("2", Page(program).Flags);
                // As with factory mode, the repeated set click sends no second page write.
                Assert.Equal(1, Received(program, "0x0013 SET_INFORMATION_PAGE"));

                program.Click("clearEvaluationModeToolStripMenuItem");
                program.Click("clearEvaluationModeToolStripMenuItem");
                Assert.True(program.Dialogs.Said("Evaluation Mode CLEARED"));
                Assert.Equal("0", Page(program).Flags);
                Assert.Equal(2, Received(program, "0x0013 SET_INFORMATION_PAGE"));
            }
        }

        [Fact]
        public void ResetToDefaultsIsSentAfterBothConfirmations()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // OK to the warning, then Yes to "Are You Sure?"
                using (Timer confirm = new Timer { Interval = 1, Enabled = true })
                {
                    // Each tick runs in the message loop of the open message box. Once the warning
                    // has been recorded, the answer switches to Yes, so the warning gets OK and
                    // the confirmation gets Yes.
                    confirm.Tick += (sender, e) =>
                    {
                        if (program.Dialogs.Said("completely reset"))
                            program.Dialogs.MessageBoxAnswer = DialogResult.Yes;
                    };
                    // The click returns only after both message boxes are closed; the timer is
                    // disposed once it is no longer needed.
                    program.Click("resetDefaultsToolStripMenuItem");
                }
                Assert.True(program.Dialogs.Said("Are You Sure?"));
                Gui.WaitFor(() => Received(program, "0x003D RESET_DEFAULTS") == 1);

                // Cancel to the warning sends nothing: the page read after it is answered in turn
                program.Dialogs.MessageBoxAnswer = DialogResult.Cancel;
                program.Click("resetDefaultsToolStripMenuItem");
                // A full page round trip ensures that any reset command sent by the cancelled
                // click would already be logged before counting.
                Page(program);
                Assert.Equal(1, Received(program, "0x003D RESET_DEFAULTS"));
                // Three messages: the warning and the confirmation from the first click, then the
                // warning alone from the cancelled one.
                Assert.Equal(3, program.Dialogs.Messages.Count);
            }
        }

        [Fact]
        public void FlagsThatAreNotANumberAreRefused()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new[] { "--flags=none" }))
            {
                program.Click("setFactoryModeToolStripMenuItem");
                program.Click("setEvaluationModeToolStripMenuItem");
                // Each click shows the conversion message once, so two are expected, and no page
                // is written.
                Assert.Equal(2, program.Dialogs.Messages.Count(m => m.StartsWith("Information Block Flags, cannot be converted to a number")));
                Assert.True(program.Dialogs.Said("Factory Mode NOT set!"));
                Assert.True(program.Dialogs.Said("Evaluation Mode NOT set!"));
                Assert.Equal(0, Received(program, "0x0013 SET_INFORMATION_PAGE"));
            }
        }
    }
}
