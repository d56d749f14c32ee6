using System;
using System.Windows.Forms;

namespace Support_900
{
    public partial class Parent
    {
        /// <summary>
        /// text and control of the field last clicked, restored by its Leave handler when it is left empty
        /// </summary>
        string saveText = "";
        object saveObject = null;

        /// <summary>
        /// keyboard layout kept while the department name is typed in another language
        /// </summary>
        InputLanguage original;

        /// <summary>
        /// optional FTP debug window; without it the FTP debug text is dropped
        /// </summary>
        frmOptions optScreen;

        TableLayoutRowStyleCollection rowStyles;
        TableLayoutColumnStyleCollection columnStyles;
        TableLayoutRowStyleCollection FactorySetUpRowStyles;
        TableLayoutColumnStyleCollection FactorySetUpColStyles;

        /// <summary>
        /// default lower and higher band levels for the selected units, set by SetUnitDefaults
        /// </summary>
        string DefaultBandsLowerStr = "000";
        string DefaultBandsHigherStr = "999";

        /// <summary>
        /// tab pages, one licence option bit each
        /// </summary>
        enum Tabs
        {
            SIMPLE_CONFIG = Constants.OPT_SIMPLE,
            BANDS = Constants.OPT_BANDS,
            ADVANCED = Constants.OPT_ADVANCED,
            ENGINEERING = Constants.OPT_ENGINEERING,
            TIME = Constants.OPT_TIME,
            FEATURES = Constants.OPT_FEATURES
        }

        /// <summary>
        /// bits of the information page's flags
        /// </summary>
        enum instrumentInformation : ushort
        {
            BLUETOOTH_ON = 0x0001,
            EVALUATION_MODE = 0x0002,
            FACTORY_MODE = 0x0004
        }
    }

    /// <summary>
    /// what a service database download retrieves: the customer records, or the whole database for diagnosis
    /// </summary>
    static class RegimeServiceDatabase
    {
        public const int RETRIEVE_LEGACY_SDB = (int)Parent.SDBMode.CUSTOMER_MODE;
        public const int RETRIEVE_SDB_DIAG = (int)Parent.SDBMode.SERVICE_MODE;
    }

    /// <summary>
    /// web database servers, as ApplicationSetup.SelectedServer holds them
    /// </summary>
    static class COMServAuthenticator
    {
        public static class Server
        {
            public const int NoServer = 0;
        }
    }
}
