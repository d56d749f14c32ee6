using System;
using System.Text;
using System.Windows.Forms;

// Incomming Fields (comma separated)
// 0 device name				ex Support-900
// 1 version
// 2 sub version
// 3 version name
// 4 version customer
// 5 version language

namespace Support_900
{
    /// <summary>
    /// object to represent incomming version id block from instrument
    /// </summary>
    public class InstrumentIDParser
    {
        string _device;
        string _version;
        string _subVersion;

        string _versionName;
        string _versionCustomer;
        uint _versionCustomerValue;
        string _versionLanguage;

        /// <summary>
        /// Each value is the index of a field in the comma-separated version block. END_MARKER
        /// equals the number of fields.
        /// </summary>
        public enum item_incomming
        {
            DEVICE_NAME,
            VERSION,
            SUB_VERSION,
            VERSION_NAME,
            VERSION_CUSTOMER,
            VERSION_LANGUAGE,
            END_MARKER
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public InstrumentIDParser()
        {
        }

        /// <summary>
        /// get the device (ie Support-900)
        /// </summary>
        public string Device
        {
            get { return _device; }
        }

        /// <summary>
        /// get SubVersion
        /// </summary>
        public string SubVersion
        {
            // Returns the first five characters. A sub version shorter than five characters throws
            // ArgumentOutOfRangeException.
            get { return _subVersion.Substring(0, 5); }
        }

        /// <summary>
        /// get SubVersion as a number
        /// </summary>
        private static uint _subVersionValue;
        public uint SubVersionValue
        {
            get
            {
                // Joins the first three dot-separated parts, e.g. "1.2.3" gives "123", which is
                // 123. Fewer than three parts throws, and a value above 65535 overflows ToUInt16.
                string[] a = _subVersion.Split('.');
                _subVersionValue = Convert.ToUInt16(a[0] + a[1] + a[2]);
                return _subVersionValue;
            }
        }

        /// <summary>
        /// get the version
        /// </summary>
        public string Version
        {
            get { return _version; }
        }

        /// <summary>
        /// get the customer value held in the version
        /// </summary>
        public uint versionCustomerValue
        {
            get
            {
                // The customer value is the thousands part of the third dotted field, e.g.
                // "2.1.4012" gives 4012 / 1000 = 4.
                string[] a = _version.Split('.');
                _versionCustomerValue = (uint)(Convert.ToUInt16(a[2]) / 1000);
                return _versionCustomerValue;
            }
        }

        /// <summary>
        /// Taiwan Version Check
        /// </summary>
        public bool IsThisATaiwanInstrument
        {
            get 
            {
                string[] a = _version.Split('.');
                // This also overwrites the stored customer value, the same as versionCustomerValue
                // does. A value of 4 is treated as Taiwan.
                _versionCustomerValue = (uint)(Convert.ToUInt16(a[2]) / 1000);
                if (_versionCustomerValue == 4)
                    return true;
                else
                    return false;
            }

        }

        /// <summary>
        /// get the id version name
        /// </summary>
        public string versionName
        {
            get { return _versionName; }
        }

        /// <summary>
        /// get the version customer field
        /// </summary>
        public string versionCustomer
        {
            get { return _versionCustomer; }
        }

        /// <summary>
        /// get the version language field
        /// </summary>
        public string versionLanguage
        {
            get { return _versionLanguage; }
        }

        /// <summary>
        /// interpret the byte stream block incomming from instrument
        /// </summary>
        /// <param name="processArray">byte stream from comms port</param>
        /// <returns>true if successful</returns>
        public bool parseStreamIn(byte[] processArray)
        {

            string ds = null;

            try
            {
                ds = System.Text.Encoding.UTF8.GetString(processArray);

                // Empty entries are dropped, so a blank field moves every later field down one
                // index.
                string[] a = ds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // len is the highest index, not the count. With 5 fields len is 4, so the name
                // (index 3) is read but the customer (index 4) is not.
                int len = a.Length - 1;

                // A block with fewer than three fields throws here and is reported by the catch.
                _device = a[(int)item_incomming.DEVICE_NAME];
                _version = a[(int)item_incomming.VERSION];
                _subVersion = a[(int)item_incomming.SUB_VERSION];

                // The optional fields are reset so values from an earlier block never carry over.
                _versionName = "";
                _versionCustomer = "";
                _versionLanguage = "";

                if (len > 3)
                {
                    _versionName = a[(int)item_incomming.VERSION_NAME];
                }

                if (len > 4)
                {
                    _versionCustomer = a[(int)item_incomming.VERSION_CUSTOMER];
                }

                if (len > 5)
                {
                    _versionLanguage = a[(int)item_incomming.VERSION_LANGUAGE];
                }
            }
            catch
            {
                // Any exception, including a null array, lands here. Fields assigned before the
                // failure keep their new values.
                MessageBox.Show(
                    "Version ID block incomming parsing error." + '\n',
                    "error!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }


            return true;
        }
    }
}
