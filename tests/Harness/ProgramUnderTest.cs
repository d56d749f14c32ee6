using System;
using System.Windows.Forms;

namespace Support_900.Tests
{
    /// <summary>
    /// The main form as the program builds it, behind the licence check: constructed and given a
    /// window but never shown, so Parent_Load's licence check does not run; the tabs of the
    /// options given are opened as the program does after a valid licence.
    /// </summary>
    sealed class ProgramUnderTest : IDisposable
    {
        public readonly Parent Form;
        public readonly Dialogs Dialogs;
        public readonly InstrumentStandIn Instrument;

        static ProgramUnderTest()
        {
            // each main form keeps two background workers polling; on two cores the thread pool
            // would start a new form's workers late
            System.Threading.ThreadPool.SetMinThreads(16, 16);
        }

        public ProgramUnderTest(int options = Constants.OPT_FUNCTIONALITY_FULL, string[] instrument = null)
        {
            Environment.SetEnvironmentVariable("I900_PORT", InstrumentStandIn.Port);
            if (instrument != null)
                Instrument = new InstrumentStandIn(instrument);

            Form = new Parent();
            IntPtr handle = Form.Handle;
            Form.RebuildTabs(options);
            Dialogs = new Dialogs();

            if (Instrument != null)
                Gui.WaitFor(() => Connected);
        }

        public bool Connected
        {
            get { return Gui.Get<ToolStripStatusLabel>(Form, "connectionStatusTS").Text.StartsWith("900 Connected"); }
        }

        public T Control<T>(string name)
        {
            return Gui.Get<T>(Form, name);
        }

        public void Click(string item)
        {
            Gui.Click(Form, item);
        }

        public void Dispose()
        {
            Dialogs.Dispose();
            Gui.Set(Form, "exitThread", true);
            Gui.Pump(500);
            Form.Dispose();
            if (Instrument != null)
                Instrument.Dispose();
        }
    }
}
