/*
 * Keeps the decoded licence in static fields that every method here reads, so the date and
 * validity helpers only give meaningful results after ExtractLicence has filled them.
 * ExtractLicence decodes the licence text, stores the activation flag and time, reads the fields
 * in a fixed order and then calls validateLicence, whose verdict goes into licenceValid and whose
 * reason goes into licenceErrorString. Before activation the deadline is the grace period counted
 * from the issue epoch; after activation it is the validity period counted from the activation
 * epoch. executeScript separately turns NAME=value lines into changes on an ApplicationSetup.
 */
using System;
using System.Windows.Forms;

namespace Support_900
{
    // this is routines to confirm the current software is the licenced version
    public static class Licence
    {

        /// <summary>
        /// Written only by ExtractLicence, from the result of validateLicence.
        /// </summary>
        public static bool licenceValid = false;
        public static string licenceName;                   // person's name
        public static string licenceOrganisation;           // person's organisation
        public static string licenceProduct;                // ie Support-900 Full
        /// <summary>
        /// Parsed as a whole number of seconds by licenceGraceExpireDateTime; text that does not
        /// parse counts as 0.
        /// </summary>
        public static string licenceEpoch;                  // epoch time of licence generation
        public static string licenceValidity;               // ie 1 Month
        public static string licenceGrace;                  // ie 1 Month
        public static string licenceEmail;                  // contact email
        public static string licenceContact;                // contact telephone number
        public static string licenceSerialNumber;           // serial number of the product
        public static string licenceScript;                 // setup actions to perform
        public static bool licenceActivated = false;        // licence activation field
        /// <summary>
        /// Parsed with long.Parse by licenceExpireDateTime, so it must hold digits before any
        /// expiry or time-left call is made for an activated licence.
        /// </summary>
        public static string licenceActivatedEpoch;         // epoch time licence was activated
        /// <summary>
        /// Reset to "Success" at the start of validateLicence, then overwritten with the message of
        /// the first check that fails.
        /// </summary>
        public static string licenceErrorString;            // licence error check string

        /// <summary>
        /// check licencePeriod is valid
        /// </summary>
        /// <returns>true if valid</returns>
        private static bool licencePeriodValid()
        {
            // Exact, case-sensitive match against the same eight period texts that
            // licenceExpireDateTime understands; null or any other text gives false.
            if (licenceValidity == "1 Week" ||
                licenceValidity == "1 Month" ||
                licenceValidity == "3 Months" ||
                licenceValidity == "6 Months" ||
                licenceValidity == "1 Year" ||
                licenceValidity == "3 Years" ||
                licenceValidity == "5 Years" ||
                licenceValidity == "Eternal")
                return true;

            return false;
        }

        /// <summary>
        /// check licenceGrace is valid
        /// </summary>
        /// <returns>true if valid</returns>
        private static bool licenceGraceValid()
        {
            // Same list as licencePeriodValid, applied to the grace field that
            // licenceGraceExpireDateTime uses.
            if (licenceGrace == "1 Week" ||
                licenceGrace == "1 Month" ||
                licenceGrace == "3 Months" ||
                licenceGrace == "6 Months" ||
                licenceGrace == "1 Year" ||
                licenceGrace == "3 Years" ||
                licenceGrace == "5 Years" ||
                licenceGrace == "Eternal")
                return true;

            return false;
        }

        /// <summary>
        /// calculate the installation grace expiry date
        /// </summary>
        /// <returns>DateTime object</returns>
        public static DateTime licenceGraceExpireDateTime()
        {
            DateTime expireDate;
            long epochTimeStart = 0;

            // TryParse sets epochTimeStart to 0 when licenceEpoch is null or not a number, so a
            // bad field does not throw here.
            long.TryParse(licenceEpoch, out epochTimeStart);

            expireDate = Epoch.UnixTimestampToDateTime(epochTimeStart);                    // epoch when the licence was issued

            // A grace text not listed below leaves the date at the issue time, so
            // timeLeftToInstall reports 0 once that moment has passed.
            switch (licenceGrace)
            {
                case "1 Week":
                    expireDate = expireDate.AddDays(7);
                    break;
                case "1 Month":
                    expireDate = expireDate.AddMonths(1);
                    break;
                case "3 Months":
                    expireDate = expireDate.AddMonths(3);
                    break;
                case "6 Months":
                    expireDate = expireDate.AddMonths(6);
                    break;
                case "1 Year":
                    expireDate = expireDate.AddYears(1);
                    break;
                case "3 Years":
                    expireDate = expireDate.AddYears(3);
                    break;
                case "5 Years":
                    expireDate = expireDate.AddYears(5);
                    break;
                case "Eternal":
                    // Eternal is treated as a fixed 100 years past the start date.
                    expireDate = expireDate.AddYears(100);
                    break;
            }

            return expireDate;
        }

        /// <summary>
        /// calculate the core licence expiry date
        /// </summary>
        /// <returns>DateTime object</returns>
        public static DateTime licenceExpireDateTime()
        {
            // Unlike the grace calculation this uses long.Parse, so a null or non-numeric
            // licenceActivatedEpoch throws instead of falling back to 0.
            DateTime expireDate = Epoch.UnixTimestampToDateTime(long.Parse(licenceActivatedEpoch));  // epoch when the licence was activated

            // Month and year steps use DateTime arithmetic, which clamps the day: a licence
            // activated on 31 January with "1 Month" expires on the last day of February.
            switch (licenceValidity)
            {
                case "1 Week":
                    expireDate = expireDate.AddDays(7);
                    break;
                case "1 Month":
                    expireDate = expireDate.AddMonths(1);
                    break;
                case "3 Months":
                    expireDate = expireDate.AddMonths(3);
                    break;
                case "6 Months":
                    expireDate = expireDate.AddMonths(6);
                    break;
                case "1 Year":
                    expireDate = expireDate.AddYears(1);
                    break;
                case "3 Years":
                    expireDate = expireDate.AddYears(3);
                    break;
                case "5 Years":
                    expireDate = expireDate.AddYears(5);
                    break;
                case "Eternal":
                    expireDate = expireDate.AddYears(100);
                    break;
            }

            return expireDate;
        }

        /// <summary>
        /// calculate the time remaining before licence install expires
        /// </summary>
        /// <returns>seconds remaining</returns>
        public static long timeLeftToInstall()
        {
            long secs;
            DateTime installExpiry = licenceGraceExpireDateTime();

            // Whole seconds between now and the grace deadline; the cast drops any fraction.
            secs = (long)(installExpiry - Epoch.DateTimeNow()).TotalSeconds;

            // Clamped so that an elapsed grace period reads as 0, which is why validateLicence
            // tests this value with <= 0.
            if (secs < 0)
                secs = 0;

            return secs;
        }

        /// <summary>
        /// calculate the time remaining before licence expires
        /// </summary>
        /// <returns>seconds remaining</returns>
        public static long timeLeftToExecute()
        {
            long secs;
            DateTime licenceExpiry = licenceExpireDateTime();

            // Not clamped: a negative count means the licence has already expired, and
            // validateLicence tests for < 0, so a count of exactly 0 still passes.
            secs = (long)(licenceExpiry - Epoch.DateTimeNow()).TotalSeconds;

            return secs;
        }

        /// <summary>
        /// calculate the time remaining before licence expires (used on the about tab)
        /// </summary>
        /// <returns>a description string of time remaining</returns>
        public static string timeLeftToExecuteString()
        {
            DateTime licenceExpiry = licenceExpireDateTime();

            // Uses the same expiry as timeLeftToExecute, so it also needs a numeric activation
            // epoch.
            return Epoch.timeBetweenDatesString(Epoch.DateTimeNow(), licenceExpiry);
        }

        /// <summary>
        /// determine if the product is a valid choice, ie Support-900 Full
        /// </summary>
        /// <returns>true if valid</returns>
        public static bool productValid()
        {
            bool result = true;

            // Only these three exact product texts are accepted; anything else, including null, is
            // invalid.
            switch (licenceProduct)
            {
                case "Support-900 Limited":
                    break;
                case "Support-900 Full":
                    break;
                case "Support-900 Engineering":
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// get the program options
        /// </summary>
        /// <returns>options</returns>
        public static int options()
        {
            int result = 0;

            // An unrecognised product leaves the result at 0, the same value the Limited product
            // gets.
            switch (licenceProduct)
            {
                case "Support-900 Limited":
                    result = 0;
                    break;

                case "Support-900 Full":
                    result = 51;
                    break;

                case "Support-900 Engineering":
                    result = 55;
                    break;
            }

            return result;
        }

        /// <summary>
        /// do a comprehensive check on the licence
        /// </summary>
        /// <param name="licenceActivated">true if the licence has been activated</param>
        /// <returns>true if valid</returns>
        public static bool validateLicence(bool licenceActivated)       // validate the current licence and status
        {
            // Cleared first so that a message from an earlier run does not survive a successful
            // check.
            licenceErrorString = "Success";

            // This parameter hides the static licenceActivated field; ExtractLicence passes that
            // field in, but another caller can force either branch.
            if (licenceActivated)//activated
            {
                // Only this failure also shows a message box; every other failure just returns
                // false with licenceErrorString set.
                if (timeLeftToExecute() < 0)
                {
                    licenceErrorString = "Licence has expired.";
                    MessageBox.Show("Your licence expired on " + licenceExpireDateTime() + ", was valid for " + licenceValidity);
                    return false;
                }
            }
            else//not been activated yet...
            {
                // Before activation only the grace deadline matters; the validity period is not
                // consulted for timing here.
                if (timeLeftToInstall() <= 0)
                {
                    licenceErrorString = "Licence installation grace period has expired.";
                    return false;
                }
            }

            // The remaining checks run only after the time check passes, so an expired licence
            // reports expiry even when its product or periods are also invalid; an unknown
            // validity text makes the activated expiry equal to the activation time, so it usually
            // fails as expired before the period check below.
            if (!productValid())
            {
                licenceErrorString = "Licence is invalid for this product.";
                return false;
            }

            if (!licencePeriodValid())
            {
                licenceErrorString = "Invalid licence period.";
                return false;
            }

            if (!licenceGraceValid())
            {
                licenceErrorString = "Invalid installation grace period.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// process a script line, updating the application setup
        /// </summary>
        public static void executeScriptLine(string com, string param, ref ApplicationSetup aSetup)
        {
            int value;

            // Command names are matched exactly and case-sensitively; a name that matches no case
            // and does not start with DB is ignored without any message.
            switch (com)
            {
                case "HOST":
                    aSetup.FtpHost = param;
                    break;

                case "FOLDER":
                    aSetup.FtpFolder = param;
                    break;

                case "USER":
                    aSetup.FtpUsername = param;
                    break;

                case "FTPPASS":
                    // The plain parameter is not kept; only the result of StringEncode is stored.
                    aSetup.FtpEncodedPassword = Encode.Fn.StringEncode(param, 1215707462);
                    break;

                case "SETTINGSPASS":
                    aSetup.SettingsEncodedPassword = Encode.Fn.StringEncode(param, 1215707462);
                    // An empty SETTINGSPASS still stores the encoded empty text but turns the
                    // settings password off.
                    if (param == "")
                        aSetup.SettingsPasswordEnabled = false;
                    else
                        aSetup.SettingsPasswordEnabled = true;
                    break;

                case "FTPUPLOAD":
                    // Only the exact lowercase text true enables a flag; True, 1 or an empty value
                    // all disable it, and the same rule holds for the other flag commands below.
                    if (param == "true")
                        aSetup.FtpEnableUpload = true;
                    else
                        aSetup.FtpEnableUpload = false;
                    break;

                case "DISPLAYDAD":
                    if (param == "true")
                        aSetup.DisplayDatabaseAfterDownload = true;
                    else
                        aSetup.DisplayDatabaseAfterDownload = false;
                    break;

                case "DELETEDAD":
                    if (param == "true")
                        aSetup.DeleteDatabaseAfterDownload = true;
                    else
                        aSetup.DeleteDatabaseAfterDownload = false;
                    break;

                case "WARN":
                    if (param == "true")
                        aSetup.WarnBeforeDeleting = true;
                    else
                        aSetup.WarnBeforeDeleting = false;
                    break;

                case "PROMPTAC":
                    if (param == "true")
                        aSetup.PromptAfterConfiguration = true;
                    else
                        aSetup.PromptAfterConfiguration = false;
                    break;

                case "OPENFBC":
                    if (param == "true")
                        aSetup.OpenFileBeforeConfiguring = true;
                    else
                        aSetup.OpenFileBeforeConfiguring = false;
                    break;

                case "SENDTADWC":
                    if (param == "true")
                        aSetup.SendTimeDateWithConfiguration = true;
                    else
                        aSetup.SendTimeDateWithConfiguration = false;
                    break;

                case "SENDSNWC":
                    if (param == "true")
                        aSetup.SendSerialNumberWithConfiguration = true;
                    else
                        aSetup.SendSerialNumberWithConfiguration = false;
                    break;

                case "WEBSELECTED":
                    // When param is not an integer, TryParse sets value to 0 and 0 is stored.
                    int.TryParse(param, out value);
                    aSetup.SelectedServer = value;
                    break;

                case "WEBSERVER1":
                    aSetup.DbServer1Address = param;
                    break;

                case "WEBSERVER2":
                    aSetup.DbServer2Address = param;
                    break;

                case "DBFIELDS":
                    int.TryParse(param, out value);
                    aSetup.DatabaseTitleCount = value;
                    break;

                case "OPTBITS":
                    uint uvalue;
                    // Negative or non-numeric text fails to parse as uint and stores 0.
                    uint.TryParse(param, out uvalue);
                    aSetup.CustomOptions = uvalue;
                    break;

                default:
                    // Indexed commands have the form DB, slot number, suffix: for DB12TEXT the
                    // digits give selection 12, idx stops at 4, the suffix is TEXT and the title
                    // goes into array position 11.
                    if (com.StartsWith("DB"))
                    {
                        int selection = 0;
                        int idx = 2;
                        // Reads consecutive decimal digits after the DB prefix; with no digits
                        // selection stays 0 and the command is ignored.
                        while (com.Length > idx && com[idx] >= '0' && com[idx] <= '9')
                        {
                            selection *= 10;
                            selection = selection + com[idx++] - (int)'0';
                        }
                        // Slots 1 to 50 map to array positions 0 to 49; numbers outside that range
                        // are dropped silently.
                        if (selection >= 1 && selection <= 50)
                        {
                            com = com.Substring(idx);

                            if (com == "TEXT")
                            {
                                aSetup.DatabaseTitles[selection - 1] = param;
                            }
                            else
                            {
                                // IDX stores an integer for the same slot, 0 if param does not
                                // parse.
                                if (com == "IDX")
                                {
                                    int.TryParse(param, out value);
                                    aSetup.DatabaseIndexes[selection - 1] = value;
                                }
                                else
                                {
                                    // Reached only for a valid slot number with an unknown suffix,
                                    // such as DB3NAME.
                                    MessageBox.Show("Unknown Script Command:-\r\n" + com + "=" + param);

                                }
                            }
                        }
                    }
                    break;
            }

        }
         
        /// <summary>
        /// analyse the script, script lines terminated with /n
        /// ie DELETEDAD=true
        /// </summary>
        public static bool executeScript(string script, ref ApplicationSetup aSetup)
        {

            System.Text.StringBuilder commandCode;
            System.Text.StringBuilder param;
            bool equalFound;

            System.IO.StringReader Lines = new System.IO.StringReader(script);

            string line;

            // ReadLine splits on \n, \r\n or \r, so both line ending styles work.
            while ((line = Lines.ReadLine()) != null)
            {
                commandCode = new System.Text.StringBuilder("");
                param = new System.Text.StringBuilder("");
                equalFound = false;

                // Only the first '=' separates name from value; later ones stay in the value, so
                // A=b=c gives command A and param b=c.
                foreach (char ch in line)
                {
                    if (equalFound)
                    {
                        param.Append(ch);
                    }
                    else if (ch == '=')
                    {
                        equalFound = true;
                    }
                    else
                    {
                        commandCode.Append(ch);
                    }
                }

                // A line without '=' becomes a command with an empty param, and a blank line gives
                // an empty command that executeScriptLine ignores.
                executeScriptLine(commandCode.ToString(), param.ToString(), ref aSetup);
            }

            // Always returns true; per-line problems surface only as message boxes from
            // executeScriptLine.
            return true;
        }

        /// <summary>
        /// decode the licence and validate it
        /// </summary>
        /// <param name="licence">encoded licence text</param>
        /// <param name="active">true if the licence has been activated</param>
        /// <param name="whenActive">epoch time the licence was activated</param>
        /// <returns>true if the licence is valid</returns>
        public static bool ExtractLicence(string licence, bool active, string whenActive)
        {
            string clearText = Encode.Fn.StringDecode(licence, 1215707462);


            // Stored before validation because licenceExpireDateTime, reached through
            // validateLicence, reads licenceActivatedEpoch.
            licenceActivated = active;
            licenceActivatedEpoch = whenActive;

            // extract '|' delimited fields
            licenceName = Encode.Fn.extractField(ref clearText);
            // The fields must be read in this order, each call receiving clearText by reference;
            // moving a line would put a value in the wrong field.
            licenceOrganisation = Encode.Fn.extractField(ref clearText);
            licenceProduct = Encode.Fn.extractField(ref clearText);
            licenceEpoch = Encode.Fn.extractField(ref clearText);
            licenceValidity = Encode.Fn.extractField(ref clearText);
            licenceGrace = Encode.Fn.extractField(ref clearText);
            licenceEmail = Encode.Fn.extractField(ref clearText);
            licenceContact = Encode.Fn.extractField(ref clearText);
            licenceSerialNumber = Encode.Fn.extractField(ref clearText);
            licenceScript = Encode.Fn.extractField(ref clearText);

            // The verdict is also kept in licenceValid so later code can read it without
            // validating again.
            licenceValid = validateLicence(licenceActivated);

            return licenceValid;
        }
    }
}
