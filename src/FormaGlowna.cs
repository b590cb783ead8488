using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Reversi
{
    public partial class FormaGlowna : Form
    {
        #region Zmienne
        /// <summary>
        /// nazwa programu w tytule okna
        /// </summary>
        public String nazwa = "Reversi";
        /// <summary>
        /// nazwy strategii w kolejności indeksów ProponujNajlepszyRuch(int)
        /// </summary>
        private static readonly String[] nazwyStrategii = { "Naiwny", "Basic", "Grej się", "Chachacha", "Na odwrót", "Eco szczur", "Dziecko", "Maniak" };
        /// <summary>
        /// kolor pola: puste, gracz 1, gracz 2
        /// </summary>
        private static readonly Color[] kolory = { SystemColors.Control, Color.Green, Color.Sienna };
        internal ReversiSilnikAI silnik = new ReversiSilnikAI();
        internal Button[,] pola = new Button[8, 8];
        /// <summary>
        /// czy gracz 1 lub 2 jest komputerem (indeks 0 nieużywany)
        /// </summary>
        private bool[] komputer = new bool[3];
        internal int strategiaBot1 = 3, strategiaBot2 = 6;
        private bool graTrwa;

        /// <summary>
        /// czy trwa połączenie sieciowe
        /// </summary>
        public bool polaczenieAktywne = false;
        internal Polaczenie polaczenie;
        private bool serwer;
        /// <summary>
        /// numer gracza po tej stronie gry sieciowej, 0 w grze lokalnej
        /// </summary>
        private byte mojNumer;
        private TcpListener nasluch;
        private TcpClient klient;
        private bool rozlaczono, zamykanie;
        private StreamWriter pisarz;
        private const int domyslnyPort = 5000;
        #endregion

        #region Inicjalizacja
        public FormaGlowna()
        {
            InitializeComponent();
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                {
                    pola[x, y] = new Button();
                    pola[x, y].Bounds = new Rectangle(x * 40, y * 40, 40, 40);
                    pola[x, y].FlatStyle = FlatStyle.Flat;
                    pola[x, y].Tag = new Point(x, y);
                    pola[x, y].Click += new EventHandler(pole_Click);
                    panelPlansza.Controls.Add(pola[x, y]);
                }
            nowaGra(false, true);
        }
        #endregion

        #region Gra
        /// <summary>
        /// Nowa gra od ustawienia początkowego; komputer1 i komputer2 mówią, którego gracza prowadzi bot.
        /// Gra sieciowa ustawia swój numer gracza po niej.
        /// </summary>
        private void nowaGra(bool komputer1, bool komputer2)
        {
            timerBot.Stop();
            mojNumer = 0;
            silnik.ustawPlansze(new ReversiSilnikAI().kopiujPlansze());
            silnik.ustawGracza(1);
            silnik.ZerujTabliceStabilnosci();
            komputer[1] = komputer1;
            komputer[2] = komputer2;
            graTrwa = true;
            poRuchu();
        }

        /// <summary>
        /// Po każdym ruchu: tablica stabilności, plansza i liczniki, pas gracza bez ruchu, koniec gry
        /// gdy żaden gracz nie ma ruchu, a gdy ruch ma bot, start zegara z opóźnieniem.
        /// </summary>
        private void poRuchu()
        {
            silnik.stabilizacja();
            labelKomunikat.Text = "";
            silnik.wszystkieRuchy();
            if (silnik.zwrocListe().Count == 0)
            {
                labelKomunikat.Text = "Gracz " + silnik.NumerGraczaWykonujacegoNastepnyRuch() + " nie ma ruchu i pasuje.";
                silnik.Pass();
                silnik.wszystkieRuchy();
                graTrwa = silnik.zwrocListe().Count > 0;
            }
            int[] liczba = new int[3];
            byte[,] plansza = silnik.kopiujPlansze();
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                {
                    pola[x, y].BackColor = kolory[plansza[x, y]];
                    liczba[plansza[x, y]]++;
                }
            labelGracz1.Text = "Gracz 1: " + liczba[1];
            labelGracz2.Text = "Gracz 2: " + liczba[2];
            labelRuch.Text = "Ruch: Gracz " + silnik.NumerGraczaWykonujacegoNastepnyRuch();
            if (!graTrwa)
            {
                labelRuch.Text = "Koniec gry";
                labelKomunikat.Text = (liczba[1] == liczba[2] ? "Remis" : "Wygrywa Gracz " + (liczba[1] > liczba[2] ? 1 : 2)) + " (" + liczba[1] + " : " + liczba[2] + ")";
            }
            else if (komputer[silnik.NumerGraczaWykonujacegoNastepnyRuch()])
                timerBot.Start();
        }

        /// <summary>
        /// Ruch człowieka: tylko dozwolony, w trwającej grze, gdy ruch nie należy do bota, a w grze
        /// sieciowej tylko w swojej kolejce; ruch sieciowy idzie też do drugiego gracza.
        /// </summary>
        private void pole_Click(object sender, EventArgs e)
        {
            Point p = (Point)((Button)sender).Tag;
            byte gracz = silnik.NumerGraczaWykonujacegoNastepnyRuch();
            if (!graTrwa || komputer[gracz] || (mojNumer != 0 && (gracz != mojNumer || !polaczenieAktywne)) || !silnik.UstawPionek(p.X, p.Y))
                return;
            if (mojNumer != 0)
                pisarz.WriteLine("R" + p.X + p.Y);
            poRuchu();
        }

        private void timerBot_Tick(object sender, EventArgs e)
        {
            timerBot.Stop();
            int[] ruch = silnik.ProponujNajlepszyRuch(silnik.NumerGraczaWykonujacegoNastepnyRuch() == 1 ? strategiaBot1 : strategiaBot2);
            silnik.UstawPionek(ruch[0], ruch[1]);
            poRuchu();
        }
        #endregion

        #region FUNKCJE OBSŁUGUJĄCE MENU
        private void menuItemNowaGraCzlowiekKomputer_Click(object sender, EventArgs e)
        {
            nowaGra(false, true);
        }

        private void menuItemNowaGraKomputerKomputer_Click(object sender, EventArgs e)
        {
            nowaGra(true, true);
        }

        private void menuItemUstawienia_Click(object sender, EventArgs e)
        {
            using (Ustawienia ustawienia = new Ustawienia())
            {
                foreach (String nazwaStrategii in nazwyStrategii)
                    ustawienia.zaladujNazwyStrategi(nazwaStrategii);
                ustawienia.zaladujPierwotneUstawienia(strategiaBot1, strategiaBot2, timerBot.Interval);
                ustawienia.zaladujParametryMiniMax(silnik.glebokosc - 1, silnik.odciecieAlfaBeta);
                ustawienia.IdentityUpdated += new Ustawienia.IdentityUpdateHandler(ustawienia_IdentityUpdated);
                ustawienia.ShowDialog(this);
            }
        }

        /// <summary>
        /// tryb 1: strategie botów, 2: głębokość i odcięcie alfa-beta, 3: opóźnienie
        /// </summary>
        private void ustawienia_IdentityUpdated(object sender, Ustawienia.IdentityUpdateEventArgs e)
        {
            if (e.tryb == 1)
            {
                strategiaBot1 = e.strategiaBot1;
                strategiaBot2 = e.strategiaBot2;
            }
            else if (e.tryb == 2)
            {
                silnik.glebokosc = e.glebokosc + 1;
                silnik.odciecieAlfaBeta = e.alfabeta;
            }
            else if (e.tryb == 3)
                // zegar nie przyjmuje odstępu 0 ms
                timerBot.Interval = Math.Max(1, e.opoznienie);
        }

        private void menuItemKoniec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemSerwer_Click(object sender, EventArgs e)
        {
            otworzPolaczenie(true);
        }

        private void menuItemKlient_Click(object sender, EventArgs e)
        {
            otworzPolaczenie(false);
        }

        private void menuItemPokazPolaczenie_Click(object sender, EventArgs e)
        {
            polaczenie.Show();
        }

        /// <summary>
        /// Rozłącz: kończy połączenie albo oczekiwanie serwera; resztę robi wątek połączenia.
        /// </summary>
        public void menuItemRozlacz_Click(object sender, EventArgs e)
        {
            rozlaczono = true;
            if (klient != null)
                klient.Client.Shutdown(SocketShutdown.Both);
            else if (nasluch != null)
                nasluch.Stop();
        }
        #endregion

        #region Metody wywoływane przez okno połączenia
        /// <summary>
        /// Włącza menu; gra lokalna i nowe połączenie tylko bez połączenia, okno połączenia i
        /// Rozłącz tylko z połączeniem. Wywoływana także z wątku połączenia.
        /// </summary>
        public void odblokujPrzyciskiMenu()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(odblokujPrzyciskiMenu));
                return;
            }
            menuItemGra.Enabled = menuItemSiec.Enabled = true;
            menuItemNowaGraCzlowiekKomputer.Enabled = menuItemNowaGraKomputerKomputer.Enabled = !polaczenieAktywne;
            menuItemSerwer.Enabled = menuItemKlient.Enabled = !polaczenieAktywne;
            menuItemPokazPolaczenie.Enabled = menuItemRozlacz.Enabled = polaczenieAktywne;
        }

        /// <summary>
        /// Anuluj lub zamknięcie okna połączenia bez połączenia: menu i tytuł wracają.
        /// </summary>
        public void SafeMenuEnabled()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SafeMenuEnabled));
                return;
            }
            odblokujPrzyciskiMenu();
            Text = nazwa;
        }

        /// <summary>
        /// Wyślij: wiadomość idzie do drugiego gracza i do własnego okna rozmowy.
        /// </summary>
        public void wyslij(object sender, EventArgs e)
        {
            if (!polaczenieAktywne)
                return;
            pisarz.WriteLine("C" + polaczenie.wiadomosc());
            polaczenie.WpiszTekst(serwer ? "Serwer" : "Klient", polaczenie.wiadomosc());
            polaczenie.wiadomoscClear();
        }

        /// <summary>
        /// Start: czyta adres i port z okna połączenia, a połączenie obsługuje osobny wątek.
        /// </summary>
        public void pobierzIP()
        {
            String adres = polaczenie.przekazAdresIP();
            int port = polaczenie.przekazPort();
            polaczenie.blokowanie();
            rozlaczono = false;
            Thread watek = new Thread(() => obslugaPolaczenia(adres, port));
            watek.IsBackground = true;
            watek.Start();
        }
        #endregion

        #region Sieć
        /// <summary>
        /// Otwiera okno połączenia z adresami tego komputera; do połączenia lub zamknięcia okna
        /// menu jest wyłączone, a tytuł mówi o roli.
        /// </summary>
        private void otworzPolaczenie(bool serwer)
        {
            this.serwer = serwer;
            if (polaczenie != null)
                polaczenie.Dispose();
            polaczenie = new Polaczenie(this);
            polaczenie.pobierzAdresIP(IPAddress.Loopback.ToString());
            foreach (IPAddress adres in Dns.GetHostAddresses(Dns.GetHostName()))
                if (adres.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(adres))
                    polaczenie.pobierzAdresIP(adres.ToString());
            polaczenie.pobierzPort(domyslnyPort);
            polaczenie.blok();
            polaczenie.FormClosing += new FormClosingEventHandler(polaczenie_FormClosing);
            menuItemGra.Enabled = menuItemSiec.Enabled = false;
            Text = nazwa + (serwer ? " - serwer" : " - klient");
            polaczenie.Show(this);
        }

        /// <summary>
        /// Zamknięcie okna połączenia przez użytkownika, gdy działa wątek połączenia, tylko je chowa,
        /// bo wątek pisze do niego: przy połączeniu jak Anuluj, a oczekiwanie serwera się kończy.
        /// </summary>
        private void polaczenie_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing || (!polaczenieAktywne && nasluch == null))
                return;
            e.Cancel = true;
            polaczenie.Hide();
            if (polaczenieAktywne)
                odblokujPrzyciskiMenu();
            else
                menuItemRozlacz_Click(sender, e);
        }

        /// <summary>
        /// Po zamknięciu okna głównego nikt już nie obsłuży wywołań okien z wątku połączenia;
        /// okno połączenia zwalnia się od razu, a nie w finalizatorze przy wyjściu z programu.
        /// </summary>
        private void FormaGlowna_FormClosed(object sender, FormClosedEventArgs e)
        {
            zamykanie = true;
            if (polaczenie != null)
                polaczenie.Dispose();
        }

        /// <summary>
        /// Wątek połączenia: serwer czeka na jednego klienta, klient łączy się z serwerem; potem
        /// gra sieciowa (serwer to gracz 1) i odbiór linii: "R" i dwie cyfry to ruch, "C" i tekst to
        /// rozmowa. Koniec strumienia lub błąd kończy połączenie.
        /// </summary>
        private void obslugaPolaczenia(String adres, int port)
        {
            Polaczenie okno = polaczenie;
            try
            {
                if (serwer)
                {
                    nasluch = new TcpListener(IPAddress.Parse(adres), port);
                    nasluch.Start();
                    okno.SetText("Oczekiwanie na klienta: " + adres + ":" + port);
                    okno.odblok();
                    klient = nasluch.AcceptTcpClient();
                    nasluch.Stop();
                }
                else
                {
                    okno.SetText("Łączenie z " + adres + ":" + port);
                    klient = new TcpClient(adres, port);
                }
                okno.SetText("Połączono z " + klient.Client.RemoteEndPoint);
                pisarz = new StreamWriter(klient.GetStream(), new UTF8Encoding(false));
                pisarz.AutoFlush = true;
                StreamReader czytnik = new StreamReader(klient.GetStream(), Encoding.UTF8);
                okno.odblok();
                Invoke(new MethodInvoker(() => { polaczenieAktywne = true; nowaGra(false, false); mojNumer = (byte)(serwer ? 1 : 2); }));
                String linia;
                while ((linia = czytnik.ReadLine()) != null)
                    Invoke(new Action<String>(odbierz), linia);
                okno.SetText("Połączenie zakończone");
            }
            catch (Exception ex)
            {
                if (zamykanie)
                    return;
                if (!okno.IsDisposed)
                    okno.SetText(rozlaczono ? "Rozłączono" : "Błąd połączenia: " + ex.Message);
            }
            bool polaczono = klient != null;
            if (polaczono)
                klient.Close();
            klient = null;
            nasluch = null;
            polaczenieAktywne = false;
            if (!okno.IsDisposed)
            {
                okno.odblokowanie();
                okno.blok();
                // koniec połączenia widać w dzienniku także wtedy, gdy okno było schowane
                if (polaczono)
                    okno.Invoke(new MethodInvoker(okno.Show));
            }
            if (!IsDisposed)
                odblokujPrzyciskiMenu();
        }

        private void odbierz(String linia)
        {
            if (linia.StartsWith("R"))
            {
                silnik.UstawPionek(linia[1] - '0', linia[2] - '0');
                poRuchu();
            }
            else
                polaczenie.WpiszTekst(serwer ? "Klient" : "Serwer", linia.Substring(1));
        }
        #endregion
    }
}
