namespace Reversi
{
    partial class Polaczenie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Polaczenie));
            this.labelAdresIP = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxAdresIP = new System.Windows.Forms.ComboBox();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.buttonStartConnection = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStopConection = new System.Windows.Forms.Button();
            this.listBoxConnection = new System.Windows.Forms.ListBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.webBrowserMessage = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAdresIP
            // 
            this.labelAdresIP.AutoSize = true;
            this.labelAdresIP.Location = new System.Drawing.Point(12, 17);
            this.labelAdresIP.Name = "labelAdresIP";
            this.labelAdresIP.Size = new System.Drawing.Size(47, 13);
            this.labelAdresIP.TabIndex = 0;
            this.labelAdresIP.Text = "AdresIP:";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(168, 18);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(29, 13);
            this.labelPort.TabIndex = 1;
            this.labelPort.Text = "Port:";
            // 
            // comboBoxAdresIP
            // 
            this.comboBoxAdresIP.FormattingEnabled = true;
            this.comboBoxAdresIP.Location = new System.Drawing.Point(59, 15);
            this.comboBoxAdresIP.Name = "comboBoxAdresIP";
            this.comboBoxAdresIP.Size = new System.Drawing.Size(105, 21);
            this.comboBoxAdresIP.TabIndex = 2;
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(201, 15);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownPort.TabIndex = 3;
            // 
            // buttonStartConnection
            // 
            this.buttonStartConnection.Location = new System.Drawing.Point(15, 193);
            this.buttonStartConnection.Name = "buttonStartConnection";
            this.buttonStartConnection.Size = new System.Drawing.Size(75, 23);
            this.buttonStartConnection.TabIndex = 4;
            this.buttonStartConnection.Text = "Start";
            this.buttonStartConnection.UseVisualStyleBackColor = true;
            this.buttonStartConnection.Click += new System.EventHandler(this.buttonStartConnection_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(240, 193);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStopConection
            // 
            this.buttonStopConection.Location = new System.Drawing.Point(127, 193);
            this.buttonStopConection.Name = "buttonStopConection";
            this.buttonStopConection.Size = new System.Drawing.Size(75, 23);
            this.buttonStopConection.TabIndex = 6;
            this.buttonStopConection.Text = "Rozłącz";
            this.buttonStopConection.UseVisualStyleBackColor = true;
            this.buttonStopConection.Click += new System.EventHandler(this.buttonStopConection_Click);
            // 
            // listBoxConnection
            // 
            this.listBoxConnection.FormattingEnabled = true;
            this.listBoxConnection.Location = new System.Drawing.Point(15, 53);
            this.listBoxConnection.Name = "listBoxConnection";
            this.listBoxConnection.Size = new System.Drawing.Size(300, 134);
            this.listBoxConnection.TabIndex = 7;
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Location = new System.Drawing.Point(15, 416);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(300, 20);
            this.textBoxMessage.TabIndex = 8;
            this.textBoxMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMessage_KeyPress);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(127, 442);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 9;
            this.buttonSend.Text = "Wyślij";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // webBrowserMessage
            // 
            this.webBrowserMessage.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMessage.Location = new System.Drawing.Point(15, 222);
            this.webBrowserMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMessage.Name = "webBrowserMessage";
            this.webBrowserMessage.Size = new System.Drawing.Size(300, 188);
            this.webBrowserMessage.TabIndex = 10;
            this.webBrowserMessage.WebBrowserShortcutsEnabled = false;
            // 
            // Polaczenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 477);
            this.Controls.Add(this.webBrowserMessage);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.listBoxConnection);
            this.Controls.Add(this.buttonStopConection);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonStartConnection);
            this.Controls.Add(this.numericUpDownPort);
            this.Controls.Add(this.comboBoxAdresIP);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.labelAdresIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Polaczenie";
            this.Text = "Połączenie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Polaczenie_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAdresIP;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxAdresIP;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Button buttonStartConnection;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonStopConection;
        private System.Windows.Forms.ListBox listBoxConnection;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.WebBrowser webBrowserMessage;
    }
}
