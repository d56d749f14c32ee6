/*
 * Keeps seven custom-block settings in step between CFGParserA and CFGCustom and moves them to and
 * from the device. ripCustomData copies CFGParserA into CFGCustom before a write, pasteCustomData
 * copies the other way, and CustomOptionsWrapper lets the user edit the CFGParserA values in a
 * modal dialog. Edits reach the device only after SetCustom rips them into CFGCustom and sends its
 * serialized buffer.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Support_900
{
    public partial class Parent : Form
    {
        /// <summary>
        /// Copies the fields one to one; a new custom field needs a line here, in pasteCustomData
        /// and in CustomOptionsWrapper.
        /// </summary>
        private void ripCustomData()
        {
            CFGCustom.SendCustomBlockWithConfig = CFGParserA.SendCustomBlockWithConfig;
            CFGCustom.NumberOfCopies = CFGParserA.NumberOfCopies;
            CFGCustom.LockingDate = CFGParserA.LockingDate;
            CFGCustom.FixedDatabaseSize = CFGParserA.FixedDatabaseSize;
            CFGCustom.DisplayHoldTime = CFGParserA.DisplayHoldTime;
            CFGCustom.TestNumber = CFGParserA.TestNumber;
            CFGCustom.CustomBitFlag = CFGParserA.CustomBitFlag;
        }
        private void pasteCustomData()
        {
            CFGParserA.SendCustomBlockWithConfig = CFGCustom.SendCustomBlockWithConfig;
            CFGParserA.NumberOfCopies = CFGCustom.NumberOfCopies;
            CFGParserA.LockingDate = CFGCustom.LockingDate;
            CFGParserA.FixedDatabaseSize = CFGCustom.FixedDatabaseSize;
            CFGParserA.DisplayHoldTime = CFGCustom.DisplayHoldTime;
            CFGParserA.TestNumber = CFGCustom.TestNumber;
            CFGParserA.CustomBitFlag = CFGCustom.CustomBitFlag;
        }
        /// <summary>
        /// Returns whether waitForResponse saw a reply; pasteCustomData is not called here.
        /// </summary>
        private bool GetCustomData()
        {
            SendDebugOff();
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nRead Custom Data"); 
            }
            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_GET_CUSTOM_EEPROM, null, 0);
            return waitForResponse();
        }

        /// <summary>
        /// ripCustomData runs first so PrepareStreamOut builds the buffer from current CFGParserA
        /// values; the waitForResponse result is not returned.
        /// </summary>
        void SetCustom()
        {
            ripCustomData();

            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\nSETTING CUSTOM BLOCK"); 
            }
            CFGCustom.PrepareStreamOut();

            PacketReceived = false;
            VCP.sendCommand(VCP.COMMAND_SET_CUSTOM_EEPROM, CFGCustom.BufferOut, (ushort)CFGCustom.Length);
            if (packageDebugCB.Checked)
            {
                rtbIncoming.AppendText("\n> ");
                for (int i = 0; i <= CFGCustom.length - 1; i++)
                {
                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(CFGCustom.BufferOut[i])));
                }
                rtbIncoming.AppendText("\n");
            }
            waitForResponse();

        }

        void CustomOptionsWrapper()
        {
            
            // The dialog is seeded from CFGParserA, not CFGCustom.
            Custom CustomOptions = new Custom(
                CFGParserA.SendCustomBlockWithConfig,
                CFGParserA.NumberOfCopies,
                CFGParserA.LockingDate,
                CFGParserA.FixedDatabaseSize,
                CFGParserA.DisplayHoldTime,
                CFGParserA.TestNumber,
                CFGParserA.CustomBitFlag
                );

            CustomOptions.ShowDialog();
            DialogResult result = CustomOptions.DialogResult;

            // Only OK copies back; any other result leaves CFGParserA untouched. The dialog's
            // CustomBitFlags feeds CFGParserA's CustomBitFlag.
            if (result == DialogResult.OK)
            {
                CFGParserA.SendCustomBlockWithConfig = CustomOptions.SendCustomBlockWithConfig;
                CFGParserA.NumberOfCopies = CustomOptions.NumberOfCopies;
                CFGParserA.LockingDate = CustomOptions.LockingDate;
                CFGParserA.FixedDatabaseSize = CustomOptions.FixedDatabaseSize;
                CFGParserA.DisplayHoldTime = CustomOptions.DisplayHoldTime;
                CFGParserA.TestNumber = CustomOptions.TestNumber;
                CFGParserA.CustomBitFlag = CustomOptions.CustomBitFlags;
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here once
            // its values are read.
            CustomOptions.Dispose();
        }
    }
}
