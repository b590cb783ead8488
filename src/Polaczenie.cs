/*
 * A connection dialog where the user picks an address and port, sees a connection log and chats,
 * while the owning main form holds the connection state and does the actual work. Button clicks
 * are passed straight to main form methods, and the main form reads the chosen address and port
 * back through the accessor methods. The main form also pushes log lines, control lock states and
 * chat messages in through the public setters. Each setter checks InvokeRequired and, when called
 * off the UI thread, runs itself again on the UI thread through Invoke. Chat is HTML written into
 * a browser document that the constructor opens and leaves open, so later writes add to it.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace Reversi
{
    public partial class Polaczenie : Form
    {
        /// <summary>
        /// Owning main form, whose polaczenieAktywne flag decides how Cancel and closing behave.
        /// </summary>
        FormaGlowna form1;

        #region Delegat
        /// <summary>
        /// Delegate types used only to re-run the matching setter on the UI thread through Invoke.
        /// </summary>
        private delegate void SetBlokCallBack();
        private delegate void SetBlokowanieCallBack();
        private delegate void SetMessageCallBack(String tekst);
        private delegate void SetOdblokCallBack();
        private delegate void SetOdblokowanieCallBack();
        private delegate void SetScrollCallBack();
        private delegate void SetTextCallBack(String tekst);
        #endregion

        #region Inicjalizacja
        public Polaczenie(FormaGlowna form1)
        {
            this.form1 = form1;
            InitializeComponent();
            // Loading about:blank gives the browser an empty Document, so the Write that follows
            // has a document to write into.
            this.webBrowserMessage.Navigate("about:blank");
            // Writes the head with its style and an opening body tag, with no closing tags, so
            // every later SetMessage adds to the same body. The body width is the browser's client
            // width minus 20, for example 300 - 20 = 280.
            this.webBrowserMessage.Document.Write(@"<html><head><style>body.table { font-size: 10pt; font-family: Verdana; margin: 3px 3px 3px 3px; font-color: black;}</style></head><body width=""" + Convert.ToString(webBrowserMessage.ClientSize.Width - 20) + @""">");
        }
        #endregion

        #region Przypisanie wartosci danych do okna dialogowego
        /// <summary>
        /// Each call adds another address but selects index 0 again, so the first address added
        /// stays selected.
        /// </summary>
        public void pobierzAdresIP(String adresIP)
        {
            comboBoxAdresIP.Items.Add(adresIP);
            comboBoxAdresIP.SelectedIndex = 0;
        }

        public void pobierzPort(int port)
        {
            // The control accepts only 0 to 65535 and throws for a port outside that range.
            numericUpDownPort.Value = port;
        }

        public String przekazAdresIP()
        {
            // Reads the selected list item rather than the combo's text, so an address typed in by
            // hand is not returned. With nothing selected the index is -1 and the lookup throws.
            return (String)comboBoxAdresIP.Items[comboBoxAdresIP.SelectedIndex];
        }

        public int przekazPort()
        {
            return (int)numericUpDownPort.Value;
        }
        #endregion

        #region FUNKCJE OBSŁUGUJĄCE ZDARZENIA
        private void buttonStartConnection_Click(object sender, EventArgs e)
        {
            this.form1.pobierzIP();
        }

        private void buttonStopConection_Click(object sender, EventArgs e)
        {
            this.form1.menuItemRozlacz_Click(sender, e);
        }

        /// <summary>
        /// While connected, the dialog is only hidden so its log and chat survive. Otherwise the
        /// main menu is re-enabled and the dialog closes.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (this.form1.polaczenieAktywne)
            {
                this.form1.odblokujPrzyciskiMenu();
                this.Visible = false;
            }
            else
            {
                this.form1.SafeMenuEnabled();
                this.Close();
            }

        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            form1.wyslij(sender, e);
        }

        private void textBoxMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends like the button.
            if (e.KeyChar == (char)Keys.Enter)
                buttonSend_Click(sender, e);
        }
        #endregion

        #region Metody modyfikujące formularz
        public void SetText(String tekst)
        {
            if (this.listBoxConnection.InvokeRequired)
            {
                SetTextCallBack d = new SetTextCallBack(SetText);
                this.Invoke(d, new object[] { tekst });
            }
            else
            {
                // Selecting the new last item scrolls the list so the newest log line stays
                // visible.
                this.listBoxConnection.Items.Add(tekst);
                this.listBoxConnection.SelectedIndex = this.listBoxConnection.Items.Count - 1;
            }
        }

        public void blokowanie()
        {
            // Disables address, port and Start. Off the UI thread, each of the three checks runs
            // the whole method again through Invoke.
            if (this.comboBoxAdresIP.InvokeRequired)
            {
                SetBlokowanieCallBack d = new SetBlokowanieCallBack(blokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.comboBoxAdresIP.Enabled = false;
            }
            if (this.numericUpDownPort.InvokeRequired)
            {
                SetBlokowanieCallBack d = new SetBlokowanieCallBack(blokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.numericUpDownPort.Enabled = false;
            }
            if (this.buttonStartConnection.InvokeRequired)
            {
                SetBlokowanieCallBack d = new SetBlokowanieCallBack(blokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.buttonStartConnection.Enabled = false;
            }
        }

        public void odblokowanie()
        {
            // Mirror of blokowanie: enables address, port and Start with the same Invoke pattern.
            if (this.comboBoxAdresIP.InvokeRequired)
            {
                SetOdblokowanieCallBack d = new SetOdblokowanieCallBack(odblokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.comboBoxAdresIP.Enabled = true;
            }
            if (this.numericUpDownPort.InvokeRequired)
            {
                SetOdblokowanieCallBack d = new SetOdblokowanieCallBack(odblokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.numericUpDownPort.Enabled = true;
            }
            if (this.buttonStartConnection.InvokeRequired)
            {
                SetOdblokowanieCallBack d = new SetOdblokowanieCallBack(odblokowanie);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.buttonStartConnection.Enabled = true;
            }
        }

        public void odblok()
        {
            if (this.buttonStopConection.InvokeRequired)
            {
                SetOdblokCallBack d = new SetOdblokCallBack(odblok);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.buttonStopConection.Enabled = true;
            }
        }

        public void blok()
        {
            if (this.buttonStopConection.InvokeRequired)
            {
                SetBlokCallBack d = new SetBlokCallBack(blok);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.buttonStopConection.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the text as raw HTML, so callers must encode any user text first, as WpiszTekst
        /// does.
        /// </summary>
        private void SetMessage(String tekst)
        {
            if (this.webBrowserMessage.InvokeRequired)
            {
                SetMessageCallBack d = new SetMessageCallBack(SetMessage);
                this.Invoke(d, new object[] { tekst });
            }
            else
            {
                this.webBrowserMessage.Document.Write(tekst);
            }
        }

        private void SetScroll()
        {
            if (this.webBrowserMessage.InvokeRequired)
            {
                SetScrollCallBack d = new SetScrollCallBack(SetScroll);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // A y value of Int32.MaxValue scrolls to the bottom of the page, so the newest
                // message is in view.
                this.webBrowserMessage.Document.Window.ScrollTo(1, Int32.MaxValue);
            }
        }
        #endregion

        #region Metody pobirające dane od formularza
        public String wiadomosc()
        {
            return this.textBoxMessage.Text;
        }
        public void wiadomoscClear()
        {
            this.textBoxMessage.Text = "";
        }
        #endregion

        #region Metoda wpisujaca tekst od uzytkownika na formularz
        /// <summary>
        /// Each message is a table with the bold sender and the local short time on the first row,
        /// and the text spanning both columns below, followed by a rule. Sender and text are
        /// HTML-encoded, so a message such as "&lt;b&gt;" shows literally.
        /// </summary>
        public void WpiszTekst(String kto, String wiadomosc)
        {
            SetMessage(@"<table><tr><td width=""10%""><b>" + WebUtility.HtmlEncode(kto) + @"</b></td><td width=""90%"">(" + DateTime.Now.ToShortTimeString() + @"):</td></tr>");
            SetMessage(@"<tr><td colspan=2>" + WebUtility.HtmlEncode(wiadomosc) + @" </td></tr></table>");
            SetMessage(@"<hr>");
            SetScroll();
        }
        #endregion

        private void Polaczenie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no active connection, closing restores the main menu and the main window title
            // and re-enables the menu buttons. While connected, the main form is left as it is.
            if (!form1.polaczenieAktywne)
            {
                form1.SafeMenuEnabled();
                form1.Text = form1.nazwa;
            }
            if (!form1.polaczenieAktywne)
                form1.odblokujPrzyciskiMenu();
        }
    }
}
