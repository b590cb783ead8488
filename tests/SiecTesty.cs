/*
 * Runs the network mode end to end inside one process: each FormaGlowna opens its connection
 * window, polaczenie, from the Serwer or Klient menu item, and the tests press that window's
 * buttons by control name. Ports come from WolnyPort, which asks the system for a free loopback
 * port. Both ends live on the test thread, so every wait goes through Pomoc.Czekaj, whose message
 * pumping lets the two windows exchange data. The chat is read as the browser control's document
 * text, the connection log from its list box.
 */
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Reversi.Tests
{
    public class SiecTesty
    {
        static int WolnyPort()
        {
            // Port 0 makes the system pick a free port; the listener is stopped at once so the
            // game can bind that port itself.
            TcpListener nasluch = new TcpListener(IPAddress.Loopback, 0);
            nasluch.Start();
            int port = ((IPEndPoint)nasluch.LocalEndpoint).Port;
            nasluch.Stop();
            return port;
        }

        static string Rozmowa(FormaGlowna forma)
        {
            // The transcript is the browser's DocumentText, so assertions match substrings of its
            // markup.
            return Pomoc.Kontrolka<WebBrowser>(forma.polaczenie, "webBrowserMessage").DocumentText;
        }

        static ListBox Dziennik(FormaGlowna forma)
        {
            return Pomoc.Kontrolka<ListBox>(forma.polaczenie, "listBoxConnection");
        }

        [Fact]
        public void OknoPolaczeniaPokazujeRozmowe()
        {
            using (FormaGlowna forma = new FormaGlowna())
            {
                forma.Show();
                forma.menuItemSerwer.PerformClick();
                // WpiszTekst adds a line under a named sender; both the sender and the text must
                // then show in the transcript.
                forma.polaczenie.WpiszTekst("Serwer", "dzien dobry");
                Assert.Contains("Serwer", Rozmowa(forma));
                Assert.Contains("dzien dobry", Rozmowa(forma));

                // Anuluj bez połączenia zamyka okno i oddaje menu i tytuł
                Pomoc.Klik(forma.polaczenie, "buttonCancel");
                Assert.False(forma.polaczenie.Visible);
                Assert.True(forma.menuItemSerwer.Enabled);
                Assert.Equal("Reversi", forma.Text);
                forma.polaczenie.Dispose();
            }
        }

        [Fact]
        public void GraIRozmowaPrzezSiec()
        {
            using (FormaGlowna serwer = new FormaGlowna())
            using (FormaGlowna klient = new FormaGlowna())
            {
                serwer.Show();
                klient.Show();
                int port = WolnyPort();
                serwer.menuItemSerwer.PerformClick();
                // The server window is expected to retitle the main window and disable its game
                // menu.
                klient.menuItemKlient.PerformClick();
                Assert.Equal("Reversi - serwer", serwer.Text);
                Assert.False(serwer.menuItemGra.Enabled);
                Assert.Equal("127.0.0.1", serwer.polaczenie.przekazAdresIP());
                serwer.polaczenie.pobierzPort(port);
                klient.polaczenie.pobierzPort(port);
                // The client is started only after the server's log shows its first entry, so it
                // does not try to connect before the server has reacted to its own start.
                Pomoc.Klik(serwer.polaczenie, "buttonStartConnection");
                Assert.True(Pomoc.Czekaj(() => Dziennik(serwer).Items.Count == 1));
                Pomoc.Klik(klient.polaczenie, "buttonStartConnection");
                // The game counts as started once both sides report an active link and the client
                // shows player 1 to move.
                Assert.True(Pomoc.Czekaj(() => serwer.polaczenieAktywne && klient.polaczenieAktywne && klient.labelRuch.Text == "Ruch: Gracz 1"));

                // ruch tylko we własnej kolejce, potem u obu
                klient.pola[5, 3].PerformClick();
                // The server plays player 1, so the client's click is ignored and its turn label
                // stays unchanged.
                Assert.Equal("Ruch: Gracz 1", klient.labelRuch.Text);
                serwer.pola[5, 3].PerformClick();
                // The server's move reaches the client over the link; both engine boards must then
                // match cell by cell.
                Assert.True(Pomoc.Czekaj(() => klient.labelRuch.Text == "Ruch: Gracz 2"));
                Assert.Equal(serwer.silnik.kopiujPlansze(), klient.silnik.kopiujPlansze());
                klient.pola[5, 4].PerformClick();
                // "Gracz 2: 3" on the server shows the client's reply was applied there too.
                Assert.True(Pomoc.Czekaj(() => serwer.labelGracz2.Text == "Gracz 2: 3"));
                Assert.Equal(serwer.silnik.kopiujPlansze(), klient.silnik.kopiujPlansze());

                Pomoc.Kontrolka<TextBox>(serwer.polaczenie, "textBoxMessage").Text = "czesc";
                Pomoc.Klik(serwer.polaczenie, "buttonSend");
                Assert.True(Pomoc.Czekaj(() => Rozmowa(klient).Contains("czesc")));
                Pomoc.Kontrolka<TextBox>(klient.polaczenie, "textBoxMessage").Text = "witaj";
                Pomoc.Klik(klient.polaczenie, "buttonSend");
                Assert.True(Pomoc.Czekaj(() => Rozmowa(serwer).Contains("witaj")));
                // After sending, the server's message field is expected to be empty.
                Assert.Equal("", serwer.polaczenie.wiadomosc());
                // Both transcripts must hold the two lines in the order sent, each with its
                // sender.
                Assert.Matches("Serwer.*czesc.*Klient.*witaj", Rozmowa(serwer));
                Assert.Matches("Serwer.*czesc.*Klient.*witaj", Rozmowa(klient));

                // The client ends the link; the server must notice too, re-enabling its menus and
                // logging the end as its last entry.
                Pomoc.Klik(klient.polaczenie, "buttonStopConection");
                Assert.True(Pomoc.Czekaj(() => serwer.menuItemGra.Enabled && klient.menuItemGra.Enabled && serwer.menuItemSerwer.Enabled));
                Assert.Equal("Połączenie zakończone", Dziennik(serwer).Items[Dziennik(serwer).Items.Count - 1]);
                Assert.False(serwer.polaczenieAktywne || klient.polaczenieAktywne);
                serwer.polaczenie.Dispose();
                klient.polaczenie.Dispose();
            }
        }

        [Fact]
        public void OdmowaPolaczeniaJestWDzienniku()
        {
            using (FormaGlowna klient = new FormaGlowna())
            {
                klient.Show();
                klient.menuItemKlient.PerformClick();
                // Nothing listens on a port just freed by WolnyPort, so the connect attempt fails.
                klient.polaczenie.pobierzPort(WolnyPort());
                Pomoc.Klik(klient.polaczenie, "buttonStartConnection");
                // Two log entries and a re-enabled start button mark the failure as handled; the
                // second entry holds the error.
                Assert.True(Pomoc.Czekaj(() => Dziennik(klient).Items.Count == 2 && Pomoc.Kontrolka<Button>(klient.polaczenie, "buttonStartConnection").Enabled));
                Assert.StartsWith("Błąd połączenia", (string)Dziennik(klient).Items[1]);
                Assert.False(klient.polaczenieAktywne);
                klient.polaczenie.Dispose();
            }
        }
    }
}
