/*
 * Sends a simulated call event to a local HTTP listener: the Simulate button turns the non-empty
 * text boxes and the event-type combo into a query string and sends a request to localhost port
 * 36729. The result, either the response status description or the exception message, is shown in
 * the urlResponse label. The constructor builds the designer controls first and then replaces
 * their placeholder key texts with localized strings.
 */
using SAP.COD.CTI.LocalServer.Form.Translation;
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace SAP.COD.CTI.LocalServer.Form
{
    /// <summary>
    /// Button functionality for simulate and close buttons
    /// </summary>
    public partial class SimulationForm : System.Windows.Forms.Form
    {
        public SimulationForm()
        {
            // Must run before setText, which writes to controls that only exist once this call has
            // created them.
            InitializeComponent();
            setText();
        }

        #region Service Methods

        /// <summary>
        /// This method is initialize the locale text for all controls.
        /// </summary>
        private void setText()
        {
            // Each line looks up the key that the designer placed as the placeholder text. A
            // control that gets no line here keeps showing its raw key, such as LBL_SIM_ANI.
            this.LabelAni.Text = LocalText<messages>.GetText(messages.LBL_SIM_ANI);
            this.LabelDNIS.Text = LocalText<messages>.GetText(messages.LBL_SIM_DNIS);
            this.LabelSerialNo.Text = LocalText<messages>.GetText(messages.LBL_SIM_SERIALNO);
            this.LabelAccount.Text = LocalText<messages>.GetText(messages.LBL_SIM_ACCT);
            this.LabelCustomField3.Text = LocalText<messages>.GetText(messages.LBL_SIM_CUST3);
            this.LabelCustomField2.Text = LocalText<messages>.GetText(messages.LBL_SIM_CUST2);
            this.LabelCustomField1.Text = LocalText<messages>.GetText(messages.LBL_SIM_CUST1);
            this.LabelExternalID.Text = LocalText<messages>.GetText(messages.LBL_SIM_EXT);
            this.LabelCustomField4.Text = LocalText<messages>.GetText(messages.LBL_SIM_CUST4);
            this.LabelTicketID.Text = LocalText<messages>.GetText(messages.LBL_SIM_TICKETID);
            this.ButtonSimulate.Text = LocalText<messages>.GetText(messages.BTN_SIMULATE);
            this.ButtonClose.Text = LocalText<messages>.GetText(messages.BTN_CLOSE);
            this.LabelSimulateText.Text = LocalText<messages>.GetText(messages.LBL_SIMULATE);
            this.Text = LocalText<messages>.GetText(messages.LBL_SIMULATION);
            this.LabelOriginalReferenceID.Text = LocalText<messages>.GetText(messages.LBL_SIM_ORIG);
            this.labelEventType.Text = LocalText<messages>.GetText(messages.LBL_SIM_EVENTTYPE);
        }

        private void simulate_Click(object sender, EventArgs e)
        {
            this.simulateURLCall();
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region SimulateHttpRequest Methods

        private void simulateURLCall()
        {
            string url;
            string ani = this.ANI.Text;
            // ANI is the only parameter that is always sent. An empty box falls back to the same
            // number the designer puts in the field.
            if (ani != "")
            {
                url = "ANI=" + ani;
            }
            else
            {
                url = "ANI=5104445555";
            }

            string dnis = this.DNIS.Text;
            // Every other empty field is left out entirely rather than sent as an empty parameter.
            if (dnis != "")
            {
                url = url + "&DNIS=" + dnis;
            }

            string bp = this.BP.Text;
            if (bp != "")
            {
                url = url + "&BP=" + bp;
            }            

            string ticketID = this.ticketID.Text;
            if (ticketID != "")
            {
                url = url + "&TicketID=" + ticketID;
            }


            string serialNo = this.SerialNo.Text;
            if (serialNo != "")
            {
                url = url + "&SerialNo=" + serialNo;
            }

            string extID = this.externalID.Text;
            if (extID != "")
            {
                url = url + "&ExternalReferenceID=" + extID;
            }

            string custom1 = this.custom1.Text;
            if (custom1 != "")
            {
                url = url + "&Custom_1=" + custom1;
            }

            string custom2 = this.Custom2.Text;
            if (custom2 != "")
            {
                url = url + "&Custom_2=" + custom2;
            }

            string custom3 = this.Custom3.Text;
            if (custom3 != "")
            {
                url = url + "&Custom_3=" + custom3;
            }

            string custom4 = this.Custom4.Text;
            if (custom4 != "")
            {
                url = url + "&Custom_4=" + custom4;
            }

            string originalRefID = this.originalReferenceID.Text;
            if (originalRefID != "")
            {
                url = url + "&ExternalOriginalReferenceID=" + originalRefID;
            }
            // This reads the combo's Text, so a value typed into it that is not one of the four
            // listed items is sent as well.
            string eventType = this.eventType.Text;
            if (eventType != "")
            {
                url = url + "&EventType=" + eventType;
            }
            // The CID prefix goes first, and its trailing ampersand joins the string built above,
            // which always begins with ANI.
            url = "http://localhost:36729/?CID=BCM1234&" + url;
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            try
            {
                // GetResponse blocks the UI thread until the server answers or the request fails.
                // The using block disposes the response so its connection is released.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    urlResponse.Text = response.StatusDescription;
                }
            }
            catch (WebException ex)
            {
                // A WebException caused by an error status carries a Response that must be closed.
                // When no connection could be made, Response is null, hence the null-conditional
                // call.
                ex.Response?.Close();
                urlResponse.Text = ex.Message;
            }
        }   
     

        private void simulateChat_Click(object sender, EventArgs e)
        {
            this.simulateChat();
        }

        private void simulateChat()
        {
        }

        #endregion

        private void direction_Paint(object sender, PaintEventArgs e)
        {

        }

        private void LabelOriginalReferenceID_Click(object sender, EventArgs e)
        {

        }
    }
}
