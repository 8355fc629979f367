using System;
using System.Reflection;

namespace SAP.COD.CTI.LocalServer
{
    public static class AppInfo
    {
        public static String getVersion()
        {
            // Reads the calling assembly, which may differ from the one holding this class.
            System.Version version = Assembly.GetCallingAssembly().GetName().Version;
            String versionStr =string.Format("Version: {0}:{1}", version.Major, version.Minor);
            return versionStr;
        }

        public static String getCopyright()
        {
            object[] copyrightAry = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute),false);
            if (copyrightAry.Length == 0)
                return "";

            AssemblyCopyrightAttribute copyAttribute = (AssemblyCopyrightAttribute)copyrightAry[0];
            return copyAttribute.Copyright;
        }
    }
}
