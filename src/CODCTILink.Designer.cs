namespace SAP.COD.CTI.LocalServer
{
    partial class CODCTILink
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
            this.LabelLogLevel = new System.Windows.Forms.Label();
            this.ComboLogLevel = new System.Windows.Forms.ComboBox();
            this.ButtonSimulation = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelCopyright = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LabelLogLevel
            // 
            this.LabelLogLevel.AutoSize = true;
            this.LabelLogLevel.Location = new System.Drawing.Point(20, 23);
            this.LabelLogLevel.Name = "LabelLogLevel";
            this.LabelLogLevel.Size = new System.Drawing.Size(124, 20);
            this.LabelLogLevel.TabIndex = 0;
            this.LabelLogLevel.Text = "LBL_LOG_LEVEL";
            // 
            // ComboLogLevel
            // 
            this.ComboLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboLogLevel.Location = new System.Drawing.Point(200, 20);
            this.ComboLogLevel.Name = "ComboLogLevel";
            this.ComboLogLevel.Size = new System.Drawing.Size(178, 28);
            this.ComboLogLevel.TabIndex = 1;
            this.ComboLogLevel.SelectedIndexChanged += new System.EventHandler(this.logLevel_SelectedIndexChanged);
            // 
            // ButtonSimulation
            // 
            this.ButtonSimulation.Location = new System.Drawing.Point(20, 70);
            this.ButtonSimulation.Name = "ButtonSimulation";
            this.ButtonSimulation.Size = new System.Drawing.Size(178, 48);
            this.ButtonSimulation.TabIndex = 2;
            this.ButtonSimulation.Text = "BTN_SIMULATION";
            this.ButtonSimulation.UseVisualStyleBackColor = true;
            this.ButtonSimulation.Click += new System.EventHandler(this.simulation_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(222, 70);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(178, 48);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "BTN_CLOSE";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.close_Click);
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(20, 140);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(0, 20);
            this.LabelVersion.TabIndex = 4;
            // 
            // LabelCopyright
            // 
            this.LabelCopyright.AutoSize = true;
            this.LabelCopyright.Location = new System.Drawing.Point(20, 170);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new System.Drawing.Size(0, 20);
            this.LabelCopyright.TabIndex = 5;
            // 
            // CODCTILink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.LabelLogLevel);
            this.Controls.Add(this.ComboLogLevel);
            this.Controls.Add(this.ButtonSimulation);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelVersion);
            this.Controls.Add(this.LabelCopyright);
            this.MaximizeBox = false;
            this.Name = "CODCTILink";
            this.Text = "LBL_TITLE";
            this.Load += new System.EventHandler(this.CODCTILink_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CODCTILink_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelLogLevel;
        private System.Windows.Forms.ComboBox ComboLogLevel;
        private System.Windows.Forms.Button ButtonSimulation;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Label LabelVersion;
        private System.Windows.Forms.Label LabelCopyright;
    }
}
