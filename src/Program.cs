using System;
using System.Windows.Forms;
using System.Threading;
using SAP.COD.CTI.LocalServer.Form.Translation;

namespace SAP.COD.CTI.LocalServer
{
    /// <summary>
    /// The main entry point for the application to launch CTI Local HTTP Server
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main function to launch the CTI Local HTTP Server application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Texts are loaded before the mutex check because the "already running" message needs
            // them.
            LocalText<messages>.LoadTexts();
            bool createdNew;
            // The mutex is owned from creation. A second instance finds it already there, shows
            // the message and exits without starting a listener.
            Mutex syncMutex = new Mutex(true, "_SAPCTIClientAdapter36729", out createdNew);
            if (!createdNew)
            {
                MessageBox.Show(LocalText<messages>.GetText( messages.MSG_APPLICATION_RUNNING));
            }
            else
            {
                // This blocks until the main form closes, so the mutex is held for the whole run.
                Application.Run(new CODCTILink());

                // Make sure mutex is not garbage collected before the app ends
                //http://stackoverflow.com/questions/2648343/to-be-extra-safe-for-the-mutex-lock-how-do-you-prevent-gc-from-close-the-mutex
                GC.KeepAlive(syncMutex);
            }
        }
    }
}
