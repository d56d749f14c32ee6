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
        /// <summary>
        /// The names of the tab pages in their order on the tab control.
        /// </summary>
        static string[] Pages(ProgramUnderTest program)
        {
            return program.Control<TabControl>("ConfigurationTabControl").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        /// <summary>
        /// whether the tab control shows the page; the form stays hidden, so Visible is false for
        /// every page and Mono's own flag is read
        /// </summary>
        static bool Shown(TabPage page)
        {
            // Reads the tab page's private is_visible field by name.
            return Gui.Get<bool>(page, "is_visible");
        }

        [Fact]
        public void EachLicenceOpensItsTabsMenusAndToolStrip()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_FULL))
            {
                // The full licence gives four pages and five top-level menus.
                Assert.Equal(new[] { "simpleConfiguration", "Bands", "TimeDate", "Features" }, Pages(program));
                Assert.Equal(5, program.Control<MenuStrip>("menuStrip1").Items.Count);

                // RebuildTabs can run again on the same form; each call leaves only the pages of
                // the options given, as the engineering and limited results show.
                program.Form.RebuildTabs(Constants.OPT_FUNCTIONALITY_ENGINEERING);
                Assert.Equal(new[] { "simpleConfiguration", "Bands", "TimeDate", "Features", "AdvancedSetup", "nPointCurveTab" }, Pages(program));

                program.Form.RebuildTabs(Constants.OPT_FUNCTIONALITY_LIMITED);
                // The limited licence leaves no pages, four menus, a single File item, and a tool
                // strip that keeps the report download but not the write-configuration button.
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
                // Units index 1 sets the mask to 0.02, the band range from 0.00 to 9.99, and band
                // 2 inactive.
                program.Control<ComboBox>("UnitsCB").SelectedIndex = 1;
                Assert.Equal("0.02", program.Control<TextBox>("MaskTB").Text);
                Assert.Equal("0.00", program.Control<TextBox>("txtMouthpieceBand1Lower").Text);
                Assert.Equal("9.99", program.Control<TextBox>("txtMouthpieceBand4Higher").Text);
                Assert.False(program.Control<CheckBox>("chkMouthpieceBand2Active").Checked);

                program.Control<ComboBox>("UnitsCB").SelectedIndex = 2;
                // Activating band 2 enables band 3's check box and disables band 1's.
                program.Control<CheckBox>("chkMouthpieceBand2Active").Checked = true;
                Assert.True(program.Control<CheckBox>("chkMouthpieceBand3Active").Enabled);
                Assert.False(program.Control<CheckBox>("chkMouthpieceBand1Active").Enabled);

                // the user types a band 1 end above band 2's end: it is pulled two steps below it,
                // and band 2 starts one step above
                TextBox band1Higher = program.Control<TextBox>("txtMouthpieceBand1Higher");
                program.Control<TextBox>("txtMouthpieceBand2Higher").Text = "500";
                Gui.Set(program.Form, "keydone", true);
                band1Higher.Text = "700";
                // 700 is above band 2's end of 500, so band 1's end becomes 500 − 2 = 498 and band
                // 2's start becomes 498 + 1 = 499.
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
                // 99 is above the heater target's upper limit, so Validator fails, shows a message
                // and disables save, save-as and send.
                heaterTarget.Text = "99";
                Assert.False(program.Form.Validator(heaterTarget));
                Assert.True(program.Dialogs.Said("Value too big"));
                Assert.False(program.Control<ToolStripButton>("SaveConfigurationTS").Enabled);
                Assert.False(program.Control<ToolStripMenuItem>("saveAsToolStripMenuItem").Enabled);
                Assert.False(program.Control<ToolStripMenuItem>("sendConfigurationToDeviceToolStripMenuItem").Enabled);

                // A non-digit character fails the check with its own message.
                heaterTarget.Text = "2x";
                Assert.False(program.Form.Validator(heaterTarget));
                Assert.True(program.Dialogs.Said("There should be no characters in this field."));

                // a whole number below the lower limit disables them too
                heaterTarget.Text = "23";
                // 23 lies within range and passes; 10 then falls below the lower limit.
                Assert.True(program.Form.Validator(heaterTarget));
                heaterTarget.Text = "10";
                Assert.False(program.Form.Validator(heaterTarget));
                Assert.True(program.Dialogs.Said("Value too small"));
                Assert.False(program.Control<ToolStripButton>("SaveConfigurationTS").Enabled);
                Assert.False(program.Control<ToolStripMenuItem>("saveAsToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void FieldThatFailedKeepsItsTabSelected()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_ENGINEERING))
            {
                TabControl tabs = program.Control<TabControl>("ConfigurationTabControl");
                // the tab control raises its selection events once it has its window, as on the
                // shown form
                System.IntPtr handle = tabs.Handle;
                TabPage advanced = program.Control<TabPage>("AdvancedSetup");
                tabs.SelectedTab = advanced;
                TextBox pushTime = program.Control<TextBox>("SolinoidPushTimelTB");
                pushTime.Text = "2000";
                // Focus never leaves the box on the hidden form, so its Leave handler is called
                // directly; 2000 is too big.
                Gui.Call(program.Form, "SolinoidPushTimelTB_Leave", pushTime, System.EventArgs.Empty);
                Assert.True(program.Dialogs.Said("Value too big"));

                TabPage bands = program.Control<TabPage>("Bands");
                tabs.SelectedTab = bands;
                // While the field fails, selecting another tab is undone and the advanced page
                // stays selected and shown.
                Assert.Same(advanced, tabs.SelectedTab);
                Assert.True(Shown(advanced));
                Assert.False(Shown(bands));

                pushTime.Text = "100";
                // A valid value and a second Leave release the hold, so the bands page can then be
                // selected.
                Gui.Call(program.Form, "SolinoidPushTimelTB_Leave", pushTime, System.EventArgs.Empty);
                tabs.SelectedTab = bands;
                Assert.Same(bands, tabs.SelectedTab);
                Assert.True(Shown(bands));
            }
        }

        /// <summary>
        /// an edge of a setup page's layout pressed and dragged back past the edge before it: the
        /// column or row it ends is left with no size
        /// </summary>
        [Fact]
        public void LayoutEdgeDraggedPastThePreviousEdgeLeavesItsCellEmpty()
        {
            using (ProgramUnderTest program = new ProgramUnderTest(Constants.OPT_FUNCTIONALITY_ENGINEERING))
            {
                foreach (string layout in new[] { "SimpleSetUpTLP", "FactorySetUpTLP" })
                {
                    TableLayoutPanel panel = program.Control<TableLayoutPanel>(layout);
                    // The first column's width and first row's height before the drag, compared
                    // afterwards.
                    float column0 = panel.ColumnStyles[0].Width, row0 = panel.RowStyles[0].Height;
                    // the right edge of column 1 and the bottom edge of row 1, dragged to the
                    // middle of column 0 and row 0
                    int x = (int)(column0 + panel.ColumnStyles[1].Width), y = (int)(row0 + panel.RowStyles[1].Height);
                    Gui.Call(program.Form, layout + "_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Gui.Call(program.Form, layout + "_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // Moves to the shared edge of column 1 and row 1 with no button held, then
                    // presses there.
                    Gui.Call(program.Form, layout + "_MouseMove", panel, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                    Gui.Call(program.Form, layout + "_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                    // Drags to half of column 0 and row 0. With column 0 at 100 and column 1 at
                    // 80, the press is at x = 180 and the release at x = 50, left of where column
                    // 1 starts.
                    Gui.Call(program.Form, layout + "_MouseMove", panel, new MouseEventArgs(MouseButtons.Left, 0, (int)column0 / 2, (int)row0 / 2, 0));
                    Gui.Call(program.Form, layout + "_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, (int)column0 / 2, (int)row0 / 2, 0));

                    // Column 1 and row 1 are left with no size, while column 0 keeps its width.
                    Assert.Equal(0, panel.ColumnStyles[1].Width);
                    Assert.Equal(0, panel.RowStyles[1].Height);
                    Assert.Equal(column0, panel.ColumnStyles[0].Width);
                }
            }
        }
    }
}
