/*
 * Starts the HTTP server when the window loads, restarts it whenever another log level is picked,
 * and stops it when the window closes. The logLevel field is shared: setText selects the combo
 * item at its index, Load passes it to the new server, and the combo handler overwrites it. The
 * constructor replaces the designer's placeholder texts with the localized ones.
 */
using SAP.COD.CTI.LocalServer.Form;
using SAP.COD.CTI.LocalServer.Form.Translation;
using System;
using System.Windows.Forms;

namespace SAP.COD.CTI.LocalServer
{
    /// <summary>
    /// Main window: runs the CTI HTTP server, sets its log level and opens the simulation window
    /// </summary>
    public partial class CODCTILink : System.Windows.Forms.Form
    {
        private CTIHttpServer httpServer = null;
        private int logLevel = Constants.log_Low;

        public CODCTILink()
        {
            // Has to run before setText: it creates the controls setText writes to and wires
            // ComboLogLevel to its handler.
            InitializeComponent();
            setText();
        }

        /// <summary>
        /// This method is initialize the locale text for all controls.
        /// </summary>
        private void setText()
        {
            this.Text = LocalText<messages>.GetText(messages.LBL_TITLE);
            this.LabelLogLevel.Text = LocalText<messages>.GetText(messages.LBL_LOG_LEVEL);
            // Item index is the log level: Constants.log_Low, log_Medium, log_High
            this.ComboLogLevel.Items.AddRange(new object[] {
                LocalText<messages>.GetText(messages.LBL_LOG_LOW),
                LocalText<messages>.GetText(messages.LBL_LOG_MEDIUM),
                LocalText<messages>.GetText(messages.LBL_LOG_HIGH)});
            // Changing the selection from -1 raises SelectedIndexChanged already here, before
            // Load, while httpServer is still null.
            this.ComboLogLevel.SelectedIndex = logLevel;
            this.ButtonSimulation.Text = LocalText<messages>.GetText(messages.BTN_SIMULATION);
            this.ButtonClose.Text = LocalText<messages>.GetText(messages.BTN_CLOSE);
            this.LabelVersion.Text = AppInfo.getVersion();
            this.LabelCopyright.Text = AppInfo.getCopyright();
        }

        private void CODCTILink_Load(object sender, EventArgs e)
        {
            httpServer = new CTIHttpServer(logLevel);
            httpServer.start(logLevel);
        }

        private void CODCTILink_FormClosed(object sender, FormClosedEventArgs e)
        {
            httpServer.stop();
        }

        private void logLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item index is the level itself, so the order of the items added in setText must
            // match the log level constants.
            logLevel = this.ComboLogLevel.SelectedIndex;
            // The null check stops the event raised in the constructor from starting a server
            // before Load creates one.
            if (httpServer != null)
            {
                // The same server object is stopped and started again with the new level; no new
                // server is created.
                httpServer.stop();
                httpServer.start(logLevel);
            }
        }

        private void simulation_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless window, and the windows already open stay open.
            new SimulationForm().Show();
        }

        private void close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which stops the server.
            this.Close();
        }
    }
}
