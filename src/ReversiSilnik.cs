namespace Reversi
{
    /// <summary>
    /// Silnik gry: plansza 8x8 (0 puste pole, 1 i 2 pionki graczy) oraz numer gracza wykonującego następny ruch
    /// </summary>
    public class ReversiSilnik
    {
        /// <summary>
        /// plansza gry [poziomo, pionowo]
        /// </summary>
        protected byte[,] plansza = new byte[8, 8];
        /// <summary>
        /// numer gracza wykonującego następny ruch (gracz 1 zaczyna)
        /// </summary>
        protected byte nrGraczaWykonujacegoNastepnyRuch = 1;

        /// <summary>
        /// Ustawienie początkowe: po dwa pionki każdego gracza na środkowych polach, po przekątnej
        /// </summary>
        public ReversiSilnik()
        {
            plansza[3, 3] = plansza[4, 4] = 1;
            plansza[3, 4] = plansza[4, 3] = 2;
        }

        /// <summary>
        /// zwraca numer gracza wykonującego następny ruch
        /// </summary>
        public byte NumerGraczaWykonujacegoNastepnyRuch()
        {
            return nrGraczaWykonujacegoNastepnyRuch;
        }

        /// <summary>
        /// przekazuje ruch drugiemu graczowi
        /// </summary>
        public void Pass()
        {
            nrGraczaWykonujacegoNastepnyRuch = (byte)(nrGraczaWykonujacegoNastepnyRuch == 1 ? 2 : 1);
        }
    }
}
