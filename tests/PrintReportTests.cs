/*
 * Drives the File > Print configuration command from start to finish and checks the printed text
 * against the values the form shows. Print registers a handler that answers the print dialog and
 * lists the PDF folder before it clicks. It then waits for the CUPS queue to empty, takes the PDFs
 * that were not there before, extracts their text with pdftotext and deletes them. Shown builds
 * each expected report fragment from the live controls, and it collapses whitespace the same way
 * Print does, so plain substring checks work. The test changes the static applicationSetup options
 * and restores them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// File > Print configuration, printed on the host's default printer: the cups-pdf queue that
    /// .ci/run sets up, whose PDFs are read back with pdftotext.
    /// </summary>
    public class PrintReportTests
    {
        /// <summary>
        /// where cups-pdf writes: the Out directive of its configuration
        /// </summary>
        static string PdfFolder()
        {
            // Only the first line that begins with "Out " counts. With no such line, the folder
            // falls back to the HOME-based default on the next line.
            string line = File.ReadAllLines("/etc/cups/cups-pdf.conf").FirstOrDefault(l => l.StartsWith("Out "));
            // Substring(4) drops the four characters of "Out ", so "Out ${HOME}/PDF" gives
            // "${HOME}/PDF".
            string folder = line == null ? "${HOME}/PDF" : line.Substring(4).Trim();
            // Only the two placeholders ${HOME} and ${USER} are expanded. Any other variable in
            // the path stays literal.
            return folder.Replace("${HOME}", Environment.GetEnvironmentVariable("HOME")).Replace("${USER}", Environment.UserName);
        }

        static string[] Pdfs()
        {
            string folder = PdfFolder();
            // A folder that does not exist yet means nothing has been printed, so it counts as no
            // PDFs instead of throwing.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
        }

        static string Run(string program, string arguments)
        {
            // Only standard output is redirected, and it is read to the end before waiting for
            // exit, so a long output cannot fill the pipe and hold up the child.
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// File > Print configuration with the print dialog answered by its OK or Cancel button
        /// (under Mono the dialog is the form CommonDialog+DialogForm); the text of the PDFs it made.
        /// </summary>
        static string[] Print(ProgramUnderTest program, bool ok)
        {
            // The nested form type is not public, so it is looked up by name with NonPublic
            // binding. Its Type is compared with the opened forms below.
            Type dialog = typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic);
            // The handler is registered before the click, so it is in place when the modal dialog
            // opens. It presses whichever button the form declares as its accept or cancel button.
            program.Dialogs.OnCommonDialog(form => ((Button)(ok ? form.AcceptButton : form.CancelButton)).PerformClick());
            // This listing is taken before printing, so the set difference below returns only PDFs
            // made by this call, even if the folder already held older ones.
            string[] before = Pdfs();
            program.Click("printConfigToolStripMenuItem1");
            // Checks that the dialog really opened and closed with the expected result. On Cancel
            // no job should reach CUPS, and the caller checks that by an empty result.
            Assert.Contains(program.Dialogs.Opened, f => f.GetType() == dialog && f.DialogResult == (ok ? DialogResult.OK : DialogResult.Cancel));
            // Print() has handed any job to CUPS: wait till the queue is done, then read every new PDF.
            Gui.WaitFor(() => Run("lpstat", "-o") == "", 60000);
            string[] made = Pdfs().Except(before).ToArray();
            // The path is quoted for the command line, and "-" sends the text to standard output.
            // Each whitespace run becomes one space, matching what Shown does to the expected
            // text.
            string[] texts = made.Select(pdf => Regex.Replace(Run("pdftotext", "\"" + pdf + "\" -"), @"\s+", " ")).ToArray();
            // The new PDFs are removed so that runs do not pile files up in the cups-pdf folder.
            foreach (string pdf in made)
                File.Delete(pdf);
            return texts;
        }

        static string Shown(ProgramUnderTest program, string format, params string[] controls)
        {
            // Each named control gives its Checked value when its type has that property (a check
            // box or radio button, for example "True"), and its Text otherwise. The values fill
            // the format placeholders in order, and whitespace is collapsed as in Print.
            return Regex.Replace(string.Format(format, controls.Select(c => program.Control<Control>(c)).Select(c => (c.GetType().GetProperty("Checked")?.GetValue(c) ?? c.Text).ToString()).ToArray()), @"\s+", " ");
        }

        [Fact]
        public void ReportOfTheConfigurationReadIsPrintedOnlyOnOK()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                // Options is static application state. The old value is saved here and put back in
                // finally, so later tests see it unchanged even if an assertion fails.
                int options = Parent.applicationSetup.Options;
                try
                {
                    Parent.applicationSetup.Options = Constants.OPT_FUNCTIONALITY_FULL;
                    // The configuration is read from the instrument first. The label check
                    // confirms that the form now holds the configuration read from the device.
                    program.Click("requestConfigurationFromDeviceToolStripMenuItem");
                    Assert.StartsWith("Instrument", program.Control<ToolStripLabel>("CurrentConfigFileTS").Text);

                    // Cancel must produce no PDF at all. OK must then produce exactly one.
                    Assert.Empty(Print(program, false));
                    string report = Assert.Single(Print(program, true));
                    Assert.Contains("Sn: 123456", report);
                    Assert.Contains(Shown(program, "Trigger Flow: {0} ,Discard Volume: {1} ,Flow Drop: {2}", "bracTriggerFlowTB", "bracDiscardVolumeTB", "bracFlowDropTB"), report);
                    Assert.Contains(Shown(program, "Mask: {0} ,Standard: {1}", "MaskTB", "StandardValue"), report);
                    Assert.Contains(Shown(program, "Days: {0} ,Set by Check: {1}", "ServicePeriodTB", "serviceResetByCheckRB"), report);
                    Assert.Contains(Shown(program, "SUP PIN: {0} , SUP Enable PIN: {1}", "SupervisorPinTB", "EnableSupervisorPinCB"), report);
                    Assert.Contains(Shown(program, "Active: {0}, Lower: {1}, Higher: {2} ,Display: {3}", "chkMouthpieceBand2Active", "txtMouthpieceBand2Lower", "txtMouthpieceBand2Higher", "comMouthpieceBand2Display"), report);
                    Assert.Contains(Shown(program, "Geo-Fence Latitude: {0},Geo-Fence Longitude: {1}", "geoFenceLat_TB", "geoFenceLong_TB"), report);
                    // With full functionality the heater lines are left out of the report. They
                    // are checked again only after the switch to engineering below.
                    Assert.DoesNotContain("Heater", report);

                    Parent.applicationSetup.Options = Constants.OPT_FUNCTIONALITY_ENGINEERING;
                    // The tabs are rebuilt for the engineering option so that the form matches the
                    // new Options before the next print.
                    program.Form.RebuildTabs(Constants.OPT_FUNCTIONALITY_ENGINEERING);
                    report = Assert.Single(Print(program, true));
                    Assert.Contains(Shown(program, "Heater Enabled: {0} , Use Below: {1}°C , Target Temperature: {2}°C", "HeaterEnabled", "HeaterUseBelow", "HeaterTargetTemperature"), report);
                    Assert.Contains(Shown(program, "Virtual Zero: {0} Raw: {1}", "VZLevelTB", "VZRawOutputRB"), report);
                    Assert.Contains(Shown(program, "Suck Back Level: {0}", "SuckBackLevelTB"), report);
                }
                finally
                {
                    Parent.applicationSetup.Options = options;
                }
            }
        }
    }
}
