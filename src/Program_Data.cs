/*
 * Builds the application's folder and file paths under the machine-wide application data folder
 * and creates the folders on request.
 */
using System;
using System.IO;

namespace Support_900
{
    class Program_Data
    {
        /// <summary>
        /// Static fields initialise in declaration order, so this must stay above the paths built
        /// from it.
        /// </summary>
        public static string programDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Example Instruments\\Support-900");
        public static string outboxDataDirectory = Path.Combine(programDataDirectory, "Outbox");
        public static string outboxWebDataDirectory = Path.Combine(programDataDirectory, "Outweb");
        public static string settingsDataDirectory = Path.Combine(programDataDirectory, "Settings");
        public static string appDataFile = Path.Combine(settingsDataDirectory, "support900_application_data.xml");
        public static string logDataFile = Path.Combine(settingsDataDirectory, "logdata.txt");
        public static string logOldDataFile = Path.Combine(settingsDataDirectory, "logdata.old");
        public static string logBakDataFile = Path.Combine(settingsDataDirectory, "logdata.bak");

        /// <summary>
        /// Directory.CreateDirectory does nothing for a folder that already exists, so this can run
        /// at every start.
        /// </summary>
        public static void Create_Directories()
        {
            Directory.CreateDirectory(programDataDirectory);
            Directory.CreateDirectory(outboxDataDirectory);
            Directory.CreateDirectory(outboxWebDataDirectory);
            Directory.CreateDirectory(settingsDataDirectory);
        }
    }
}
