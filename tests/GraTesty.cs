/*
 * Drives the main game window as a user would, clicking menu items and board buttons, and checks
 * its labels against the engine's own board. Games run to the end by pumping window messages
 * through Pomoc.Czekaj, with the bot timer cut to 1 ms, and SprawdzKoniec then checks the final
 * score and that neither side has a move left. Zatwierdz works the Ustawienia dialog from a queued
 * callback, because opening that dialog holds the test inside the menu click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Reversi.Tests
{
    public class GraTesty
    {
        /// <summary>Koniec gry: liczniki i komunikat zgadzają się z planszą silnika.</summary>
        static void SprawdzKoniec(FormaGlowna forma)
        {
            // Waits up to 300 seconds for the end label; the counts below are taken only after
            // that, from a copy of the engine board.
            Assert.True(Pomoc.Czekaj(() => forma.labelRuch.Text == "Koniec gry", 300));
            byte[,] plansza = forma.silnik.kopiujPlansze();
            // Each count runs over all 64 cells, so empty cells (0) fall in neither.
            int gracz1 = plansza.Cast<byte>().Count(p => p == 1), gracz2 = plansza.Cast<byte>().Count(p => p == 2);
            Assert.Equal("Gracz 1: " + gracz1, forma.labelGracz1.Text);
            Assert.Equal("Gracz 2: " + gracz2, forma.labelGracz2.Text);
            // Example: 40 against 24 expects "Wygrywa Gracz 1 (40 : 24)", and 32 against 32
            // expects "Remis (32 : 32)".
            string wynik = gracz1 == gracz2 ? "Remis" : "Wygrywa Gracz " + (gracz1 > gracz2 ? 1 : 2);
            Assert.Equal(wynik + " (" + gracz1 + " : " + gracz2 + ")", forma.labelKomunikat.Text);
            for (byte gracz = 1; gracz <= 2; gracz++)
            {
                // Switching the engine's current player lets each side's move list be checked;
                // this changes engine state, so the helper must run only after the game is over.
                forma.silnik.ustawGracza(gracz);
                forma.silnik.wszystkieRuchy();
                Assert.Empty(forma.silnik.zwrocListe());
            }
        }

        [Fact]
        public void CzlowiekKontraKomputer()
        {
            using (FormaGlowna forma = new FormaGlowna())
            {
                forma.Show();
                forma.menuItemNowaGraCzlowiekKomputer.PerformClick();
                forma.timerBot.Interval = 1;
                Pomoc.Czekaj(() =>
                {
                    // The condition also plays the human side: on each poll where player 1 is to
                    // move, it clicks the first move the engine lists.
                    if (forma.labelRuch.Text == "Ruch: Gracz 1")
                    {
                        forma.silnik.wszystkieRuchy();
                        // Moves come back as two-digit strings, column then row, so "53" clicks
                        // pola[5, 3].
                        string ruch = (string)forma.silnik.zwrocListe()[0];
                        forma.pola[ruch[0] - '0', ruch[1] - '0'].PerformClick();
                    }
                    // A timeout here is not asserted; SprawdzKoniec fails instead when the end
                    // label never appears.
                    return forma.labelRuch.Text == "Koniec gry";
                }, 300);
                SprawdzKoniec(forma);
            }
        }

        [Fact]
        public void KomputerKontraKomputer()
        {
            using (FormaGlowna forma = new FormaGlowna())
            {
                forma.Show();
                // The interval is lowered before the game is started from the menu; the helper
                // then waits for the bots to finish.
                forma.timerBot.Interval = 1;
                forma.menuItemNowaGraKomputerKomputer.PerformClick();
                SprawdzKoniec(forma);
            }
        }

        [Fact]
        public void CzlowiekGraTylkoDozwolonyRuchAGraczBezRuchuPasuje()
        {
            using (FormaGlowna forma = new FormaGlowna())
            {
                forma.Show();
                byte[,] start = forma.silnik.kopiujPlansze();
                // (0, 0) is rejected on the start board: the board must stay equal to the start
                // copy and player 1 keeps the turn.
                forma.pola[0, 0].PerformClick();
                Assert.Equal(start, forma.silnik.kopiujPlansze());
                Assert.Equal("Ruch: Gracz 1", forma.labelRuch.Text);

                // Player 1 at (2, 0) turns the 2 at (1, 0); player 2's only disc left, at (1, 7),
                // then has no flanking move, so the turn comes straight back to player 1.
                forma.silnik.ustawPlansze(Pomoc.Plansza("12......", "........", "........", "........", "........", "........", "........", ".2111111"));
                forma.pola[2, 0].PerformClick();
                Assert.Equal("Gracz 2 nie ma ruchu i pasuje.", forma.labelKomunikat.Text);
                Assert.Equal("Ruch: Gracz 1", forma.labelRuch.Text);
                // No bot move may be scheduled after the pass.
                Assert.False(forma.timerBot.Enabled);

                // (0, 7) turns (1, 7), leaving three discs of player 1 on the top row and eight on
                // the bottom, hence the expected 11 : 0.
                forma.pola[0, 7].PerformClick();
                Assert.Equal("Koniec gry", forma.labelRuch.Text);
                Assert.Equal("Wygrywa Gracz 1 (11 : 0)", forma.labelKomunikat.Text);
            }
        }

        /// <summary>
        /// Otwiera Ustawienia z menu, zmienia je, wybiera zakładkę przycisku i go klika, jak
        /// użytkownik; gdy przycisk nie zamknie okna, zamyka je test.
        /// </summary>
        static void Zatwierdz(FormaGlowna forma, Action<Ustawienia> zmien, string przycisk)
        {
            Exception blad = null;
            // The callback is queued before the menu click, which opens Ustawienia and keeps
            // pumping messages while it is open, so the callback runs inside that click with the
            // window present.
            forma.BeginInvoke(new MethodInvoker(() =>
            {
                Ustawienia ustawienia = Application.OpenForms.OfType<Ustawienia>().Single();
                try
                {
                    zmien(ustawienia);
                    Button zatwierdz = Pomoc.Kontrolka<Button>(ustawienia, przycisk);
                    ((TabControl)zatwierdz.Parent.Parent).SelectedTab = (TabPage)zatwierdz.Parent;
                    zatwierdz.PerformClick();
                }
                catch (Exception e)
                {
                    // The exception is kept so the window is still closed and the outer click can
                    // return; it is rethrown on the test's own stack.
                    blad = e;
                }
                // Closed here only when the chosen button left the window open.
                if (ustawienia.Visible)
                    ustawienia.Close();
            }));
            forma.menuItemUstawienia.PerformClick();
            if (blad != null)
                throw blad;
        }

        [Fact]
        public void UstawieniaZmieniajaTrwajacaGre()
        {
            using (FormaGlowna forma = new FormaGlowna())
            {
                forma.Show();
                Zatwierdz(forma, ustawienia =>
                {
                    ComboBox bot1 = Pomoc.Kontrolka<ComboBox>(ustawienia, "comboBoxBot1Strategia");
                    // Checks the values the dialog opens with before picking new strategies for
                    // both bots.
                    Assert.Equal("Maniak", bot1.Items[7]);
                    Assert.Equal(3, bot1.SelectedIndex);
                    Assert.Equal(5, Pomoc.Kontrolka<ComboBox>(ustawienia, "comboBoxGlebokoscPrzeszukiwan").SelectedIndex);
                    bot1.SelectedIndex = 0;
                    Pomoc.Kontrolka<ComboBox>(ustawienia, "comboBoxBot2Strategia").SelectedIndex = 7;
                }, "buttonZatwierdzStrategieBotow");
                Assert.Equal(0, forma.strategiaBot1);
                Assert.Equal(7, forma.strategiaBot2);

                Zatwierdz(forma, ustawienia =>
                {
                    Pomoc.Kontrolka<ComboBox>(ustawienia, "comboBoxGlebokoscPrzeszukiwan").SelectedIndex = 2;
                    Pomoc.Kontrolka<CheckBox>(ustawienia, "checkBoxOdciecieAlfaBeta").Checked = false;
                }, "buttonZatwierdzAlgorytmMiniMax");
                // Depth index 2 is expected to set engine depth 3.
                Assert.Equal(3, forma.silnik.glebokosc);
                Assert.False(forma.silnik.odciecieAlfaBeta);

                Zatwierdz(forma, ustawienia => Pomoc.Kontrolka<NumericUpDown>(ustawienia, "numericUpDownOpoznienie").Value = 50, "buttonZatwierdzOpoznienie");
                // A delay of 50 becomes the bot timer interval in milliseconds.
                Assert.Equal(50, forma.timerBot.Interval);
            }
        }
    }
}
