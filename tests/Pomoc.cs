/*
 * Helpers shared by the window and engine tests: waiting while pumping the window message loop,
 * building engine boards from text rows, and finding controls by name in any nested container.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// okna tworzy i obsługuje jeden wątek naraz
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reversi.Tests
{
    static class Pomoc
    {
        /// <summary>Pompuje komunikaty okien, aż warunek się spełni; false po upływie sekund.</summary>
        public static bool Czekaj(Func<bool> warunek, int sekundy = 30)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            // The condition is checked before the clock, so a condition already true returns at
            // once.
            while (!warunek())
            {
                if (zegar.Elapsed.TotalSeconds > sekundy)
                    return false;
                // DoEvents lets timers and calls queued to this thread run between checks.
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Plansza z wierszy: wiersze[pionowo][poziomo], '.' puste, '1' i '2' pionki graczy.</summary>
        public static byte[,] Plansza(params string[] wiersze)
        {
            byte[,] plansza = new byte[8, 8];
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    plansza[x, y] = (byte)(wiersze[y][x] == '.' ? 0 : wiersze[y][x] - '0');
            return plansza;
        }

        public static T Kontrolka<T>(Form okno, string nazwa) where T : Control
        {
            // Searches child containers too; with no match the [0] index throws, and a wrong type
            // fails the cast.
            return (T)okno.Controls.Find(nazwa, true)[0];
        }

        public static void Klik(Form okno, string nazwa)
        {
            Kontrolka<Button>(okno, nazwa).PerformClick();
        }
    }
}
