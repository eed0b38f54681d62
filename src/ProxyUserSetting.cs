/*
 * Groups proxy connection details as four plain string properties, all null until assigned. The
 * port is kept as text and never parsed here, so any value, numeric or not, is accepted, and
 * converting it to a number is left to the code that uses it. No property checks its input or
 * depends on another.
 */
namespace NetworkSettingPrinoVio
{
    public class ProxyUserSetting
    {
        string _proxyAddress;
        /// <summary>
        /// Proxy Address
        /// </summary>
        public string ProxyAddress
        {
            get { return _proxyAddress; }
            set { _proxyAddress = value ; }
        }

        string _proxyPort;
        /// <summary>
        /// Proxy Port
        /// </summary>
        public string ProxyPort
        {
            get { return _proxyPort; }
            set { _proxyPort = value; }
        }

        string _userName;
        /// <summary>
        /// User Name
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        string _passWord;
        /// <summary>
        /// Pass Word
        /// </summary>
        public string PassWord
        {
            get { return _passWord; }
            set { _passWord = value; }
        }
    }
}
