using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The main window as each licence opens it.
    /// </summary>
    public class MainWindowTests
    {
        static string[] Pages(ProgramUnderTest program)
        {
            return program.Control<TabControl>("ConfigurationTabControl").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        [Fact]
        public void EachLicenceOpensItsTabsMenusAndToolStrip()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_FULL))
            {
                Assert.Equal(new[] { "simpleConfiguration", "Bands", "TimeDate", "Features" }, Pages(program));
                Assert.Equal(5, program.Control<MenuStrip>("menuStrip1").Items.Count);

                program.Form.RebuildTabs(Constants.OPT_FUNCTIONALITY_ENGINEERING);
                Assert.Equal(new[] { "simpleConfiguration", "Bands", "TimeDate", "Features", "AdvancedSetup", "nPointCurveTab" }, Pages(program));

                program.Form.RebuildTabs(Constants.OPT_FUNCTIONALITY_LIMITED);
                Assert.Empty(Pages(program));
                Assert.Equal(4, program.Control<MenuStrip>("menuStrip1").Items.Count);
                Assert.Single(program.Control<ToolStripMenuItem>("fileToolStripMenuItem").DropDownItems);
                Assert.Contains(program.Control<ToolStripButton>("reportDownload"), program.Control<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>());
                Assert.DoesNotContain(program.Control<ToolStripButton>("writeConfiguration"), program.Control<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>());
            }
        }

        [Fact]
        public void InstrumentOnThePortShowsConnected()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(instrument: new string[0]))
            {
                Assert.True(program.Connected);
            }
        }

        [Fact]
        public void UnitsSetTheBandDefaultsAndBandsKeepOneStepApart()
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                program.Control<ComboBox>("UnitsCB").SelectedIndex = 1;
                Assert.Equal("0.02", program.Control<TextBox>("MaskTB").Text);
                Assert.Equal("0.00", program.Control<TextBox>("txtMouthpieceBand1Lower").Text);
                Assert.Equal("9.99", program.Control<TextBox>("txtMouthpieceBand4Higher").Text);
                Assert.False(program.Control<CheckBox>("chkMouthpieceBand2Active").Checked);

                program.Control<ComboBox>("UnitsCB").SelectedIndex = 2;
                program.Control<CheckBox>("chkMouthpieceBand2Active").Checked = true;
                Assert.True(program.Control<CheckBox>("chkMouthpieceBand3Active").Enabled);
                Assert.False(program.Control<CheckBox>("chkMouthpieceBand1Active").Enabled);

                // the user types a band 1 end above band 2's end: it is pulled two steps below it,
                // and band 2 starts one step above
                TextBox band1Higher = program.Control<TextBox>("txtMouthpieceBand1Higher");
                program.Control<TextBox>("txtMouthpieceBand2Higher").Text = "500";
                Gui.Set(program.Form, "keydone", true);
                band1Higher.Text = "700";
                Assert.Equal("498", band1Higher.Text);
                Assert.Equal("499", program.Control<TextBox>("txtMouthpieceBand2Lower").Text);
            }
        }

        [Fact]
        public void ValueOutOfRangeDisablesSaveAndSend()
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                TextBox heaterTarget = program.Control<TextBox>("HeaterTargetTemperature");
                heaterTarget.Text = "99";
                Assert.False(program.Form.Validator(heaterTarget));
                Assert.True(program.Dialogs.Said("Value too big"));
                Assert.False(program.Control<ToolStripButton>("SaveConfigurationTS").Enabled);
                Assert.False(program.Control<ToolStripMenuItem>("saveAsToolStripMenuItem").Enabled);
                Assert.False(program.Control<ToolStripMenuItem>("sendConfigurationToDeviceToolStripMenuItem").Enabled);

                heaterTarget.Text = "2x";
                Assert.False(program.Form.Validator(heaterTarget));
                Assert.True(program.Dialogs.Said("There should be no characters in this field."));
            }
        }
    }
}
