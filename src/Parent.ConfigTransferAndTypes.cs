/*
 * Reads and writes instrument configuration over the VCP link, recording each stage that gets an
 * answer in a Feedback object. Reading first checks the device ID and info block, then requests
 * config block A and the bands, each step only after the one before succeeds. Writing sends
 * SendDebugOff, checks the device ID, runs a preamble for the auto-write test timer, serialises
 * CFGParserA and sends it; time zone data is sent the same way. Before each command the code sets
 * PacketReceived to false and reads it after waitForResponse as the sign of an answer. Enums and
 * an XML save helper used elsewhere in Parent are also declared.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Support_900
{
    #region User interface
    public partial class Parent : Form
    {
        #region Communication Actions
        
        #region Reading Configuration
        /// <summary>
        /// Stages are nested, so a failed device ID, info block or block A request stops everything
        /// after it, and any exception is swallowed; the caller learns the outcome only from which
        /// progress flags were set (UploadedConfigBlockA, then UploadingConfigOK).
        /// </summary>
        private void CFrequestConfigurationFromI900(Feedback progress)
        {
            // The bar is given a fixed range of 50 in steps of 1.
            toolStripProgressBar1.Maximum = 50;
            toolStripProgressBar1.Step = 1;
            toolStripProgressBar1.ForeColor = System.Drawing.Color.Red;

            SetTimeOut();
            
            communicationStatusTS.Text = "Wait";

            // redundancy for those cases when transmit and/or receive buffers are filled up with any kind of data    
            if (VCP.connected())
            {
                VCP.clearBuffers();
                try
                {
                    if (getDeviceID())
                    {
                        if (getInfoBlock())
                        {
                            // Cleared before the block A request so that a true left over from the
                            // info block exchange is not taken as the block A answer.
                            PacketReceived = false;

                            CurrentConfigFileTS.ForeColor = System.Drawing.Color.Purple;
                            // PadLeft(6, '0') fills short serial numbers, so "1234" shows as
                            // "001234"; serials of six or more characters are left as they are.
                            CurrentConfigFileTS.Text = "Instrument - Sn: " + infoPageParser.SerialNumber.PadLeft(6, '0') + "    Config:  " + infoPageParser.ConfigName + "    Version: " + infoPageParser.Version + "   Interface " + connectedDevice.SubVersion;
                            CurrentConfigFileWithOutPath = infoPageParser.ConfigName;

                            if (packageDebugCB.Checked)
                            {
                                rtbIncoming.AppendText("\nREQUEST CONFIG");
                            }

                            VCP.sendCommand(VCP.COMMAND_GET_CONFIG_BLOCK_A, null, 0);
                            waitForResponse();

                            if (PacketReceived) progress.UploadedConfigBlockA = true;

                            // The flag is cleared again so that the bands answer is judged on its
                            // own and not on the block A answer.
                            if (PacketReceived)
                            {
                                PacketReceived = false;

                                if (packageDebugCB.Checked)
                                {
                                    rtbIncoming.AppendText("\nREQUEST BANDS");
                                }
                                VCP.sendCommand(VCP.COMMAND_GET_BANDS, null, 0);
                                waitForResponse();

                                if (PacketReceived) progress.UploadingConfigOK = true;
                            }

                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Writing Configuration
        /// <summary>
        /// The preamble always returns true, so in practice the write depends only on getDeviceID
        /// succeeding.
        /// </summary>
        private void CFwriteConfiguration(Feedback progress)
        {
            SendDebugOff();

            if (getDeviceID())
            {
                if (CFwriteConfigurationToInstrumentPreamble())
                {
                    CFwriteConfigurationToInstrument(progress);
                }
            }
        }

        /// <summary>
        /// While auto-write is checked, each call enables the test timer and increments
        /// globalTestCount, so the third write in a row logs "WRITE CONFIG BLOCK A3"; unchecking it
        /// disables the timer and resets the count to 0.
        /// </summary>
        private bool CFwriteConfigurationToInstrumentPreamble()
        {
            if (autoWriteRequestCB.Checked)
            {
                autoWriteTestTimer.Enabled = true;
                globalTestCount++;
            } else
            {
                autoWriteTestTimer.Enabled = false;
                globalTestCount = 0;
            }
            if (packageDebugCB.Checked)
            {
                if (autoWriteRequestCB.Checked)
                {
                    rtbIncoming.AppendText("\nWRITE CONFIG BLOCK A" + globalTestCount);
                }
                else
                {
                    rtbIncoming.AppendText("\nWRITE CONFIG BLOCK A");
                }
            }

            return true;
        }

        private void CFwriteConfigurationToInstrument(Feedback progress)
        {
            communicationStatusTS.Text = "Wait";

            // rip and PrepareStreamOut failing lead to the same warning box, so the message cannot
            // tell the two apart.
            if (rip())
            {
                if (CFGParserA.PrepareStreamOut())
                {
                    if (VCP.connected())
                    {

                        try
                        {
                            // Length is cast to ushort here and in the send call, so the bar range
                            // and the sent length both take its low 16 bits.
                            toolStripProgressBar1.Maximum = (ushort)CFGParserA.length;
                            toolStripProgressBar1.Step = 1;
                            toolStripProgressBar1.ForeColor = System.Drawing.Color.Red;

                            PacketReceived = false;

                            // The buffer is sent before the debug dump, so the dump shows bytes
                            // that have already gone out.
                            VCP.sendCommand(VCP.COMMAND_SEND_CONFIG_BLOCK_A, CFGParserA.BufferOut, (ushort)CFGParserA.length);

                            if (packageDebugCB.Checked)
                            {
                                // dump send Buffer
                                rtbIncoming.AppendText("\n> ");
                                for (int i = 0; i <= CFGParserA.length - 1; i++)
                                {
                                    // Each byte is shown as the character with that code, so the
                                    // byte 0x41 is printed as "A".
                                    rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(CFGParserA.BufferOut[i])));
                                }
                                rtbIncoming.AppendText("\n");
                            }
                            // Success here comes from waitForResponse's return value and not from
                            // PacketReceived.
                            if (waitForResponse())
                                progress.DownloadingConfig = true;

                            // This line is written whenever the write was answered, whether or not
                            // package debugging is checked.
                            if (progress.DownloadingConfig)
                            {
                                rtbIncoming.AppendText("\nNot Sending Bands");
                            }
                        }
                        catch
                        {
                        }
                    }

                }
                else
                {
                    // INVALID PARAMETERS
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    MessageBox.Show("The requested action has not been completed\nThis is probably caused by a validation error related to one or more of the configuration fields.\n",
                        "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            else
            {
                // INVALID COMMAND?
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("The requested action has not been completed\nThis is probably caused by a validation error related to one or more of the configuration fields.\n",
                    "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Stays false when rip or PrepareStreamOut fails, when the port is not connected or
            // when the write is not answered, because DownloadingConfig is then never set.
            if (progress.DownloadingConfig) progress.DownloadingConfigOK = true;
        }
        #endregion

        #region SendingTIMEZONE
        // SEND Timezone and DST
        private bool SendTimeZoneAndDSTInformation()
        {
            // Nothing is sent when PrepareStreamOut fails; the method then logs that and returns
            // false, otherwise it returns waitForResponse's result.
            if(timeZoneConfig.PrepareStreamOut())
            {
                PacketReceived = false;
                VCP.sendCommand(VCP.COMMAND_SET_TIMEZONE, timeZoneConfig.BufferOut, (ushort)timeZoneConfig.length);

                if (packageDebugCB.Checked)
                {
                    // dump send Buffer
                    rtbIncoming.AppendText("\nWRITE TIME ZONE DATA");

                    rtbIncoming.AppendText("\n> ");
                    for (int i = 0; i <= timeZoneConfig.length - 1; i++)
                    {
                        rtbIncoming.AppendText(Convert.ToString(Convert.ToChar(timeZoneConfig.BufferOut[i])));
                    }
                    rtbIncoming.AppendText("\n");
                }
                return waitForResponse();
            } else
            {
                rtbIncoming.AppendText("\nNot sending TIME ZONE DATA");
                return false;
            }
        }
        #endregion

        #endregion

        #region Variables

        #region Essential Variables
        /// <summary>
        /// Static, so one value is shared by every Parent instance.
        /// </summary>
        static bool inedit = false;
        #endregion
        #endregion

        /// <summary>
        /// Numbered 0 to 3 in the order listed.
        /// </summary>
        enum ProgressType
        {
            PROGRESS_DEBUG_OUTPUT = 0,
            PROGRESS_STATUS_UPDATE = 1,
            PROGRESS_FTP_AVAILABLE = 2,
            PROGRESS_FTP_UNAVAILABLE = 3,
        }

        /// <summary>
        /// A single static parser shared by every Parent instance.
        /// </summary>
        static ServiceDatabaseMetaParser SDBMetaParser = new ServiceDatabaseMetaParser();

        #region SaveLoadAppSettings
        // save/load application settings
        public static ApplicationSetup applicationSetup = new ApplicationSetup();

        public class SaveXML
        {
            /// <summary>
            /// The serializer is built from the object's runtime type, not the declared object
            /// type; StreamWriter with append false replaces any existing file, and the using block
            /// closes it even if Serialize throws.
            /// </summary>
            public static void saveData(object obj, string filename)
            {
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(obj.GetType());

                using (System.IO.TextWriter file = new System.IO.StreamWriter(filename, false))
                {
                    writer.Serialize(file, obj);
                }
            }
        }
        #endregion

        /// <summary>
        /// Backed by a byte, so each value takes one byte when cast.
        /// </summary>
        public enum numeric_type : byte
        {
            DECIMAL = 0,
            FLOAT = 1
        }

        public enum fieldtype
        {
            FFREE,              // free text string
            FFLOAT,             // floating point number (sign, mantissa and exponent)
            FSFLOAT,            // signed floating point (number - mantissa - exponent)
            FPERC,              // percent (before comma) and fraction (behind comma)
            FSINT,              // signed integer measurement value
            FUINT               // unsigned integer measurement value
        }

        /// <summary>
        /// No explicit values, so they run from UG_100ML = 0 up to G_L = 8 in the order listed.
        /// </summary>
        public enum measurement_units : int
        {
            UG_100ML,
            MG_L,
            UG_L,
            MG_100ML,
            PERCENT_BAC,
            G_210L,
            PROMILLE_WW,
            PROMILLE_WV,
            G_L
        }

        /// <summary>
        /// FromFile follows ReadFromInstrument and so equals 1.
        /// </summary>
        public enum TimeZoneSelection
        {
            ReadFromInstrument = 0,
            FromFile
        }

        public enum SDBMode
        {
            CUSTOMER_MODE = 0,
            SERVICE_MODE = 1
        }

        /// <summary>
        /// The zero member is the error flag, so an uninitialised or default value of this enum
        /// reads as errorConvertingFlag.
        /// </summary>
        enum factoryModeStatusBit
        {
            errorConvertingFlag = 0,
            factoryModeBit_CLEAR = 1,
            factoryModeBit_SET = 2,
        }

        /// <summary>
        /// Numbering starts at 1, so default(WeekOfMonth) is 0 and matches no named member; Last is
        /// 5, right after Fourth.
        /// </summary>
        enum WeekOfMonth
        {
            First = 1,
            Second = 2,
            Third = 3,
            Fourth = 4,
            Last = 5
        }
    }
    #endregion
}
