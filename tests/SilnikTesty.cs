/*
 * Tests the Reversi engine directly, without windows: each case builds a board from text rows with
 * Pomoc.Plansza, sets the player to move, and checks move legality, a value from WartoscLiscia
 * after minimax, or the move ProponujNajlepszyRuch picks for a strategy number. Boards are indexed
 * [x, y], so a picked move {x, y} names the column and then the row of the text.
 */
using Xunit;

namespace Reversi.Tests
{
    public class SilnikTesty
    {
        /// <summary>
        /// Builds an engine, replaces its board and then sets the player whose turn it is.
        /// </summary>
        static ReversiSilnikAI Silnik(byte gracz, params string[] wiersze)
        {
            ReversiSilnikAI silnik = new ReversiSilnikAI();
            silnik.ustawPlansze(Pomoc.Plansza(wiersze));
            silnik.ustawGracza(gracz);
            return silnik;
        }

        [Fact]
        public void UstawPionekGraTylkoRuchDozwolony()
        {
            ReversiSilnikAI silnik = new ReversiSilnikAI();
            byte[,] start = silnik.kopiujPlansze();
            // Both (0, 0) and (3, 3) are rejected on the start board, and rejected moves leave
            // board and turn as they were.
            Assert.False(silnik.UstawPionek(0, 0));
            Assert.False(silnik.UstawPionek(3, 3));
            Assert.Equal(start, silnik.kopiujPlansze());
            Assert.Equal(1, silnik.NumerGraczaWykonujacegoNastepnyRuch());

            // (5, 3) is legal for player 1 and turns (4, 3); the turn then passes to player 2.
            Assert.True(silnik.UstawPionek(5, 3));
            byte[,] plansza = silnik.kopiujPlansze();
            Assert.Equal(1, plansza[5, 3]);
            Assert.Equal(1, plansza[4, 3]);
            Assert.Equal(2, silnik.NumerGraczaWykonujacegoNastepnyRuch());
        }

        [Fact]
        public void KrawedzOcenianaWzorcamiGraczaSzukajacegoTeraz()
        {
            // samotny pionek gracza 1 na górnej krawędzi, pozostałe krawędzie puste
            ReversiSilnikAI silnik = Silnik(1, "..1.....", "........", "........", "........", "........", "........", "........", "........");
            silnik.minimax();
            // The same engine searches again for player 2; the checked entry must reflect this
            // second search, not the first one for player 1.
            silnik.ustawGracza(2);
            silnik.minimax();
            Assert.Equal(-1, silnik.WartoscLiscia()[8]);
        }

        [Fact]
        public void KlinowanieRozpoznajeWzorzec0212()
        {
            // Player 2 searches with its discs on both sides of one disc of player 1.
            ReversiSilnikAI silnik = Silnik(2, ".212....", "........", "........", "........", "........", "........", "........", "........");
            silnik.minimax();
            Assert.Equal(-1, silnik.WartoscLiscia()[4]);

            // te same pionki w kolorach zamienionych: wzorzec znów liczy się przeciw szukającemu
            silnik = Silnik(1, ".121....", "........", "........", "........", "........", "........", "........", "........");
            silnik.minimax();
            Assert.Equal(-1, silnik.WartoscLiscia()[4]);
        }

        [Fact]
        public void ManiakZakladaNajlepszaOdpowiedzPrzeciwnika()
        {
            // na głębokości 3 wolny róg (0,7), a nie pole (7,1) przy pustym rogu (7,0)
            ReversiSilnikAI silnik = Silnik(2,
                "222222..",
                "2111111.",
                "211122..",
                "2211222.",
                "22122122",
                "12122222",
                "11111.2.",
                "..11...2");
            // 7 is the index the settings list shows as Maniak, searched here at depth 3.
            silnik.glebokosc = 3;
            Assert.Equal(new[] { 0, 7 }, silnik.ProponujNajlepszyRuch(7));
        }

        [Fact]
        public void EcoSzczurUznajeZaZleTylkoPolaPrzyRogach()
        {
            ReversiSilnikAI silnik = Silnik(1,
                "22222221",
                ".2111121",
                "21111222",
                "21121121",
                "22121221",
                "21222121",
                "2.212221",
                "22222221");
            // The board has only two empty squares, (0, 1) and (1, 6); player 1 must choose (0,
            // 1).
            Assert.Equal(new[] { 0, 1 }, silnik.ProponujNajlepszyRuch(5));
        }

        [Fact]
        public void EcoSzczurLiczyOdpowiedziPrzeciwnika()
        {
            ReversiSilnikAI silnik = Silnik(2,
                "111112.1",
                "11111111",
                "11111211",
                "111212.1",
                "12112122",
                "11121212",
                "11111122",
                "1111.112");
            // Three squares are empty, (6, 0), (6, 3) and (4, 7); player 2 must choose (6, 0).
            Assert.Equal(new[] { 6, 0 }, silnik.ProponujNajlepszyRuch(5));
        }
    }
}
