/*
 * Works with one FTP server for a fixed address, directory and login, and separately posts a
 * file's text as JSON to a web server. Each FTP operation runs set_request, then set_credentials
 * (which sends the request), then get_response, all sharing the ftp_request and ftp_response
 * fields. Every step calls reset_error first and on failure stores the exception message and a
 * code parsed from it. Callers check the returned bool, then read error_code, error_message or
 * ftp_response_string.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Support_900
{
    public class ftp
    {
        // FTP error codes which are relevant to the programmer
        public enum FTP_ERROR
        {
            /// <summary>
            /// 450, 530 and 550 are standard FTP reply codes; 0 and 1 are local values that no
            /// three-digit reply can match.
            /// </summary>
            ERROR_OK = 0,
            ERROR_UNKNOWN = 1,
            ERROR_FILE_ACTION_NOT_TAKEN = 450,
            ERROR_NOT_LOGGED_IN = 530,
            ERROR_FILE_UNAVAILABLE = 550
        };
        /// <summary>
        /// Both folders sit under Program_Data.programDataDirectory and are computed once, when the
        /// class is first used.
        /// </summary>
        public static string outboxDirectory = Path.Combine(Program_Data.programDataDirectory, "Outbox");
        public static string outboxWebDirectory = Path.Combine(Program_Data.programDataDirectory, "Outweb");
        public static bool ftp_available = false;

        private FtpWebResponse ftp_response;
        private FtpWebRequest ftp_request;
        public string ftp_response_string;

        // ftpDetails
        private string ftp_address;
        private string ftp_directory;
        private string ftp_username;
        private string ftp_password;
        private string web_server_address;

        /// <summary>
        /// Holds whatever number was parsed from the last failure message, so it is not limited to
        /// the FTP_ERROR values.
        /// </summary>
        public int error_code = 0;
        public string error_message = "";

        public ftp(string address, string directory, string username, string password, string wsa)
        {
            ftp_address = address;
            ftp_directory = directory;
            ftp_username = username;
            ftp_password = password;
            web_server_address = wsa;
        }

        /// <summary>
        /// Takes the first run of digits in error_message, so "The remote server returned an error:
        /// (550) File unavailable" gives 550. With no digits the match value is empty and int.Parse
        /// throws, as it does for a number too large for int, and the code falls back to
        /// ERROR_UNKNOWN.
        /// </summary>
        private void extract_error_code()
        {
            try
            {
                error_code = int.Parse(Regex.Match(error_message, @"\d+").Value);
            }
            catch
            {
                error_code = (int)FTP_ERROR.ERROR_UNKNOWN;
            }

        }
        private void reset_error()
        {
            error_code = (int)FTP_ERROR.ERROR_OK;
            error_message = "OK";
            ftp_response_string = "";
        }

        private bool set_request(string rt, string fullpath)
        {
            reset_error();
            try
            {
                ftp_request = (FtpWebRequest)WebRequest.Create("ftp://" + ftp_address + "/" + fullpath);
            }
            catch (Exception exc)
            {
                error_message = exc.Message;
                extract_error_code();
                return false;
            }
            ftp_request.Method = rt;
            return true;
        }

        private bool set_request(string rt)
        {
            return set_request(rt, ftp_directory);
        }

        /// <summary>
        /// With domain_required, the server address is also passed as the credential's domain.
        /// GetResponse is where the request actually goes out, so login, path and command errors
        /// all surface here.
        /// </summary>
        private bool set_credentials(bool domain_required)
        {
            reset_error();
            if (domain_required)
            {
                ftp_request.Credentials = new NetworkCredential(ftp_username, ftp_password, ftp_address);
            }
            else
            {
                ftp_request.Credentials = new NetworkCredential(ftp_username, ftp_password);
            }
            try
            {
                ftp_response = (FtpWebResponse)ftp_request.GetResponse();
            }
            catch (Exception exc)
            {
                error_message = exc.Message;
                extract_error_code();
                return false;
            }
            return true;
        }

        /// <summary>
        /// In verbose mode the whole body, such as a listing or a downloaded file, is read into
        /// ftp_response_string; otherwise only the name of the status code is kept. The response is
        /// closed on every path.
        /// </summary>
        private bool get_response(bool verbose)
        {
            reset_error();
            if (verbose)
            {
                Stream ftp_stream = ftp_response.GetResponseStream();
                StreamReader reader = new StreamReader(ftp_stream);
                try
                {
                    ftp_response_string = reader.ReadToEnd();
                }
                catch (Exception exc)
                {
                    error_message = exc.Message;
                    extract_error_code();
                    reader.Close();
                    ftp_response.Close();
                    return false;
                }
                reader.Close();
            }
            else
            {
                ftp_response_string = ftp_response.StatusCode.ToString();
            }
            ftp_response.Close();
            return true;
        }

        /// <summary>
        /// The file is read as text and re-encoded as UTF-8, so what is sent is the decoded text
        /// rather than the raw bytes. Exceptions from the final GetResponse are not caught here.
        /// </summary>
        private bool put_file(string filename)
        {
            byte[] b;
            using (StreamReader reader = new StreamReader(filename))
            {
                b = Encoding.UTF8.GetBytes(reader.ReadToEnd());
            }
            ftp_request.ContentLength = b.Length;
            try
            {
                using (Stream s = ftp_request.GetRequestStream())
                {
                    s.Write(b, 0, b.Length);
                }
            }
            catch (Exception exc)
            {
                error_message = exc.Message;
                extract_error_code();
                return false;
            }
            using (FtpWebResponse ftpresponse = (FtpWebResponse)ftp_request.GetResponse())
            {
                ftp_response_string = ftpresponse.StatusDescription;
            }
            return true;
        }

        // Server to client //
        public bool Dir()
        {
            if (!set_request(WebRequestMethods.Ftp.ListDirectoryDetails))
            {
                return false;
            }
            else if (!set_credentials(false))
            {
                return false;
            }
            return get_response(true);
        }

        /// <summary>
        /// Creates each level of the path in turn, so "a\b" sends MakeDirectory for "a/" and then
        /// "a/b/". result changes only when a response is read, and an empty path returns true
        /// without contacting the server.
        /// </summary>
        public bool Mkdir()
        {
            string path = ftp_directory;
            string[] delimiters = { @"\", @"/" };
            string[] split_details = path.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            string fullpath = "";
            bool result = true;
            foreach (string x in split_details)
            {
                fullpath += x + "/";
                if (set_request(WebRequestMethods.Ftp.MakeDirectory, fullpath))
                {
                    if (set_credentials(false))
                    {
                        result = get_response(false);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Uses the configured directory as the file path and logs in with the server address as
        /// the domain; the contents end up in ftp_response_string.
        /// </summary>
        public bool Download()
        {
            if (!set_request(WebRequestMethods.Ftp.DownloadFile))
            {
                return false;
            }
            else if (!set_credentials(true))
            {
                return false;
            }
            return get_response(true);
        }

        // Client to server //
        public bool Upload(string filename)
        {
            if (!set_request(WebRequestMethods.Ftp.UploadFile, ftp_directory + "/" + Path.GetFileName(filename)))
            {
                return false;
            }
            // Only the login is set here: put_file sends the request with the file's content
            // and reads the response.
            ftp_request.Credentials = new NetworkCredential(ftp_username, ftp_password);
            return put_file(filename);
        }

        /// <summary>
        /// Returns the file's text; the UTF-8 round trip leaves the string unchanged.
        /// </summary>
        private string read_file(string filename)
        {
            byte[] b;
            using (StreamReader reader = new StreamReader(filename))
            {
                b = Encoding.UTF8.GetBytes(reader.ReadToEnd());
            }
            return Encoding.UTF8.GetString(b, 0, b.Length);
        }

        /// <summary>
        /// ServicePointManager settings apply to the whole process, so forcing TLS 1.2 here affects
        /// later connections too. The post counts as accepted when the reply body contains "OK" or
        /// "DUP". A WebException from the response is logged and returns false; errors while
        /// opening the request stream are not caught.
        /// </summary>
        public bool UploadWeb(string filename)
        {
            // read the file
            string jsonString = read_file(filename);

            // POST
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var http = (HttpWebRequest)WebRequest.Create(web_server_address);
            http.ContentType = "application/json";
            http.Method = "POST";
            using (var sw = new StreamWriter(http.GetRequestStream()))
            {
                sw.Write(jsonString);
            }
            StreamReader rd;
            try
            {
                var response = (HttpWebResponse)http.GetResponse();
                string result;
                using (rd = new StreamReader(response.GetResponseStream()))
                {
                    result = rd.ReadToEnd();
                    Logger.Log("result=" + result);
                    return (result.Contains("OK") || result.Contains("DUP"));
                }
            }
            catch (System.Net.WebException e)
            {
                Logger.Log("Response=" + e.Message);
            }
            return false;
        }


    }
}
