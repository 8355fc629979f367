using System;
using System.Web;

namespace SAP.COD.CTI.LocalServer
{
    public static class util
    {
        public static Boolean containsHTML(string str)
        {
            Boolean containsHTML = !((str.Equals(HttpUtility.HtmlEncode(str))));
            return containsHTML;
        }

        public static Boolean isValidString(string str)
        {
            //checks for javascript, etc
            if (util.containsHTML(str))
            {
                return false;
            }
            return true;
        }
    }
}
