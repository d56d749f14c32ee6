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
    }
}
