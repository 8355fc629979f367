/*
 * Holds shared names and values used across the local server: the payload path and its parameter
 * name, the configuration file name, localhost forms, key names, protocol names and three log
 * levels.
 */
namespace SAP.COD.CTI.LocalServer
{
    class Constants
    {
        public Constants()
        {

        }

        public static string CTI_PAYLOAD_URL = "ctipayload/";

        public static string CTI_PAYLOAD_PARAM = "param";

        public static string CTI_CONFIG_FILE = "CTIConfiguration.xml";
        public static string LOCALHOST = "localhost";
        public static string LOCALHOSTIP = "127.0.0.1";
        public static string CTI_ID = "CID";
        public static string COD_CID = "SAPCOD";
        public static string PHONE = "PHONENUMBER";
        public static string DATA = "DATA";
        public static string directionType = "OUT";
        public static string phoneNumber = "PhoneNumber";
        public static string direction = "Direction";
        public static string HTTP_PROTOCOL = "http";
        public static string HTTPS_PROTOCOL = "https";
        /// <summary>
        /// Log levels run from 0 to 2. Logger.writeLog keeps a message only when its level is not
        /// above the selected level, so selecting log_High (2) lets all three levels through.
        /// </summary>
        public static int log_High = 2;
        public static int log_Medium = 1;
        public static int log_Low = 0;
    }
}
