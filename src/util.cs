/*
 * Rejects text that contains any of the characters <, >, double quote or ampersand.
 */
using System;

namespace SAP.COD.CTI.LocalServer
{
    public static class util
    {
        public static Boolean containsHTML(string str)
        {
            Boolean containsHTML = str.IndexOfAny(new char[] { '<', '>', '"', '&' }) >= 0;
            return containsHTML;
        }

        /// <summary>
        /// This returns false exactly when containsHTML finds one of those four characters. No
        /// other check is made.
        /// </summary>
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
