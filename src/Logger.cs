/*
 * Writes timestamped lines to one log file per day under the user's local application data folder.
 * The constructor creates the folder and calls Open, which creates or appends to that day's file
 * and then sets the level. writeLog filters messages by that level, writeToFile flushes buffered
 * text, and Close releases the writer so a later Open can reopen it.
 */
using System;
using System.IO;

namespace SAP.COD.CTI.LocalServer
{
    /// <summary>
    /// Logging class for the daily CTIServer log file.
    /// </summary>
    class Logger
    {
        private StreamWriter Log;
        private int logLevel;
        private bool fileOpened = false;

        private string logDir = (Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\SAP\SAPC4CClientAdapter\log");

        public Logger(int logLevelSelected)
        {
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            if (!fileOpened)
            {
                Open(logLevelSelected);
            }
        }

        public void Open(int logLevelSelected)
        {
            if (!fileOpened)
            {
                // The date in month_day_year order goes into the file name, so each day gets its
                // own file.
                string day = DateTime.Today.ToString("MM_dd_yyyy");
                String filePath = logDir + "\\CTIServer_" + day + ".log";


                if (!File.Exists(filePath))
                {
                    Log = new StreamWriter(filePath);
                }
                else
                {
                    Log = File.AppendText(filePath);
                }
                // Once set, this flag makes repeated Open calls only change the level, until Close
                // clears it.
                fileOpened = true;
            }
            setLogLevel(logLevelSelected);
        }

        public void Close()
        {
            try
            {
                Log.Close();
                Log.Dispose();
            }
            catch (Exception )
            {
            }
            // This is cleared even when closing throws, so the next Open builds a new writer.
            fileOpened = false;
        }

        public void writeToFile()
        {
            // Lines stay buffered in the writer until this flush or Close.
            Log.Flush();
        }

        public void setLogLevel(int level)
        {
            logLevel = level;
        }

        public void writeLog(string str, int level)
        {
            // A message is kept when its level is at or below the selected one. For example, with
            // 1 selected, levels 0 and 1 are written and level 2 is dropped.
            if (!(level > logLevel))
            {
                Log.Write(DateTime.Now + ": ");
                Log.WriteLine(str);
            }
        }
    }
}
