using System;
using System.IO;
using System.Text;

namespace Support_900
{
    static class Logger
    {
        /// <summary>
        /// Output the logMessage to the log data file on the local machine
        /// </summary>
        /// <param name="logMessage">data to be outputed to log file</param>
        public static void Log(string logMessage)
        {
            // Any logging failure is swallowed, so writing to the log never throws to the caller.
            try
            {
                using (StreamWriter w = File.AppendText(Program_Data.logDataFile))
                {
                    // Each entry starts with the local time and then the date.
                    w.Write(String.Format("{0} {1} --- ", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString()));
                    w.WriteLine(logMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If the log data file is > 10Mb, move it to the old log data file.
        /// If the old log data file exists, it is replaced and kept as the backup log data file.
        /// </summary>
        public static void Backup()
        {
            if (File.Exists(Program_Data.logDataFile))
            {
                FileInfo fi = new FileInfo(Program_Data.logDataFile);
                // The limit is 10 MiB, i.e. 10 × 1,048,576 = 10,485,760 bytes.
                if (fi.Length > 10 * 1048576)
                {
                    if (File.Exists(Program_Data.logOldDataFile))
                    {
                        // The current log replaces the old file, and the previous old file is kept
                        // as the .bak file. The next Log call then starts a new log.
                        File.Replace(Program_Data.logDataFile, Program_Data.logOldDataFile, Program_Data.logBakDataFile);
                    }
                    else
                    {
                        // File.Replace needs an existing destination, so the first rollover is a
                        // plain move.
                        File.Move(Program_Data.logDataFile, Program_Data.logOldDataFile);
                    }
                }
            }
        }

        /// <summary>
        /// convert each byte in a byte stream to its hex equivalent
        /// </summary>
        /// <param name="b">byte array to convert</param>
        /// <param name="length">number of bytes to convert</param>
        /// <param name="separator">character between the bytes, none if 0</param>
        /// <returns>hex string</returns>
        public static string bArrayToHexString(byte[] b, uint length, char separator)
        {

            System.Text.StringBuilder returnVal = new System.Text.StringBuilder();
            // length must not exceed b.Length, or b[i] throws. A length of 0 gives "".
            for (uint i = 0; i < length; i++)
            {
                returnVal.Append(b[i].ToString("X2"));
                // A '\0' separator means no separator. None is added after the last byte, e.g.
                // {0x0A, 0xFF} with ':' gives "0A:FF".
                if (i < length - 1 && separator > 0)
                {
                    returnVal.Append(separator);
                }
            }
            return returnVal.ToString();
        }

        /// <summary>
        /// convert the string portion of an byte array
        /// </summary>
        /// <param name="b">byte array to convert</param>
        /// <returns>characters up to the first zero byte</returns>
        public static string bArrayToString(byte[] b)
        {
            uint length = (uint)(b.Length);
            System.Text.StringBuilder returnVal = new System.Text.StringBuilder();
            for (uint i = 0; i < length; i++)
            {
                if (b[i] == 0)
                    break;
                // Each byte becomes one char, so bytes above 0x7F map to those code points and are
                // not decoded as UTF-8.
                returnVal.Append((char)b[i]);
            }
            return returnVal.ToString();
        }
    }
}
