namespace Reversi
{
    // budowa ustawień dla klienta
    public partial class Ustawienia : System.Windows.Forms.Form
    {
        // zdarzenia aktualizacji danych przez ustawienia
        public class IdentityUpdateEventArgs : System.EventArgs
        {
            private int sBot1, sBot2, sCzas, sDepth;        // parametry strategi, opóźninia i głębokośći przeszukiwań
            private bool sAlfaBeta;                         // wykorzystanie odchaczenia alfa-beta
            private int sTryb;                              // typ obecnie zatwierdzonego ustawienia

            // nawiazanie połaczenia pomiedzy ustawieniami, a formatką
            public IdentityUpdateEventArgs(int aBot1, int aBot2, int aCzas, int aDepth, bool aAlfaBeta, int aTryb)
            {
                this.sBot1 = aBot1;
                this.sBot2 = aBot2;
                this.sCzas = aCzas;
                this.sDepth = aDepth;
                this.sAlfaBeta = aAlfaBeta;
                this.sTryb = aTryb;
            }
            public int strategiaBot1 { get { return this.sBot1; } }
            public int strategiaBot2 { get { return this.sBot2; } }
            public int opoznienie { get { return this.sCzas; } }
            public int glebokosc { get { return this.sDepth; } }
            public bool alfabeta { get { return this.sAlfaBeta; } }
            public int tryb { get { return this.sTryb; } }
        }

        // deklaracja zmiany ustawień
        public delegate void IdentityUpdateHandler(object sender, IdentityUpdateEventArgs e);

        // wywołanie zdarzenia updatu dla przekazania ustawień
        public event IdentityUpdateHandler IdentityUpdated;


        // konstruktor formularza z ustawieniami
        public Ustawienia()
        {
            InitializeComponent();

            // wyczyszczenie combox-a z Głebokości przeserwania
            this.comboBoxGlebokoscPrzeszukiwan.Items.Clear();

            // zaladowanie głębokości przeszukiwań
            for (int i = 1; i < 17; i++)
                this.comboBoxGlebokoscPrzeszukiwan.Items.Add(i);
        }

        /// <summary>
        /// Indexes beyond the item count are ignored, so strategy names must be loaded first or the
        /// selection is skipped. A negative index is passed through to SelectedIndex unchecked.
        /// </summary>
        public void zaladujPierwotneUstawienia(int strategiaBot1, int strategiaBot2, int opoznienie)
        {
            // przypisanie strategi
            if (this.comboBoxBot1Strategia.Items.Count - 1 >= strategiaBot1)
                this.comboBoxBot1Strategia.SelectedIndex = strategiaBot1;
            if (this.comboBoxBot2Strategia.Items.Count - 1 >= strategiaBot2)
                this.comboBoxBot2Strategia.SelectedIndex = strategiaBot2;

            // przypisanie opoznienia pomiędzy ruchami
            this.numericUpDownOpoznienie.Value = opoznienie;
        }
        /// <summary>
        /// Each name goes to both lists, keeping their indexes aligned between the two bots.
        /// </summary>
        public void zaladujNazwyStrategi(string nazwaStrategi)
        {
            // załadowanie nazw strategi
            comboBoxBot1Strategia.Items.Add(nazwaStrategi);
            comboBoxBot2Strategia.Items.Add(nazwaStrategi);
        }
        /// <summary>
        /// glebokosc is an index into the list of 1 to 16, so 3 selects depth 4.
        /// </summary>
        public void zaladujParametryMiniMax(int glebokosc, bool alfabeta)
        {
            // przypisanie głębokości przeszukiwań
            if (this.comboBoxGlebokoscPrzeszukiwan.Items.Count - 1 >= glebokosc)
                this.comboBoxGlebokoscPrzeszukiwan.SelectedIndex = glebokosc;

            // przypisanie wykorzystania odcięcia alfa beta
            this.checkBoxOdciecieAlfaBeta.Checked = alfabeta;
        }

        private void buttonZatwierdz(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button zatwierdz = (System.Windows.Forms.Button)sender;
            // Parent.ToString() of a TabPage yields "TabPage: {" plus its Text plus "}", so the
            // checks below match the tab captions; renaming a tab's Text makes its button do
            // nothing.
            string oZatwierdzoneUstawienie = zatwierdz.Parent.ToString();
            // w zalezności od typu ustawienia oraz jego
            // zawartości zostają wykonane odpowiednie operacje
            if (oZatwierdzoneUstawienie == "TabPage: {Strategie Botów}")
                modulZamykajacy(1);
            // The three checks are independent ifs; each button sits on exactly one tab, so at
            // most one matches.
            if (oZatwierdzoneUstawienie == "TabPage: {Algorytm Mini - Max}")
                modulZamykajacy(2);
            if (oZatwierdzoneUstawienie == "TabPage: {Opóźnienie}")
                modulZamykajacy(3);

        }

        /// <summary>
        /// tryb is 1, 2 or 3 for the bots, minimax or delay tab. Every field is sent whatever the
        /// tab, so the receiver uses tryb to choose which values to apply.
        /// </summary>
        private void modulZamykajacy(int tryb)
        {
            // pobranie wszystkich inputów, dodanie ich do
            // IdnetityUpdateEvenArgs
            // oraz zamknięcie okienka
            int bot1 = comboBoxBot1Strategia.SelectedIndex, bot2 = comboBoxBot2Strategia.SelectedIndex, delay = (int)numericUpDownOpoznienie.Value, depth = comboBoxGlebokoscPrzeszukiwan.SelectedIndex;
            bool alfabeta = checkBoxOdciecieAlfaBeta.Checked;

            // The event has no null check, so a handler must be attached before any button is
            // pressed.
            IdentityUpdateEventArgs ev = new IdentityUpdateEventArgs(bot1, bot2, delay, depth, alfabeta, tryb);

            // wywołanie aktualizacji danych poprzez event
            IdentityUpdated(this, ev);
            // zamknięcie okna ustawień
            this.Close();
        }

    }
}
