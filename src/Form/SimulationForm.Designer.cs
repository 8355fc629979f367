namespace SAP.COD.CTI.LocalServer.Form
{
    partial class SimulationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationForm));
            this.LabelAni = new System.Windows.Forms.Label();
            this.ANI = new System.Windows.Forms.TextBox();
            this.DNIS = new System.Windows.Forms.TextBox();
            this.LabelDNIS = new System.Windows.Forms.Label();
            this.SerialNo = new System.Windows.Forms.TextBox();
            this.LabelSerialNo = new System.Windows.Forms.Label();
            this.BP = new System.Windows.Forms.TextBox();
            this.LabelAccount = new System.Windows.Forms.Label();
            this.Custom3 = new System.Windows.Forms.TextBox();
            this.LabelCustomField3 = new System.Windows.Forms.Label();
            this.Custom2 = new System.Windows.Forms.TextBox();
            this.LabelCustomField2 = new System.Windows.Forms.Label();
            this.custom1 = new System.Windows.Forms.TextBox();
            this.LabelCustomField1 = new System.Windows.Forms.Label();
            this.externalID = new System.Windows.Forms.TextBox();
            this.LabelExternalID = new System.Windows.Forms.Label();
            this.Custom4 = new System.Windows.Forms.TextBox();
            this.LabelCustomField4 = new System.Windows.Forms.Label();
            this.ticketID = new System.Windows.Forms.TextBox();
            this.LabelTicketID = new System.Windows.Forms.Label();
            this.ButtonSimulate = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.urlResponse = new System.Windows.Forms.Label();
            this.direction = new System.Windows.Forms.Panel();
            this.eventType = new System.Windows.Forms.ComboBox();
            this.labelEventType = new System.Windows.Forms.Label();
            this.originalReferenceID = new System.Windows.Forms.TextBox();
            this.LabelOriginalReferenceID = new System.Windows.Forms.Label();
            this.LabelSimulateText = new System.Windows.Forms.Label();
            this.ButtonSimulateChat = new System.Windows.Forms.Button();
            this.direction.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelAni
            // 
            this.LabelAni.AutoSize = true;
            this.LabelAni.Location = new System.Drawing.Point(50, 105);
            this.LabelAni.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelAni.Name = "LabelAni";
            this.LabelAni.Size = new System.Drawing.Size(112, 20);
            this.LabelAni.TabIndex = 0;
            this.LabelAni.Text = "LBL_SIM_ANI";
            // 
            // ANI
            // 
            this.ANI.Location = new System.Drawing.Point(245, 13);
            this.ANI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ANI.Name = "ANI";
            this.ANI.Size = new System.Drawing.Size(148, 26);
            this.ANI.TabIndex = 1;
            this.ANI.Text = "5104445555";
            // 
            // DNIS
            // 
            this.DNIS.Location = new System.Drawing.Point(245, 74);
            this.DNIS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DNIS.Name = "DNIS";
            this.DNIS.Size = new System.Drawing.Size(148, 26);
            this.DNIS.TabIndex = 3;
            // 
            // LabelDNIS
            // 
            this.LabelDNIS.AutoSize = true;
            this.LabelDNIS.Location = new System.Drawing.Point(48, 166);
            this.LabelDNIS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelDNIS.Name = "LabelDNIS";
            this.LabelDNIS.Size = new System.Drawing.Size(124, 20);
            this.LabelDNIS.TabIndex = 2;
            this.LabelDNIS.Text = "LBL_SIM_DNIS";
            // 
            // SerialNo
            // 
            this.SerialNo.Location = new System.Drawing.Point(245, 200);
            this.SerialNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.Size = new System.Drawing.Size(148, 26);
            this.SerialNo.TabIndex = 7;
            // 
            // LabelSerialNo
            // 
            this.LabelSerialNo.AutoSize = true;
            this.LabelSerialNo.Location = new System.Drawing.Point(46, 292);
            this.LabelSerialNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelSerialNo.Name = "LabelSerialNo";
            this.LabelSerialNo.Size = new System.Drawing.Size(167, 20);
            this.LabelSerialNo.TabIndex = 6;
            this.LabelSerialNo.Text = "LBL_SIM_SERIALNO";
            // 
            // BP
            // 
            this.BP.Location = new System.Drawing.Point(245, 139);
            this.BP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BP.Name = "BP";
            this.BP.Size = new System.Drawing.Size(148, 26);
            this.BP.TabIndex = 5;
            // 
            // LabelAccount
            // 
            this.LabelAccount.AutoSize = true;
            this.LabelAccount.Location = new System.Drawing.Point(48, 231);
            this.LabelAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelAccount.Name = "LabelAccount";
            this.LabelAccount.Size = new System.Drawing.Size(127, 20);
            this.LabelAccount.TabIndex = 4;
            this.LabelAccount.Text = "LBL_SIM_ACCT";
            // 
            // Custom3
            // 
            this.Custom3.Location = new System.Drawing.Point(768, 194);
            this.Custom3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Custom3.Name = "Custom3";
            this.Custom3.Size = new System.Drawing.Size(150, 26);
            this.Custom3.TabIndex = 15;
            // 
            // LabelCustomField3
            // 
            this.LabelCustomField3.AutoSize = true;
            this.LabelCustomField3.Location = new System.Drawing.Point(539, 200);
            this.LabelCustomField3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCustomField3.Name = "LabelCustomField3";
            this.LabelCustomField3.Size = new System.Drawing.Size(137, 20);
            this.LabelCustomField3.TabIndex = 14;
            this.LabelCustomField3.Text = "LBL_SIM_CUST3";
            // 
            // Custom2
            // 
            this.Custom2.Location = new System.Drawing.Point(768, 139);
            this.Custom2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Custom2.Name = "Custom2";
            this.Custom2.Size = new System.Drawing.Size(148, 26);
            this.Custom2.TabIndex = 13;
            // 
            // LabelCustomField2
            // 
            this.LabelCustomField2.AutoSize = true;
            this.LabelCustomField2.Location = new System.Drawing.Point(539, 145);
            this.LabelCustomField2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCustomField2.Name = "LabelCustomField2";
            this.LabelCustomField2.Size = new System.Drawing.Size(137, 20);
            this.LabelCustomField2.TabIndex = 12;
            this.LabelCustomField2.Text = "LBL_SIM_CUST2";
            // 
            // custom1
            // 
            this.custom1.Location = new System.Drawing.Point(767, 77);
            this.custom1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.custom1.Name = "custom1";
            this.custom1.Size = new System.Drawing.Size(148, 26);
            this.custom1.TabIndex = 11;
            // 
            // LabelCustomField1
            // 
            this.LabelCustomField1.AutoSize = true;
            this.LabelCustomField1.Location = new System.Drawing.Point(539, 80);
            this.LabelCustomField1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCustomField1.Name = "LabelCustomField1";
            this.LabelCustomField1.Size = new System.Drawing.Size(137, 20);
            this.LabelCustomField1.TabIndex = 10;
            this.LabelCustomField1.Text = "LBL_SIM_CUST1";
            // 
            // externalID
            // 
            this.externalID.Location = new System.Drawing.Point(767, 13);
            this.externalID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.externalID.Name = "externalID";
            this.externalID.Size = new System.Drawing.Size(148, 26);
            this.externalID.TabIndex = 9;
            // 
            // LabelExternalID
            // 
            this.LabelExternalID.AutoSize = true;
            this.LabelExternalID.Location = new System.Drawing.Point(539, 19);
            this.LabelExternalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelExternalID.Name = "LabelExternalID";
            this.LabelExternalID.Size = new System.Drawing.Size(116, 20);
            this.LabelExternalID.TabIndex = 8;
            this.LabelExternalID.Text = "LBL_SIM_EXT";
            // 
            // Custom4
            // 
            this.Custom4.Location = new System.Drawing.Point(768, 259);
            this.Custom4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Custom4.Name = "Custom4";
            this.Custom4.Size = new System.Drawing.Size(150, 26);
            this.Custom4.TabIndex = 19;
            // 
            // LabelCustomField4
            // 
            this.LabelCustomField4.AutoSize = true;
            this.LabelCustomField4.Location = new System.Drawing.Point(539, 265);
            this.LabelCustomField4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelCustomField4.Name = "LabelCustomField4";
            this.LabelCustomField4.Size = new System.Drawing.Size(137, 20);
            this.LabelCustomField4.TabIndex = 18;
            this.LabelCustomField4.Text = "LBL_SIM_CUST4";
            // 
            // ticketID
            // 
            this.ticketID.Location = new System.Drawing.Point(245, 262);
            this.ticketID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ticketID.Name = "ticketID";
            this.ticketID.Size = new System.Drawing.Size(148, 26);
            this.ticketID.TabIndex = 17;
            // 
            // LabelTicketID
            // 
            this.LabelTicketID.AutoSize = true;
            this.LabelTicketID.Location = new System.Drawing.Point(25, 265);
            this.LabelTicketID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelTicketID.Name = "LabelTicketID";
            this.LabelTicketID.Size = new System.Drawing.Size(157, 20);
            this.LabelTicketID.TabIndex = 16;
            this.LabelTicketID.Text = "LBL_SIM_TICKETID";
            // 
            // ButtonSimulate
            // 
            this.ButtonSimulate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ButtonSimulate.Location = new System.Drawing.Point(529, 494);
            this.ButtonSimulate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonSimulate.Name = "ButtonSimulate";
            this.ButtonSimulate.Size = new System.Drawing.Size(178, 48);
            this.ButtonSimulate.TabIndex = 20;
            this.ButtonSimulate.Text = "BTN_SIMULATE";
            this.ButtonSimulate.UseVisualStyleBackColor = true;
            this.ButtonSimulate.Click += new System.EventHandler(this.simulate_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ButtonClose.Location = new System.Drawing.Point(758, 494);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(178, 48);
            this.ButtonClose.TabIndex = 21;
            this.ButtonClose.Text = "BTN_CLOSE";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.close_Click);
            // 
            // urlResponse
            // 
            this.urlResponse.AutoSize = true;
            this.urlResponse.Location = new System.Drawing.Point(82, 494);
            this.urlResponse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.urlResponse.Name = "urlResponse";
            this.urlResponse.Size = new System.Drawing.Size(0, 20);
            this.urlResponse.TabIndex = 22;
            // 
            // direction
            // 
            this.direction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.direction.Controls.Add(this.eventType);
            this.direction.Controls.Add(this.labelEventType);
            this.direction.Controls.Add(this.originalReferenceID);
            this.direction.Controls.Add(this.LabelOriginalReferenceID);
            this.direction.Controls.Add(this.LabelCustomField4);
            this.direction.Controls.Add(this.LabelCustomField2);
            this.direction.Controls.Add(this.LabelTicketID);
            this.direction.Controls.Add(this.custom1);
            this.direction.Controls.Add(this.ticketID);
            this.direction.Controls.Add(this.LabelCustomField1);
            this.direction.Controls.Add(this.LabelCustomField3);
            this.direction.Controls.Add(this.externalID);
            this.direction.Controls.Add(this.Custom4);
            this.direction.Controls.Add(this.LabelExternalID);
            this.direction.Controls.Add(this.Custom3);
            this.direction.Controls.Add(this.Custom2);
            this.direction.Controls.Add(this.SerialNo);
            this.direction.Controls.Add(this.ANI);
            this.direction.Controls.Add(this.BP);
            this.direction.Controls.Add(this.DNIS);
            this.direction.Location = new System.Drawing.Point(20, 85);
            this.direction.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.direction.Name = "direction";
            this.direction.Size = new System.Drawing.Size(944, 377);
            this.direction.TabIndex = 23;
            this.direction.Paint += new System.Windows.Forms.PaintEventHandler(this.direction_Paint);
            // 
            // eventType
            // 
            this.eventType.FormattingEnabled = true;
            this.eventType.Items.AddRange(new object[] {
            "Transfer",
            "Inbound",
            "UpdateActivity",
            "Outbound"});
            this.eventType.Location = new System.Drawing.Point(768, 328);
            this.eventType.Name = "eventType";
            this.eventType.Size = new System.Drawing.Size(150, 28);
            this.eventType.TabIndex = 27;
            // 
            // labelEventType
            // 
            this.labelEventType.AutoSize = true;
            this.labelEventType.Location = new System.Drawing.Point(539, 334);
            this.labelEventType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Size = new System.Drawing.Size(179, 20);
            this.labelEventType.TabIndex = 26;
            this.labelEventType.Text = "LBL_SIM_EVENTTYPE";
            // 
            // originalReferenceID
            // 
            this.originalReferenceID.Location = new System.Drawing.Point(245, 328);
            this.originalReferenceID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.originalReferenceID.Name = "originalReferenceID";
            this.originalReferenceID.Size = new System.Drawing.Size(148, 26);
            this.originalReferenceID.TabIndex = 21;
            // 
            // LabelOriginalReferenceID
            // 
            this.LabelOriginalReferenceID.AutoSize = true;
            this.LabelOriginalReferenceID.Location = new System.Drawing.Point(25, 334);
            this.LabelOriginalReferenceID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelOriginalReferenceID.Name = "LabelOriginalReferenceID";
            this.LabelOriginalReferenceID.Size = new System.Drawing.Size(127, 20);
            this.LabelOriginalReferenceID.TabIndex = 20;
            this.LabelOriginalReferenceID.Text = "LBL_SIM_ORIG";
            this.LabelOriginalReferenceID.Click += new System.EventHandler(this.LabelOriginalReferenceID_Click);
            // 
            // LabelSimulateText
            // 
            this.LabelSimulateText.AutoSize = true;
            this.LabelSimulateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.LabelSimulateText.Location = new System.Drawing.Point(20, 20);
            this.LabelSimulateText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelSimulateText.Name = "LabelSimulateText";
            this.LabelSimulateText.Size = new System.Drawing.Size(159, 25);
            this.LabelSimulateText.TabIndex = 24;
            this.LabelSimulateText.Text = "LBL_SIMULATE";
            // 
            // ButtonSimulateChat
            // 
            this.ButtonSimulateChat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ButtonSimulateChat.Location = new System.Drawing.Point(322, 494);
            this.ButtonSimulateChat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonSimulateChat.Name = "ButtonSimulateChat";
            this.ButtonSimulateChat.Size = new System.Drawing.Size(165, 48);
            this.ButtonSimulateChat.TabIndex = 25;
            this.ButtonSimulateChat.Text = "Simulate Chat";
            this.ButtonSimulateChat.UseVisualStyleBackColor = true;
            this.ButtonSimulateChat.Visible = false;
            this.ButtonSimulateChat.Click += new System.EventHandler(this.simulateChat_Click);
            // 
            // SimulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(992, 585);
            this.Controls.Add(this.ButtonSimulateChat);
            this.Controls.Add(this.LabelSimulateText);
            this.Controls.Add(this.urlResponse);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonSimulate);
            this.Controls.Add(this.LabelSerialNo);
            this.Controls.Add(this.LabelAccount);
            this.Controls.Add(this.LabelDNIS);
            this.Controls.Add(this.LabelAni);
            this.Controls.Add(this.direction);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SimulationForm";
            this.Text = "LBL_SIMULATION";
            this.direction.ResumeLayout(false);
            this.direction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelAni;
        private System.Windows.Forms.TextBox ANI;
        private System.Windows.Forms.TextBox DNIS;
        private System.Windows.Forms.Label LabelDNIS;
        private System.Windows.Forms.TextBox SerialNo;
        private System.Windows.Forms.Label LabelSerialNo;
        private System.Windows.Forms.TextBox BP;
        private System.Windows.Forms.Label LabelAccount;
        private System.Windows.Forms.TextBox Custom3;
        private System.Windows.Forms.Label LabelCustomField3;
        private System.Windows.Forms.TextBox Custom2;
        private System.Windows.Forms.Label LabelCustomField2;
        private System.Windows.Forms.TextBox custom1;
        private System.Windows.Forms.Label LabelCustomField1;
        private System.Windows.Forms.TextBox externalID;
        private System.Windows.Forms.Label LabelExternalID;
        private System.Windows.Forms.TextBox Custom4;
        private System.Windows.Forms.Label LabelCustomField4;
        private System.Windows.Forms.TextBox ticketID;
        private System.Windows.Forms.Label LabelTicketID;
        private System.Windows.Forms.Button ButtonSimulate;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Label urlResponse;
        private System.Windows.Forms.Panel direction;
        private System.Windows.Forms.Label LabelSimulateText;
        private System.Windows.Forms.Button ButtonSimulateChat;
        private System.Windows.Forms.Label LabelOriginalReferenceID;
        private System.Windows.Forms.Label labelEventType;
        private System.Windows.Forms.TextBox originalReferenceID;
        private System.Windows.Forms.ComboBox eventType;
    }
}
