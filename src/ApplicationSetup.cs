/*
 * Holds the application's settings as a flat set of read/write properties, each backed by a
 * private field with no checks, conversion or change events. Any value, including null, is stored
 * exactly as assigned and read back unchanged. The class keeps no links between its members:
 * SelectedServer is not tied to the two database addresses, DatabaseTitleCount is not tied to the
 * array lengths, and the encoded strings are not tied to any encoding step. Code that reads and
 * writes these settings has to keep them consistent itself.
 */
namespace Support_900
{
    /// <summary>
    /// Until a property is set, its field keeps the language default: null for strings, false for
    /// bools and 0 for numbers. The two database arrays are the exception, because they are created
    /// with a fixed length when the object is built.
    /// </summary>
    public class ApplicationSetup
    {
        /// <summary>
        /// CustomOptions is unsigned and is kept apart from the signed Options property, so writing
        /// one never changes the other.
        /// </summary>
        uint _customOptions;
        public uint CustomOptions
        {
            get { return _customOptions; }
            set { _customOptions = value; }
        }

        /// <summary>
        /// Any int is accepted here. Nothing in this class checks the value against the two server
        /// address properties.
        /// </summary>
        int _selectedServer;
        public int SelectedServer
        {
            get { return _selectedServer; }
            set { _selectedServer = value; }
        }

        /// <summary>
        /// Addresses are kept as plain strings, and nothing here checks their format or whether
        /// they are null.
        /// </summary>
        string _dbServer1Address;
        public string DbServer1Address
        {
            get { return _dbServer1Address; }
            set { _dbServer1Address = value; }
        }

        string _dbServer2Address;
        public string DbServer2Address
        {
            get { return _dbServer2Address; }
            set { _dbServer2Address = value; }
        }

        /// <summary>
        /// The activation epoch is stored as text and is never parsed here. It is also not updated
        /// when LicenceActivated changes.
        /// </summary>
        public string LicenceActivatedEpoch
        {
            get { return _licenceActivatedEpoch; }
            set { _licenceActivatedEpoch = value; }
        }

        public bool LicenceActivated
        {
            get { return _licenceActivated; }
            set
            {
                _licenceActivated = value;
            }
        }

        /// <summary>
        /// The licence text is stored and returned as given. This class does no encoding or
        /// decoding of it, and the same holds for FtpEncodedPassword and SettingsEncodedPassword.
        /// </summary>
        public string EncodedLicence
        {
            get 
            {
                return _encodedLicence;
            }
            set
            {
                _encodedLicence = value;
            }
        }
        public int Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
            }
        }

        /// <summary>
        /// The count is stored separately from the arrays. Keeping it within
        /// Constants.maxDatabaseTitles and in step with the filled entries is up to the caller.
        /// </summary>
        public int DatabaseTitleCount
        {
            get
            {
                return _databaseTitleCount;
            }
            set
            {
                _databaseTitleCount = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference rather than a copy, and the getter hands
        /// out the live array. A later change made through either reference shows up in both
        /// places. Assigning a shorter array or null replaces the preallocated one.
        /// </summary>
        public int[] DatabaseIndexes
        {
            get
            {
                return _databaseIndexes;
            }
            set
            {
                _databaseIndexes = value;
            }
        }

        /// <summary>
        /// Titles follow the same reference rules as DatabaseIndexes. Nothing here keeps a title
        /// paired with the index at the same position.
        /// </summary>
        public string[] DatabaseTitles
        {
            get
            {
                return _databaseTitles;
            }
            set
            {
                _databaseTitles = value;
            }
        }

        public string FtpHost
        {
            get
            {
                return _ftpHost;
            }
            set
            {
                _ftpHost = value;
            }
        }
        public string FtpFolder
        {
            get
            {
                return _ftpFolder;
            }
            set
            {
                _ftpFolder = value;
            }
        }
        public string FtpUsername
        {
            get
            {
                return _ftpUsername;
            }
            set
            {
                _ftpUsername = value;
            }
        }
        public string FtpEncodedPassword
        {
            get
            {
                return _ftpEncodedPassword;
            }
            set
            {
                _ftpEncodedPassword = value;
            }
        }

        public bool FtpEnableUpload
        {
            get
            {
                return _ftpEnableUpload;
            }
            set
            {
                _ftpEnableUpload = value;
            }
        }

        public string SettingsEncodedPassword
        {
            get
            {
                return _settingsEncodedPassword;
            }
            set
            {
                _settingsEncodedPassword = value;
            }
        }

        public bool SettingsPasswordEnabled
        {
            get
            {
                return _settingsPasswordEnabled;
            }
            set
            {
                _settingsPasswordEnabled = value;
            }
        }

        /// <summary>
        /// Both column widths are floats that stay 0 until they are set. Neither one is derived
        /// from ParentWidth.
        /// </summary>
        public float ColumnWidthSimpleConfiguration
        {
            get
            {
                return _columnWidthSimpleConfiguration;
            }
            set
            {
                _columnWidthSimpleConfiguration = value;
            }
        }
        public float ColumnWidthfactoryConfiguration
        {
            get
            {
                return _columnWidthfactoryConfiguration;
            }
            set
            {
                _columnWidthfactoryConfiguration = value;
            }
        }
        /// <summary>
        /// ParentWidth and ParentHeight form one size pair, and the NoConfig properties form a
        /// second, independent pair. Setting one pair leaves the other unchanged.
        /// </summary>
        public int ParentWidth
        {
            get
            {
                return _parentWidth;
            }
            set
            {
                _parentWidth = value;
            }
        }
        public int ParentHeight
        {
            get
            {
                return _parentHeight;
            }
            set
            {
                _parentHeight = value;
            }
        }
        public int ParentWidthNoConfig
        {
            get
            {
                return _parentWidthNoConfig;
            }
            set
            {
                _parentWidthNoConfig = value;
            }
        }
        public int ParentHeightNoConfig
        {
            get
            {
                return _parentHeightNoConfig;
            }
            set
            {
                _parentHeightNoConfig = value;
            }
        }
        /// <summary>
        /// The port name is stored as given. Whether it or AutoDetectPort takes effect is not
        /// decided in this class.
        /// </summary>
        public string CommPort
        {
            get
            {
                return _commPort;
            }
            set
            {
                _commPort = value;
            }
        }

        public bool DisplayDatabaseAfterDownload
        {
            get
            {
                return _displayDatabaseAfterDownload;
            }
            set
            {
                _displayDatabaseAfterDownload = value;
            }
        }

        public bool DeleteDatabaseAfterDownload
        {
            get
            {
                return _deleteDatabaseAfterDownload;
            }
            set
            {
                _deleteDatabaseAfterDownload = value;
            }
        }

        public bool WarnBeforeDeleting
        {
            get
            {
                return _warnBeforeDeleting;
            }
            set
            {
                _warnBeforeDeleting = value;
            }
        }

        public bool AutoDetectPort
        {
            get
            {
                return _autoDetectPort;
            }
            set
            {
                _autoDetectPort = value;
            }
        }
        public bool PromptAfterConfiguration
        {
            get
            {
                return _promptAfterConfiguration;
            }
            set
            {
                _promptAfterConfiguration = value;
            }
        }
        public bool OpenFileBeforeConfiguring
        {
            get
            {
                return _openFileBeforeConfiguring;
            }
            set
            {
                _openFileBeforeConfiguring = value;
            }
        }
        public bool SendTimeDateWithConfiguration
        {
            get
            {
                return _sendTimeDateWithConfiguration;
            }
            set
            {
                _sendTimeDateWithConfiguration = value;
            }
        }
        public bool SendSerialNumberWithConfiguration
        {
            get
            {
                return _sendSerialNumberWithConfiguration;
            }
            set
            {
                _sendSerialNumberWithConfiguration = value;
            }
        }
        /// <summary>
        /// Both arrays are allocated when the object is constructed, with length
        /// Constants.maxDatabaseTitles. Their elements start as 0 and null.
        /// </summary>
        private int[] _databaseIndexes = new int[Constants.maxDatabaseTitles];
        private string[] _databaseTitles = new string[Constants.maxDatabaseTitles];

        private int _options;
        private string _ftpHost;
        private string _ftpFolder;
        private string _ftpUsername;
        private string _ftpEncodedPassword;
        private bool _ftpEnableUpload;
        private string _commPort;
        private bool _displayDatabaseAfterDownload;
        private bool _deleteDatabaseAfterDownload;
        private bool _warnBeforeDeleting;
        private bool _autoDetectPort;

        private int _databaseTitleCount;
        private bool _promptAfterConfiguration;
        private bool _openFileBeforeConfiguring;
        private bool _sendTimeDateWithConfiguration;
        private bool _sendSerialNumberWithConfiguration;
        private string _settingsEncodedPassword;
        private bool _settingsPasswordEnabled;
        private float _columnWidthSimpleConfiguration;
        private float _columnWidthfactoryConfiguration;
        private int _parentWidth;
        private int _parentHeight;
        private int _parentWidthNoConfig;
        private int _parentHeightNoConfig;
        private string _encodedLicence;
        private string _licenceActivatedEpoch;

        private bool _licenceActivated;
    }
}
