// Stand-in for SAPCODCTIConnector.dll, the telephony vendor's connector to its phone system,
// which cannot be had here. It dials nothing: each dial request it is handed is appended as a
// line "<number><TAB><data>" to dialout.log in the current directory, so a user or a test can
// see what would have been dialled.
using System;
using System.IO;

namespace SAP.COD.CTI.Connector
{
    public class OutboundCallHandler
    {
        public void dialOut(string phoneNumber, string data)
        {
            File.AppendAllText(Path.Combine(Directory.GetCurrentDirectory(), "dialout.log"),
                phoneNumber + "\t" + data + Environment.NewLine);
        }
    }
}
