/*
 * Holds one set of connection settings plus a process name; the constructor fills everything
 * except ftpErrorMessage, which can only be set afterwards.
 */
namespace Support_900
{
    public class ftpDetails
    {
        public string ftpAddress { get; set; }
        public string ftpDirectory { get; set; }
        public string ftpUsername { get; set; }
        public string ftpPassword { get; set; }
        public string ftpProcess { get; set; }
        public string ftpErrorMessage { get; set; }
        public string webServerAddress { get; set; }

        public ftpDetails(string address, string directory, string username, string password, string webServer, string process)
        {
            ftpAddress = address;
            ftpDirectory = directory;
            ftpUsername = username;
            ftpPassword = password;
            webServerAddress = webServer;
            ftpProcess = process;
        }

    }
}
