/*
 * Chooses a Reversi move for the side to move on the inherited 8x8 plansza, where 0 is an empty
 * square and 1 and 2 are the two players' stones. Difficulty levels 1 to 6 score every legal
 * square, using UstawPionek in test mode for capture counts plus corner, edge, mobility and
 * stability terms, then sort the candidates by descending priority and take the first; level 0
 * picks one at random. Level 7 runs a minimax search with optional alpha-beta cut-offs. It plays
 * moves directly on plansza and the turn field, rewinds saved copies after each child, and ranks
 * positions by ten-entry score vectors compared lexicographically. Stability flags come from
 * corner sweeps in stabilizacja, kept in stab or in scratch copies, and wszystkieRuchy refills the
 * shared list wszystkieMozliweRuchy, which the search clones before looping over it.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace Reversi
{
	/// <summary>
	/// Silnik gry z algorytmami sztucznej inteligencji proponującymi ruchy
	/// </summary>
	public class ReversiSilnikAI : ReversiSilnik
	{
		#region zmienne pomocnicze
		/// <summary> 
		/// zmienne pomocnicze do funkcji StabilnoscTest()
		/// </summary>
		private byte[,] plansza_test = new byte[8,8];
		/// <summary>
		/// Flags are indexed [first index, second index, side], where side is the player number
		/// minus 1. Only stabilizacja() and ZerujTabliceStabilnosci change stab, and StabilnoscTest
		/// takes it as the baseline before a trial move.
		/// </summary>
		private bool[,,] stab = new bool[8,8,2];
		
	    //zmienna pomocnicza do funkcji StabilnoscTest()
		private bool[,,] stab_test = new bool[8,8,2];
		#endregion
		
		
		//ArrayList przechowująca listę dozwolonych ruchów w aktualnej sytuacji na planszy
		/// <summary>
		/// lista wszytskich możliwych ruchów
		/// </summary>
		public ArrayList wszystkieMozliweRuchy = new ArrayList();
		/// <summary>
		/// glebokosc na ktora sprawdzac poziom
		/// </summary>
		public int glebokosc = 6;
		/// <summary> 
		/// lista zawiera wszystkie możliwe kombinacje nieskończoności brzegu
		/// </summary>
		private ArrayList typyBrzegow = new ArrayList();
		/// <summary>
		/// czy ma byc używane ociecie alfa beta
		/// </summary>
		public bool odciecieAlfaBeta = true;
		/// <summary>
		/// liczba stabilnych pol gracza 1
		/// </summary>
		private int liczbaPolStabilnychGracza1 = 0;
		/// <summary>
		/// liczba stabilnych pol gracza 2
		/// </summary>
		private int liczbaPolStabilnychGracza2 = 0;
		/// <summary>
		/// wezel zerowy do porownan
		/// </summary>
		private int[] zerowy = new int[10];
		/// <summary>
		/// numer gracza dla ktorego szukamy ruchu
		/// </summary>
		private byte numerGracza;
		/// <summary>
		/// numer przeciwnika
		/// </summary>
		private byte numerPrzeciwnika;
		/// <summary>
		/// plansza zapamietana przed przeszukiwaniem
		/// </summary>
		private byte[,] planszaWlasciwa;
		
		/// <summary>
		/// struktura wezla z wszystkimi potrzebnymi danymi
		/// </summary>
		public struct MozliwyRuch
		{
			/// <summary>
			/// poziomo and pionowo are the first and second board indices of a legal square.
			/// priorytet is the value the choosers sort by, with larger values first.
			/// </summary>
			public int poziomo,
					   pionowo,
					   priorytet;
			
			public MozliwyRuch(int poziomo, int pionowo, int priorytet)
			{
				this.poziomo = poziomo;
				this.pionowo = pionowo;
				this.priorytet = priorytet;
			}
		}
		
		/// <summary>
		/// Klasa pomocnicza
		/// </summary>
		private class PorownywaczRuchow : IComparer 
		{
			/// <summary>
			/// Sorts by descending priority. ruch2's priority minus ruch1's is positive when ruch2
			/// scores higher, so ruch2 goes first; with priorities 5 and 4096, the 4096 move sorts
			/// ahead.
			/// </summary>
			public int Compare(Object ruch1, Object ruch2) 
			{
				return ((MozliwyRuch)ruch2).priorytet - ((MozliwyRuch)ruch1).priorytet;
			}
		}
		
		/// <summary>
		/// zwraca plansze
		/// </summary>
		/// <returns></returns>
		public byte[,] kopiujPlansze()
		{
			// A byte[,] clone holds values only, so callers can change the copy without touching
			// plansza. The search uses such copies as snapshots to rewind to.
			return (byte[,])plansza.Clone();
		}
		/// <summary>
		/// ustawia plansze
		/// </summary>
		/// <param name="wczytanaPlansza">plansza</param>
		public void ustawPlansze(byte[,] wczytanaPlansza)
		{
			// The input is cloned, so later moves played on plansza leave the caller's snapshot
			// intact and it can be restored again.
			plansza = (byte[,])wczytanaPlansza.Clone();
		}
		/// <summary>
		/// ustawia nr gracza
		/// </summary>
		/// <param name="nr">nr gracza</param>
		public void ustawGracza(byte nr)
		{
			// Sets the side to move directly, with no check against the board; the search rewinds
			// the turn through the same field.
			nrGraczaWykonujacegoNastepnyRuch = nr;
		}
		
		
		//obsługuje ustawienie pionka i zwraca informację 'czy' oraz ilość ew. przechwyconych pionków
		//position = (0,2) oznacza [RZĄD, KOLUMNA]
		
		#region przeciazenie UstawPionek
		/// <summary>
		/// Wykonuje posunięcie gracza wykonującego następny ruch
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		/// <returns>czy ruch był dozwolony i został wykonany</returns>
		public bool UstawPionek(int poziomo, int pionowo)
		{
			// True only when the move captured something and was therefore played. Zero means an
			// occupied square or no capture, and in that case the board and the turn are
			// unchanged.
			return UstawPionek(poziomo, pionowo, false) > 0;
		}
		/// <summary>
		/// Wykonuje posunięcie normalne
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		/// <param name="testowanie">tryb testowy(prawdziwy/falszywy)</param>
		/// <returns>ile pionków przejście?</returns>
		private int UstawPionek(int poziomo, int pionowo, bool testowanie)
		{
			//wyśietla wyjątek przy nieprawidłowych współrzędnych
			if(poziomo < 0 || poziomo > 7 || pionowo < 0 || pionowo > 7)
				throw new Exception("Nieprawidłowe współrzędne pola");
			
			//Sprawdzamy czy pole jest puste
			if(plansza[poziomo, pionowo] != 0)
				return 0;
			
			// The return value is the sum, over the capturing directions, of the distance to the
			// closing own stone. It counts the placed square once per direction plus the flipped
			// stones. Example: one opponent stone to the right and two below give 2 + 3 = 5. In
			// test mode nothing is written and the turn stays.
			bool czyUstawiono = false;
			int przechwconeWSumie = 0;

			// The two nested loops produce the eight directions as steps of -1, 0 or +1 on each
			// index; the zero step is skipped.
			for(int zmianaPoziomo = -1; zmianaPoziomo <= 1; zmianaPoziomo ++)
				for(int zmianaPionowo = -1; zmianaPionowo <= 1; zmianaPionowo ++)
				{
					//nie sprawdzamy obecnej komórki
					if(zmianaPoziomo == 0 && zmianaPionowo == 0)
						continue;
					
					int x = poziomo;
					int y = pionowo;

					bool znalazlPrzeciwnika = false;
					bool znalazlWlasnego = false;
					bool znalazlPuste = false;
					bool warunkiBrzegoweRozwiazane = false;
					
					// The walk moves outward one square at a time and stops when it leaves the
					// board or meets a stone of the mover. On leaving the board znalazlWlasnego is
					// false, so that direction captures nothing.
					do
					{
						x += zmianaPoziomo;
						y += zmianaPionowo;

						if(x >= 0 && y >= 0 && x <= 7 && y <= 7)
						{
							// Reassigned on every step rather than kept, so the loop ends at the
							// first own stone and that stone fixes the end of the line.
							znalazlWlasnego = plansza[x, y] == nrGraczaWykonujacegoNastepnyRuch;
							
							// The empty and opponent flags are sticky, so a single empty square
							// anywhere on the walk spoils the whole direction.
							if (!znalazlPuste)
								znalazlPuste = plansza[x, y] == 0;
							if(!znalazlPrzeciwnika)
								znalazlPrzeciwnika = plansza[x, y] == (nrGraczaWykonujacegoNastepnyRuch == 1 ? 2 : 1);
						}
						else
						{
							warunkiBrzegoweRozwiazane = true;
						}
						
					}
					while(!warunkiBrzegoweRozwiazane && !znalazlWlasnego);
					
					// A capture needs at least one opponent stone, a closing own stone and no
					// empty square before it. An own stone right next to the placed square ends
					// the walk with no opponent seen, so that direction is rejected.
					if(znalazlPrzeciwnika && znalazlWlasnego && !znalazlPuste)
					{
						// The larger of the two index differences is the step count to the closing
						// stone, for straight and diagonal lines alike. Example: placing at [2,2]
						// and closing at [5,5] gives 3, which covers the placed square and two
						// flipped stones.
						int przechwyconych = Math.Max(Math.Abs(x - poziomo), Math.Abs(y - pionowo));
						przechwconeWSumie += przechwyconych;
						
						if(!testowanie)
						{
							// Writing starts at i = 0, so the placed square is set together with
							// the stones between; the closing stone at distance przechwyconych
							// already belongs to the mover.
							for(int i = 0; i < przechwyconych; i ++)
								plansza[poziomo + i * zmianaPoziomo, pionowo + i * zmianaPionowo] = nrGraczaWykonujacegoNastepnyRuch;
						}
						
						czyUstawiono = true;
					}
				}
			
			// The turn changes only after a real move that captured something. A rejected move
			// leaves the same side to move.
			if(czyUstawiono && !testowanie)
				nrGraczaWykonujacegoNastepnyRuch = (byte)(nrGraczaWykonujacegoNastepnyRuch == 1 ? 2 : 1);
			
			return przechwconeWSumie;
		}
		
		/// <summary>
		/// Zlicza pionki przeciwnika na wskazanym brzegu po teoretycznym posunięciu
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		/// <param name="testowanie">tryb testowy(prawdziwy/falszywy)</param>
		/// <param name="typ">na jakim brzegu (polnoc, poludnie, zachod, wschod)</param>
		/// <returns>ile pionków przeciwnika zostaje na brzegu</returns>
		private int UstawPionekNaKrawedz(int poziomo, int pionowo, bool testowanie, string typ)
		{
			// The captures are simulated on a private copy, so plansza and the turn stay unchanged
			// and only the count reflects the flips of the trial move.
			byte[,] planszaZKrawedzia = kopiujPlansze();
			
			//wyśietla wyjątek przy nieprawidłowych współrzędnych
			if(poziomo < 0 || poziomo > 7 || pionowo < 0 || pionowo > 7)
				throw new Exception("Nieprawidłowe współrzędne pola");
			
			//Sprawdzamy czy pole jest puste
			if(plansza[poziomo, pionowo] != 0)
				return 0;
			
			int ilePionkowPrzeciwnika = 0;
			
			for(int zmianaPoziomo = -1; zmianaPoziomo <= 1; zmianaPoziomo ++)
				for(int zmianaPionowo = -1; zmianaPionowo <= 1; zmianaPionowo ++)
				{
					//nie sprawdzamy obecnej komórki
					if(zmianaPoziomo == 0 && zmianaPionowo == 0)
						continue;
					
					int x = poziomo;
					int y = pionowo;

					bool znalazlPrzeciwnika = false;
					bool znalazlWlasnego = false;
					bool znalazlPuste = false;
					bool warunkiBrzegoweRozwiazane = false;
					
					do
					{
						x += zmianaPoziomo;
						y += zmianaPionowo;

						if(x >= 0 && y >= 0 && x <= 7 && y <= 7)
						{
							znalazlWlasnego = plansza[x, y] == nrGraczaWykonujacegoNastepnyRuch;
							
							if (!znalazlPuste)
								znalazlPuste = plansza[x, y] == 0;
							if(!znalazlPrzeciwnika)
								znalazlPrzeciwnika = plansza[x, y] == (nrGraczaWykonujacegoNastepnyRuch == 1 ? 2 : 1);
						}
						else
						{
							warunkiBrzegoweRozwiazane = true;
						}
						
					}
					while(!warunkiBrzegoweRozwiazane && !znalazlWlasnego);
					
					// Uses the same capture test as UstawPionek, but the placed square and the
					// flipped stones are written into planszaZKrawedzia only.
					if(znalazlPrzeciwnika && znalazlWlasnego && !znalazlPuste)
					{
						int przechwyconych = Math.Max(Math.Abs(x - poziomo), Math.Abs(y - pionowo));
						for(int i = 0; i < przechwyconych; i ++)
							planszaZKrawedzia[poziomo + i * zmianaPoziomo, pionowo + i * zmianaPionowo] = nrGraczaWykonujacegoNastepnyRuch;
					}
				}
			
			// nr is the opponent of the side that NumerGraczaWykonujacegoNastepnyRuch() reports.
			// "polnoc" and "poludnie" read second index 0 and 7, "zachod" and "wschod" read first
			// index 0 and 7, and any other string leaves the count at 0.
			byte nr = (byte)(NumerGraczaWykonujacegoNastepnyRuch() == 1 ? 2 : 1);
			
			if(typ == "polnoc")
			{
				for(int i = 0; i < 8; i++)
				{
					if(planszaZKrawedzia[i, 0] == nr)
					{
						ilePionkowPrzeciwnika++;
					}
				}
			}
			else if(typ == "poludnie")
			{
				for(int i = 0; i < 8; i++)
				{
					if(planszaZKrawedzia[i, 7] == nr)
					{
						ilePionkowPrzeciwnika++;
					}
				}
			}
			else if(typ == "zachod")
			{
				for(int i = 0; i < 8; i++)
				{
					if(planszaZKrawedzia[0, i] == nr)
					{
						ilePionkowPrzeciwnika++;
					}
				}
			}
			else if(typ == "wschod")
			{
				for(int i = 0; i < 8; i++)
				{
					if(planszaZKrawedzia[7, i] == nr)
					{
						ilePionkowPrzeciwnika++;
					}
				}
			}

			return ilePionkowPrzeciwnika;
		}
		#endregion
		
		#region proponuj ruch
		
	    /// <summary>
		/// ZAGRANIE KTORE DAJE NAJWIEKSZY RESULT
		/// </summary>
		/// <returns>zwraca poziomo [0] i pionowo [1] w tablicy ktore jest najlepszym zagraniem</returns>
		public int[] ProponujNajlepszyRuch()
		{
			// Each legal empty square becomes a candidate whose priority starts at its capture
			// count and is then shifted by the square's position. The first entry after a
			// descending sort is returned.
			ArrayList listaPropozycjiRuchu = new ArrayList();
			// 64 squared is 4096, which is more than any capture count (at most eight directions
			// of 7), so the position terms decide before captures do. Example: a corner capturing
			// 1 scores 4097, while a middle square capturing 10 scores 10.
			int wartoscDodatnio = 64;
			
			for(int poziomo = 0; poziomo < 8; poziomo ++)
				for(int pionowo = 0; pionowo < 8; pionowo ++)
					if(plansza[poziomo, pionowo] == 0)
					{
						int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
						if(przeciwnikaOdebrano > 0)
						{
							MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, przeciwnikaOdebrano);
							
							
							// Corners gain 4096. The diagonal neighbours of corners and the edge
							// squares beside corners each lose 4096. Example: (1,1) capturing 6
							// gets 6 - 4096 = -4090.
							if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
								propozycja.priorytet += wartoscDodatnio*wartoscDodatnio;
							else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
								propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
							else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
								propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
							else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
								propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
							else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
								propozycja.priorytet += wartoscDodatnio;
							else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
								propozycja.priorytet -= wartoscDodatnio;
							
							listaPropozycjiRuchu.Add(propozycja);
						}
					}

			// ArrayList.Sort is not stable, so among equal priorities the chosen square is not
			// fixed by scan order.
			listaPropozycjiRuchu.Sort(new PorownywaczRuchow());
			// The caller needs at least one legal move: an empty list makes index 0 throw
			// ArgumentOutOfRangeException.
			MozliwyRuch najlepszyRuch = (MozliwyRuch)listaPropozycjiRuchu[0];

			int[] zwraca = new int[]{najlepszyRuch.poziomo, najlepszyRuch.pionowo};
			return zwraca;
		}
		/// <summary>
		/// ruch zaleznie od trudnosci
		/// </summary>
		/// <param name="trudnosc">0-naiwny, 1-basic, 2-grej sie, 3-chachacha, 4-na odwrot, 5-eco szczur, 6-dziecko, 7-Maniak</param>
		/// <returns></returns>
		public int[] ProponujNajlepszyRuch(int trudnosc)
		{
			// Levels 1 to 6 fill listaPropozycjiRuchu with their own priorities and share the sort
			// and pick at the end, while levels 0 and 7 return early. Any other value leaves the
			// list empty, and the final index 0 then throws.
			ArrayList listaPropozycjiRuchu = new ArrayList();
			// 64 is the unit for small shifts, and 64 * 64 = 4096 for decisive ones. Level 6's
			// edge bonus is 64 * (64 / 3) = 64 * 21 = 1344 under integer division.
			int wartoscDodatnio = 64; //wszystko jest ustawione pod to
			
			//Naiwny (randomowy)(można go traktować jako baseline)
			if(trudnosc == 0)
			{
				int ileKandydatowNaZwyciezce = 0;
				ArrayList listaKandydatowNaZwyciezce = new ArrayList();
				
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
							if(UstawPionek(poziomo, pionowo, true) > 0)
							{
								
								MozliwyRuch kandydat = new MozliwyRuch(poziomo,pionowo, 0);
								listaKandydatowNaZwyciezce.Add(kandydat);
								ileKandydatowNaZwyciezce++;
							}
				// Every priority here is 0, so the sort only reorders the list and the choice
				// rests on the random index alone.
				listaKandydatowNaZwyciezce.Sort(new PorownywaczRuchow());
				Random generatorLosowy = new Random();
				// Random.Next(0, n) returns a value from 0 to n - 1, so any legal move can be
				// drawn. With n = 0 it returns 0, and the index then throws.
				MozliwyRuch wylosowany = (MozliwyRuch)listaKandydatowNaZwyciezce[generatorLosowy.Next(0,ileKandydatowNaZwyciezce)];
				int[] zwraca = new int[]{wylosowany.poziomo, wylosowany.pionowo};
				return zwraca;
			}
			//Basic
			else if(trudnosc == 1)
			{
				// Level 1 uses the capture count alone as priority, so the move that flips the
				// most stones sorts first.
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, przeciwnikaOdebrano);
								
								listaPropozycjiRuchu.Add(propozycja);
							}
						}
			}
			//Grej sie
			else if(trudnosc == 2)
			{
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								//sprawdzamy ile pol stabilnych zyskalismy
								int ileStabilnychOdebralismy = StabilnoscTest(poziomo, pionowo);
								// StabilnoscTest returns how many more squares are stable for the
								// mover after the trial move. Only moves with a positive gain are
								// kept, and corners add 4096 on top of that gain.
								if(ileStabilnychOdebralismy > 0)
								{
									MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, ileStabilnychOdebralismy);
									if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
										propozycja.priorytet += wartoscDodatnio*wartoscDodatnio;
									
									listaPropozycjiRuchu.Add(propozycja);
								}
							}
						}
				
				//jesli zaden ruch nie daje pol stabilnych to gramy sensownie
				if(listaPropozycjiRuchu.Count == 0)
				{
					// When no move gains stability, the same position shifts as in the
					// parameterless overload are used, so squares beside corners are still
					// avoided.
					for(int poziomo = 0; poziomo < 8; poziomo ++)
						for(int pionowo = 0; pionowo < 8; pionowo ++)
							if(plansza[poziomo, pionowo] == 0)
							{
								int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
								if(przeciwnikaOdebrano > 0)
								{
									MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, przeciwnikaOdebrano);
									
									if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
										propozycja.priorytet += wartoscDodatnio*wartoscDodatnio;
									else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
									else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
									else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
									else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
										propozycja.priorytet += wartoscDodatnio;
									else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
										propozycja.priorytet -= wartoscDodatnio;
		
									listaPropozycjiRuchu.Add(propozycja);
								}
							}
				}
			}
			//chachacha
			else if(trudnosc == 3) //jak poprzedni tylko eliminuje możliwość zbytniej eksploatacji brzegu
			{
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, przeciwnikaOdebrano);
								// Level 3 lifts the corner-neighbour penalties when the corner
								// they touch already belongs to the mover. A diagonal neighbour
								// then keeps its capture count, and an edge neighbour gains 64.
								// Example: (0,1) capturing 3 scores 67 with [0,0] owned and 3 -
								// 4096 without it.
								if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
									propozycja.priorytet += wartoscDodatnio*wartoscDodatnio;
								else if((propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
								{
									// Each diagonal neighbour is paired with the corner it
									// touches: (1,1) with [0,0], (6,1) with [7,0], (1,6) with
									// [0,7] and (6,6) with [7,7].
									if (propozycja.poziomo == 1 && propozycja.pionowo == 1 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += 0;
									else if (propozycja.poziomo == 6 && propozycja.pionowo == 1 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += 0;
									else if (propozycja.poziomo == 1 && propozycja.pionowo == 6 &&  plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += 0;
									else if (propozycja.poziomo == 6 && propozycja.pionowo == 6 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += 0;
									else
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
								}
								else if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
								{
									// Edge squares on first index 0 or 7 are paired with the
									// corner on the same edge: (0,1) with [0,0], (0,6) with [0,7],
									// (7,1) with [7,0] and (7,6) with [7,7].
									if (propozycja.poziomo == 0 && propozycja.pionowo == 1 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 0 && propozycja.pionowo == 6 && plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 7 && propozycja.pionowo == 1 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 7 && propozycja.pionowo == 6 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
								}
								else if((propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
								{
									// Edge squares on second index 0 or 7 are paired the same way:
									// (1,0) with [0,0], (1,7) with [0,7], (6,0) with [7,0] and
									// (6,7) with [7,7].
									if (propozycja.poziomo == 1 && propozycja.pionowo == 0 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 1 && propozycja.pionowo == 7 && plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 6 && propozycja.pionowo == 0 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else if (propozycja.poziomo == 6 && propozycja.pionowo == 7 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
										propozycja.priorytet += wartoscDodatnio;
									else
										propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
								}
								else if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
									propozycja.priorytet += wartoscDodatnio;
								else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
									propozycja.priorytet -= wartoscDodatnio;
								
								listaPropozycjiRuchu.Add(propozycja);
							}
						}
			}
			//Na odwrot
			else if(trudnosc == 4) //bojemy sie odebac pionki przeciwnikowi tylko szukamy szansy zeby podbic mu stan posiadania
			{
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								// Negating the capture count makes the move that flips the fewest
								// stones sort first. Counts 2 and 7 become -2 and -7.
								przeciwnikaOdebrano *= -1;
								MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, przeciwnikaOdebrano);
								
								listaPropozycjiRuchu.Add(propozycja);
							}
						}
			}
			//eco szczur
			else if(trudnosc == 5) //nie dajemy mu zagrania wszytskimi pionkami na planszy
			{
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								// MobilnoscTest plays the move for real, scores the opponent's
								// replies and rewinds the board. Negating the score puts the
								// lowest score first, so a move that leaves no reply (score 0)
								// beats a score of 1 (priority -1), which beats 8.
								int pionkiPotencjalnegoPrzeciwnika = MobilnoscTest(poziomo, pionowo);
								
								MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, pionkiPotencjalnegoPrzeciwnika);
								propozycja.priorytet *= -1;

								listaPropozycjiRuchu.Add(propozycja);
							}
						}
			}
			//dziecko
			else if(trudnosc == 6 ) // eco szczur + grej sie + tolerowany brzeg
			{
				for(int poziomo = 0; poziomo < 8; poziomo ++)
					for(int pionowo = 0; pionowo < 8; pionowo ++)
						if(plansza[poziomo, pionowo] == 0)
						{
							int przeciwnikaOdebrano = UstawPionek(poziomo, pionowo, true);
							if(przeciwnikaOdebrano > 0)
							{
								int pionkiPotencjalnegoPrzeciwnika = MobilnoscTest(poziomo, pionowo);
								
								MozliwyRuch propozycja = new MozliwyRuch(poziomo, pionowo, pionkiPotencjalnegoPrzeciwnika);
								propozycja.priorytet *= -1;
								
								listaPropozycjiRuchu.Add(propozycja);
							}
						}
				// Level 6 starts from level 5's priorities and adjusts them in three passes.
				// MozliwyRuch is a struct stored boxed in the ArrayList, so reading an entry
				// yields a copy. Each pass removes the entry, changes the copy and puts it back at
				// the same index, which keeps the order and the item count, so i visits every item
				// once.
				for(int i = 0; i < listaPropozycjiRuchu.Count; i++)
				{
					MozliwyRuch propozycja = (MozliwyRuch)listaPropozycjiRuchu[i];
					listaPropozycjiRuchu.RemoveAt(i);
					if((propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
						propozycja.priorytet += wartoscDodatnio*wartoscDodatnio;
					else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
					{
						if (propozycja.poziomo == 1 && propozycja.pionowo == 1 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += 0;
						else if (propozycja.poziomo == 6 && propozycja.pionowo == 1 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += 0;
						else if (propozycja.poziomo == 1 && propozycja.pionowo == 6 &&  plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += 0;
						else if (propozycja.poziomo == 6 && propozycja.pionowo == 6 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += 0;
						else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
					}
					else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
					{
						if (propozycja.poziomo == 0 && propozycja.pionowo == 1 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 0 && propozycja.pionowo == 6 && plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 7 && propozycja.pionowo == 1 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 7 && propozycja.pionowo == 6 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
					}
					else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
					{
						if (propozycja.poziomo == 1 && propozycja.pionowo == 0 && plansza[0,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 1 && propozycja.pionowo == 7 && plansza[0,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 6 && propozycja.pionowo == 0 && plansza[7,0] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else if (propozycja.poziomo == 6 && propozycja.pionowo == 7 && plansza[7,7] == NumerGraczaWykonujacegoNastepnyRuch())
							propozycja.priorytet += wartoscDodatnio;
						else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
					}
					else if( (propozycja.poziomo == 0 || propozycja.poziomo == 7) && (propozycja.pionowo == 0 || propozycja.pionowo == 7))
						propozycja.priorytet += wartoscDodatnio;
					else if( (propozycja.poziomo == 1 || propozycja.poziomo == 6) && (propozycja.pionowo == 1 || propozycja.pionowo == 6))
						propozycja.priorytet -= wartoscDodatnio;
					
					// After RemoveAt(i) on the last item, i equals Count and Add appends the
					// changed copy; otherwise Insert puts it back at i.
					if(i == listaPropozycjiRuchu.Count)
						listaPropozycjiRuchu.Add(propozycja);
					else
						listaPropozycjiRuchu.Insert(i, propozycja);
				}
				// The second pass checks edge moves against the opponent's stones on the same
				// edge.
				for(int i = 0; i < listaPropozycjiRuchu.Count; i++)
				{
					MozliwyRuch propozycja = (MozliwyRuch)listaPropozycjiRuchu[i];
					listaPropozycjiRuchu.RemoveAt(i);
					
					// nr is the opponent of the side to move, and poczatek counts that side's
					// stones on the edge where the move lies.
					byte nr = (byte)(NumerGraczaWykonujacegoNastepnyRuch() == 1 ? 2 : 1);
					int poczatek = 0;
					
					// Edges are tried in a fixed order: pionowo 0, pionowo 7, poziomo 0, then
					// poziomo 7. A corner move is therefore judged by the edge that matches its
					// pionowo value.
					if(propozycja.pionowo == 0 && (propozycja.poziomo >= 0 || propozycja.poziomo <= 7))
					{
						poczatek = 0;
						for(int p = 0; p < 8; p++)
						{
							if(plansza[p, 0] == nr)
							{
								poczatek++;
							}
						}
						// This applies only when the opponent already has a stone on that edge. If
						// none remains there after the trial move, the priority rises by 1344;
						// otherwise it drops by 4096. Edges without opponent stones leave the
						// priority unchanged.
						if(poczatek > 0)
						{
							if(UstawPionekNaKrawedz(propozycja.poziomo, propozycja.pionowo, true, "polnoc") == 0)
							{
								propozycja.priorytet += wartoscDodatnio*(wartoscDodatnio/3);
							}
							else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
						}
					}
					else if(propozycja.pionowo == 7 && (propozycja.poziomo >= 0 || propozycja.poziomo <= 7))
					{
						poczatek = 0;
						for(int p = 0; p < 8; p++)
						{
							if(plansza[p, 7] == nr)
							{
								poczatek ++;
							}
						}
						if(poczatek > 0)
						{
							if(UstawPionekNaKrawedz(propozycja.poziomo, propozycja.pionowo, true, "poludnie") == 0)
							{
								propozycja.priorytet += wartoscDodatnio*(wartoscDodatnio/3);
							}
							else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
						}
					}
					else if(propozycja.poziomo == 0 && (propozycja.pionowo >= 0 || propozycja.pionowo <= 7))
					{
						poczatek = 0;
						for(int p = 0; p < 8; p++)
						{
							if(plansza[0, p] == nr)
							{
								poczatek ++;
							}
						}		
						if(poczatek > 0)
						{
							if(UstawPionekNaKrawedz(propozycja.poziomo, propozycja.pionowo, true, "zachod") == 0)
							{
								propozycja.priorytet += wartoscDodatnio*(wartoscDodatnio/3);
							}
							else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
						}
					}
					else if(propozycja.poziomo == 7 && (propozycja.pionowo >= 0 || propozycja.pionowo <= 7))
					{
						poczatek = 0;
						for(int p = 0; p < 8; p++)
						{
							if(plansza[7, p] == nr)
							{
								poczatek ++;
							}
						}
						if(poczatek > 0)
						{
							if(UstawPionekNaKrawedz(propozycja.poziomo, propozycja.pionowo, true, "wschod") == 0)
							{
								propozycja.priorytet += wartoscDodatnio*(wartoscDodatnio/3);
							}
							else
							propozycja.priorytet -= wartoscDodatnio*wartoscDodatnio;
						}
					}

					
					if(i == listaPropozycjiRuchu.Count)
						listaPropozycjiRuchu.Add(propozycja);
					else
						listaPropozycjiRuchu.Insert(i, propozycja);
				}
				for(int i = 0; i < listaPropozycjiRuchu.Count; i++)
				{
					MozliwyRuch propozycja = (MozliwyRuch)listaPropozycjiRuchu[i];
					listaPropozycjiRuchu.RemoveAt(i);
					// The third pass adds 64 for each extra stable square, so a gain of 2 adds 128
					// and a zero gain adds nothing.
					int stabilnychTylko = StabilnoscTest(propozycja.poziomo, propozycja.pionowo);
					if(stabilnychTylko > 0)
						propozycja.priorytet += stabilnychTylko*wartoscDodatnio;
					
					if(i == listaPropozycjiRuchu.Count)
						listaPropozycjiRuchu.Add(propozycja);
					else
						listaPropozycjiRuchu.Insert(i, propozycja);
				}
			}
			//maniak
			else if(trudnosc == 7)
			{
				// The search returns the coordinates directly and does not use the candidate list.
				return minimax();
			}
			// Shared ending for levels 1 to 6: the highest priority wins, with ties left to the
			// unstable sort.
			listaPropozycjiRuchu.Sort(new PorownywaczRuchow());
			MozliwyRuch zagranyRuch = (MozliwyRuch)listaPropozycjiRuchu[0];
			int[] wspolrzedne = new int[]{zagranyRuch.poziomo, zagranyRuch.pionowo};
			return wspolrzedne;
		}
		
		/// <summary>
		/// funkcja wykonuje ruch i ocenia mozliwe odpowiedzi gracza przeciwnego
		/// uzywana w trudnosciach 5 i 6
		/// </summary>
		/// <param name="poz">poziomo</param>
		/// <param name="pio">pionowo</param>
		/// <returns>ocena odpowiedzi przeciwnika</returns>
		private int MobilnoscTest(int poz, int pio)
		{
			// The board is saved before the move is played for real, because the replies must be
			// counted on the changed board with the opponent to move.
			plansza_test = (byte[,])plansza.Clone(); //jak zawsze zapamietujemy aktualny stan kodu
			// Callers pass only legal moves, so this capture switches
			// nrGraczaWykonujacegoNastepnyRuch to the opponent, and the test calls below count the
			// opponent's replies.
			UstawPionek(poz, pio, false);

			
			//uproszczona stabilizacja sprawdzanie czy brzegu nie udało nam sie przejąć
			int rogPrzejeto = 0;
			// rogPrzejeto counts replies on the diagonal neighbours of corners;
			// pionekKwadratowyPrzejeto counts replies on the eight edge squares beside corners.
			int pionekKwadratowyPrzejeto = 0;
			int mozliwychRuchowDoWykonania = 0;
			int ocena = 0;
			
			int mozliwehRuchyLicz = 0;
			
			for(int poziomo = 0; poziomo < 8; poziomo ++)
			{
				for(int pionowo = 0; pionowo < 8; pionowo ++)
				{
					if(plansza[poziomo, pionowo] == 0)
					{
						// Test mode leaves the board and the turn unchanged, so every empty square
						// is judged on the same position.
						mozliwehRuchyLicz = UstawPionek(poziomo, pionowo, true);
						if(mozliwehRuchyLicz > 0)
						{
							mozliwychRuchowDoWykonania ++; //wszystko sie nad tym kreci
							if((poziomo == 1 && pionowo == 1) || (poziomo == 1 && pionowo == 6) || (poziomo == 6 && pionowo == 1) || (poziomo == 6 && pionowo == 6))
								rogPrzejeto ++;
							if((poziomo == 0 && pionowo == 1) || (poziomo == 0 && pionowo == 6) || (poziomo == 1 && pionowo == 0) || (poziomo == 1 && pionowo == 7) || (poziomo == 6 && pionowo == 0) || (poziomo == 6 && pionowo == 7) || (poziomo == 7 && pionowo == 1) || (poziomo == 7 && pionowo == 6))
								pionekKwadratowyPrzejeto ++;
						}
					}
				}
			}
			
			// When every reply lies beside a corner, the score is 1 for diagonal neighbours only,
			// 2 for a mix and 3 for edge neighbours only. Otherwise it is the reply count plus 3,
			// at least 4. No replies give 0. Example: five replies with one beside a corner give
			// 8.
			if(mozliwychRuchowDoWykonania != 0 && mozliwychRuchowDoWykonania == (rogPrzejeto + pionekKwadratowyPrzejeto))
			{
				//jak delikwent schrzanil sytuacje 
				if(rogPrzejeto != 0)
				{
					if(pionekKwadratowyPrzejeto == 0)
						ocena = 1;
					else
						ocena = 2;
				}
				else
					ocena = 3;
			}
			else if(mozliwychRuchowDoWykonania != 0 && mozliwychRuchowDoWykonania != (rogPrzejeto + pionekKwadratowyPrzejeto))
			{
				ocena = mozliwychRuchowDoWykonania + 3;
			}
			

			// Only the board is restored from the copy. The side to move, which the real move
			// switched, is left to Pass().
			plansza = (byte[,])plansza_test.Clone(); //dziekujemy ci
			Pass(); //pas

			return ocena;
		}
		
		/// <summary>
		/// Testowy test stabilności
		/// </summary>
		/// <param name="poziomo">poziomo(0-7)</param>
		/// <param name="pionowo">pionowo(0-7)</param>
		/// <returns>ile pol stabilnych zyskalismy po teoretycznym ruchu</returns>
		private int StabilnoscTest(int poziomo, int pionowo) //parametry sugeruje nazwa funkcji
		{
			// The gain is measured against stab as last filled by the public stabilizacja() or
			// cleared by ZerujTabliceStabilnosci, so that should match the current plansza.
			int stabilnychDotychczas = 0;
			int stabilneLacznie = 0;
			
			// nr is the side index 0 or 1 used by stab, that is, the player number minus 1.
			int nr = nrGraczaWykonujacegoNastepnyRuch - 1;
			
			//zliczanie naszych stabilnych przed teoretycznym ruchem
			for(int y = 0; y < 8; y ++)
			{
				for(int x = 0; x < 8; x++)
				{
					if(stab[x,y,nr] == true)
						stabilnychDotychczas++;
				}
			}
			
			//bierzemy kopie planszy i stabilizacji zeby zrobic na nich ruch
			stab_test = (bool[,,])stab.Clone();
			// stab_test starts from stab, so earlier flags carry over, and stabilizacja only ever
			// sets flags, so the difference returned is never negative. The call below also
			// overwrites liczbaPolStabilnychGracza1 and 2 with counts for the trial board.
			plansza_test = (byte[,])plansza.Clone();
			
			//wykonanie ruchu na planszy testowej
			UstawPionek_test(poziomo, pionowo);
			//wykonanie stabilizacji na planszy testowej
			stabilizacja(stab_test,plansza_test);
			
			//zliczanie naszych stabilnych po teoretycznym ruchu
			for(int y = 0; y < 8; y ++)
			{
				for(int x = 0; x < 8; x++)
				{
					if(stab_test[x,y,nr] == true)
						stabilneLacznie++;
				}
			}
			// Example: 3 stable squares before and 5 after give 2.
			return stabilneLacznie - stabilnychDotychczas;
		}
		
		/// <summary>
		/// Uwaga! to nie jest funkcja do testowania ruchu tylko funkcja pomocnicza kodu latwej stabilizacji
		/// wykonuje ruch na planszy testowej
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		
		private void UstawPionek_test(int poziomo, int pionowo)
		{
			//wyśietla wyjątek przy nieprawidłowych współrzędnych
			if(poziomo < 0 || poziomo > 7 || pionowo < 0 || pionowo > 7)
				throw new Exception("Nieprawidłowe współrzędne pola");
			
			//Sprawdzamy czy pole jest puste
			if(plansza_test[poziomo, pionowo] != 0)
				return;
			
			// Uses the same capture walk as UstawPionek and writes the placed square and the
			// flipped stones into plansza_test. The turn is not switched and nothing is returned,
			// so the mover stays the side whose stability is counted.
			int przechwconeWSumie = 0;

			for(int zmianaPoziomo = -1; zmianaPoziomo <= 1; zmianaPoziomo ++)
				for(int zmianaPionowo = -1; zmianaPionowo <= 1; zmianaPionowo ++)
				{
					//nie sprawdzamy obecnej komórki
					if(zmianaPoziomo == 0 && zmianaPionowo == 0)
						continue;
					
					int x = poziomo;
					int y = pionowo;

					bool znalazlPrzeciwnika = false;
					bool znalazlWlasnego = false;
					bool znalazlPuste = false;
					bool warunkiBrzegoweRozwiazane = false;
					
					do
					{
						x += zmianaPoziomo;
						y += zmianaPionowo;

						if(x >= 0 && y >= 0 && x <= 7 && y <= 7)
						{
							znalazlWlasnego = plansza_test[x,y] == nrGraczaWykonujacegoNastepnyRuch;
							
							if (!znalazlPuste)
								znalazlPuste = plansza[x,y] == 0;
							if(!znalazlPrzeciwnika)
								znalazlPrzeciwnika = plansza_test[x,y] == (nrGraczaWykonujacegoNastepnyRuch == 1 ? 2 : 1);
						}
						else
						{
							warunkiBrzegoweRozwiazane = true;
						}
						
					}
					while(!warunkiBrzegoweRozwiazane && !znalazlWlasnego);
					
					if(znalazlPrzeciwnika && znalazlWlasnego && !znalazlPuste)
					{
						// As in UstawPionek, the loop from i = 0 sets the placed square as well as
						// the stones before the closing one.
						int przechwyconych = Math.Max(Math.Abs(x - poziomo), Math.Abs(y - pionowo));
						przechwconeWSumie += przechwyconych;
						
						for(int i = 0; i < przechwyconych; i ++)
							plansza_test[poziomo + i * zmianaPoziomo, pionowo + i * zmianaPionowo] = nrGraczaWykonujacegoNastepnyRuch;
					}
				} 
		}
		#endregion
		
		#region stabilizacja
		/// <summary>
		/// Zerowanie tablic stabilności
		/// </summary>
		public void ZerujTabliceStabilnosci()
		{
			// Both sides' flags are cleared. Because stabilizacja only ever sets flags, this is
			// what resets stab for a new position.
			for(int i = 0; i <= 1; i++)
			{
				for (int x = 0; x <= 7; x++)
				{
				 for (int y = 0; y <= 7; y++)
				 {
				  stab[x, y ,i] = false;
				 }	
				}
			}
		}
		
		/// <summary>
		/// Funkcja stabilizacji pola na brzegu
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		/// <param name="numer">numer gracza (0,1)</param>
		/// <param name="st">tablica z aktualnymi stabilizacjami</param>
		
		private void stabilniSasiedziBrzeg(int poziomo, int pionowo, int numer, bool[,,] st)
		{
			// A square on an outer edge becomes stable when either neighbour along that edge is
			// already stable for the same side. Ownership is not checked here; callers test pl
			// first. It reads index plus or minus 1, so callers pass only non-corner edge squares,
			// and interior squares are left alone.
			int koniec = 7;
			
			if(poziomo == 0 || poziomo == koniec)
			{
				if(st[poziomo, pionowo - 1, numer] || st[poziomo, pionowo + 1,numer])
					st[poziomo, pionowo, numer] = true;
			}
			else if(pionowo == 0 || pionowo == koniec)
			{
				if(st[poziomo - 1, pionowo, numer] || st[poziomo + 1, pionowo,numer])
					st[poziomo, pionowo, numer] = true;
			}
		}
		
		
		/// <summary>
		/// Funkcja stabilizacji pola
		/// </summary>
		/// <param name="poziomo">poziomo (0-7)</param>
		/// <param name="pionowo">pionowo (0-7)</param>
		/// <param name="numer">numer gracza (0,1)</param>
		/// <param name="st">tablica z aktualnymi stabilizacjami</param>
		
		private void stabilniSasiedzi(int poziomo, int pionowo, int numer, bool[,,] st)
		{
			// a1 to a8 go round the square as steps on (poziomo, pionowo): (-1,-1), (0,-1),
			// (+1,-1), (+1,0), (+1,+1), (0,+1), (-1,+1), (-1,0). The square becomes stable when
			// any four consecutive neighbours in this ring are stable; the eight tests are the
			// eight windows, with a7, a8, a1, a2 wrapping round. Both indices must be 1 to 6.
			bool a1 = st[poziomo - 1, pionowo - 1, numer]	,	
				a2 = st[poziomo	, pionowo - 1, numer]	,	
				a3 = st[poziomo	+ 1, pionowo - 1, numer]	,	
				a4 = st[poziomo	+ 1, pionowo, numer]		,	
				a5 = st[poziomo	+ 1, pionowo + 1, numer]	,	
				a6 = st[poziomo	, pionowo + 1, numer]		,	
				a7 = st[poziomo	- 1, pionowo + 1, numer]	,	
				a8 = st[poziomo	- 1, pionowo, numer]		;	
			
			//sprawdzane są kolejno "czwórki" sąsiednich pól wokół danego pola
			if		( a7 && a8 && a1 && a2)		st[poziomo, pionowo, numer] = true;
			else if	( a8 && a1 && a2 && a3)		st[poziomo, pionowo, numer] = true;
			else if	( a1 && a2 && a3 && a4)		st[poziomo, pionowo, numer] = true;
			else if	( a2 && a3 && a4 && a5)		st[poziomo, pionowo, numer] = true;
			else if	( a3 && a4 && a5 && a6)		st[poziomo, pionowo, numer] = true;
			else if	( a4 && a5 && a6 && a7)		st[poziomo, pionowo, numer] = true;
			else if	( a5 && a6 && a7 && a8)		st[poziomo, pionowo, numer] = true;
			else if	( a6 && a7 && a8 && a1)		st[poziomo, pionowo, numer] = true;
		}
		
		
		/// <summary>
		/// Funkcja obslugujaca stabilizacje
		/// </summary>
		public void stabilizacja()
		{
			// Refreshes stab and the two stable-square counters for the current plansza.
			stabilizacja(stab, plansza);
		}
		private void stabilizacja(bool[,,] st, byte[,] pl)
		{
			// koniec is the last index. Every occupied corner is first marked stable for its
			// owner, at side index pl - 1. Flags are only ever set, so flags already in st remain.
			// The sweep runs once, and each square is judged by the flags set before it is
			// reached.
			int koniec = 7;
			/// <summary>
			/// Funkcja stabilizacji brzegów
			/// </summary>
			/// <param name="st">talica ze stabilizacja</param>
			/// <param name="pl">plansza</param>
			if (pl[0, 0] != 0)
				st[0, 0, pl[0, 0] - 1] = true;
			if (pl[0, koniec] != 0)
				st[0, koniec, pl[0, koniec] - 1] = true;
			if (pl[koniec, 0] != 0)
				st[koniec, 0, pl[koniec, 0] - 1] = true;
			if (pl[koniec, koniec] != 0)
				st[koniec, koniec, pl[koniec, koniec] - 1] = true;

			// For each side, every corner that side holds seeds a sweep in L-shaped rings. In ring
			// 0, the two edges through the corner, a square becomes stable only as the next link
			// of an unbroken chain of the side's stones from the corner. Deeper rings send owned
			// squares to stabilniSasiedzi, or to stabilniSasiedziBrzeg on a far edge, and stop at
			// the first square the side does not own.
			for (int nr = 0; nr <= 1; nr++)
			{
				if (st[0, 0, nr])
				{
					// For corner [0,0], ring p walks first index y from p to 7 at second index p,
					// then second index x from p + 1 to 7 at first index p. Example: with [0,0] to
					// [3,0] held by side 0 and [4,0] empty, squares down to [3,0] become stable
					// and the walk breaks at [4,0].
					for (int p = 0; p <= koniec - 1; p++)
					{
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w pionie lewo-góra
						/// </summary>
						for (int y = p; y <= koniec; y++)
						{
							if (y == 0)
								continue;
							if (p == 0)
							{
								if (st[y - 1, p, nr] && pl[y, p] == nr + 1)
									st[y, p, nr] = true;
								else
									break;
							}
								
							else if (pl[y, p] == nr + 1)
							{
								// y = 7 lies on the far edge, where stabilniSasiedzi would read
								// past the board, so the edge variant is used there.
								if (y < koniec)
									stabilniSasiedzi(y, p, nr, st);
								else
									stabilniSasiedziBrzeg(y, p, nr, st);
							}
							else
								break;
						}
						
				  		/// <summary>
			              /// Stabilizacja na brzegu wewnętrznym w poziomie lewo-góra
				         /// </summary>
						for (int x = p + 1; x <= koniec; x++)
						{
							if (p == 0)
							{
								if (st[p, x - 1, nr] && pl[p, x] == nr + 1)
									st[p, x, nr] = true;
								else
									break;
							}
								
							else if (pl[p, x] == nr + 1)
							{
								if (x < koniec)
									stabilniSasiedzi(p, x, nr, st);
								else
									stabilniSasiedziBrzeg(p, x, nr, st);
							}
							else
								break;
						}
					}
				}

				if (st[koniec, 0, nr])
				{
					// For corner [7,0] the ring index counts down. p = 7 chains [y,0] from y = 6
					// toward 0 and [7,x] from x = 1 upward. Smaller p reads column koniec - p
					// toward first index 0 and row p toward second index 7.
					for (int p = koniec; p >= 1; p--)
					{
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w pionie prawo-góra
						/// </summary>
						for (int y = p; y >= 0; y--)
						{
							if (y == koniec)
								continue;
							if (koniec - p == 0)
							{
								if (st[y + 1, koniec - p, nr] && pl[y, koniec - p] == nr + 1)
									st[y, koniec - p, nr] = true;
								else
									break;
							}
								
							else if (pl[y, koniec - p] == nr + 1)
							{
								if (y > 0)
									stabilniSasiedzi(y, koniec - p, nr, st);
								else
									stabilniSasiedziBrzeg(y, koniec - p, nr, st);
							}
							else
								break;
						}
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w poziomie prawo-góra
						/// </summary>
						for (int x = koniec - p + 1; x <= koniec; x++)
						{
							if (p == koniec)
							{
								if (st[p, x - 1, nr] && pl[p, x] == nr + 1)
									st[p, x, nr] = true;
								else
									break;
							}
								
							else if (pl[p, x] == nr + 1)
							{
								if (x < koniec)
									stabilniSasiedzi(p, x, nr, st);
								else
									stabilniSasiedziBrzeg(p, x, nr, st);
							}
							else
								break;
						}
					}
				}

				if (st[koniec, koniec, nr])
				{
					// For corner [7,7], p = 7 chains [y,7] from y = 6 toward 0 and [7,x] from x =
					// 6 toward 0. Smaller rings read column p and row p, moving away from that
					// corner.
					for (int p = koniec; p >= 1; p--)
					{
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w pionie prawo-dół
						/// </summary>
						for (int y = p; y >= 0; y--)
						{
							if (y == koniec)
								continue;
							if (p == koniec)
							{
								if (st[y + 1, p, nr] && pl[y, p] == nr + 1)
									st[y, p, nr] = true;
								else
									break;
							}
								
							else if (pl[y, p] == nr + 1)
							{
								if (y > 0)
									stabilniSasiedzi(y, p, nr, st);
								else
									stabilniSasiedziBrzeg(y, p, nr, st);
							}
							else
								break;
						}
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w poziomie prawo-dół
						/// </summary>
						for (int x = p - 1; x >= 0; x--)
						{
							if (p == koniec)
							{
								if (st[p, x + 1, nr] && pl[p, x] == nr + 1)
									st[p, x, nr] = true;
								else
									break;
							}
								
							else if (pl[p, x] == nr + 1)
							{
								if (x > 0)
									stabilniSasiedzi(p, x, nr, st);
								else
									stabilniSasiedziBrzeg(p, x, nr, st);
							}
							else
								break;
						}
					}
				}

				if (st[0, koniec, nr])
				{
					// For corner [0,7], p counts up from 0. p = 0 chains [y,7] from y = 1 and
					// [0,x] from x = 6 downward; deeper rings read column koniec - p and row p
					// toward second index 0.
					for (int p = 0; p <= koniec - 1; p++)
					{
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w pionie lewo-dół
						/// </summary>
						for (int y = p; y <= koniec; y++)
						{
							if (y == 0)
								continue;
							if (p == 0)
							{
								if (st[y - 1, koniec - p, nr] && pl[y, koniec - p] == nr + 1)
									st[y, koniec - p, nr] = true;
								else
									break;
							}
								
							else if (pl[y, koniec - p] == nr + 1)
							{
								if (y < koniec)
									stabilniSasiedzi(y, koniec - p, nr, st);
								else
									stabilniSasiedziBrzeg(y, koniec - p, nr, st);
							}
							else
								break;
						}
						/// <summary>
						/// Stabilizacja na brzegu wewnętrznym w poziomie lewo-dół
						/// </summary>
						for (int x = koniec - p - 1; x >= 0; x--)
						{
							if (p == 0)
							{
								if (st[p, x + 1, nr] && pl[p, x] == nr + 1)
									st[p, x, nr] = true;
								else
									break;
							}
								
							else if (pl[p, x] == nr + 1)
							{
								if (x > 0)
									stabilniSasiedzi(p, x, nr, st);
								else
									stabilniSasiedziBrzeg(p, x, nr, st);
							}
							else
								break;
						}
					}
				}
			}
			
			//Zliczanie pól stabilnych
			
			liczbaPolStabilnychGracza1 = 0;
			// The counters are rebuilt from every flag in st, including flags set before this
			// call. StabilnoscTest and WartoscLiscia read them right after calling.
			liczbaPolStabilnychGracza2 = 0;
			for (int i = 0; i <= 1; i++)
				for (int y = 0; y <= koniec; y++)
				{
					for (int x = 0; x <= koniec; x++)
						if (st[y, x, i])
							if (i == 0)
								liczbaPolStabilnychGracza1++;
							else
								liczbaPolStabilnychGracza2++;
				}
		}
		#endregion

		/// <summary>
		/// Funkcja zwracająca listę dostępnych pozycji
		/// </summary>
		/// <returns>listę dostępnych pozycji</returns>
		public ArrayList zwrocListe()
		{
			// Returns the shared list itself, not a copy. The next wszystkieRuchy call, including
			// the many made during minimax, clears and refills it.
			return wszystkieMozliweRuchy;
		}
		/// <summary>
		/// Funkcja służąca znajdywaniu i umieszczaniu w tablicy wszystkich dostepnych pozycji
		/// </summary>
		public void wszystkieRuchy()
		{
			// Each legal move is stored as a two-digit string, poziomo then pionowo, such as "25"
			// for [2,5]. Indices are single digits, so root and wezel read them back with
			// Substring(0,1) and Substring(1,1). The order follows the poziomo-major scan.
			wszystkieMozliweRuchy.Clear();
			for (int i = 0; i < 8; i++)
			{
				for (int j = 0; j < 8; j++)
					if (plansza[i, j] == 0)
					{
						int a = UstawPionek(i, j, true);
						if (a > 0)
							wszystkieMozliweRuchy.Add(i.ToString() + j.ToString());
					}
			}
		}
		/// <summary>
		/// Funkcja zwracajaca wynik szukania najlepszego ruchu przy użyciu algorytmu Minimax + Alfabeta
		/// </summary>
		/// <returns>wynik szukania</returns>
		public int[] minimax()
		{
			// The searching side is fixed here for the whole search; czyWezelMax, WartoscLiscia,
			// border, klinowanie and the end-of-game score all compare against these two fields.
			numerGracza = NumerGraczaWykonujacegoNastepnyRuch();
			numerPrzeciwnika = numerGracza == 1 ? (byte)2 : (byte)1;
			// Edge shape patterns of the player searching now, built afresh on each call.
			// stanKrawedzi reads only entries 0 to 7, compared as prefixes of lengths 5, 7 or 8.
			typyBrzegow.Clear();
			// Example: with numerGracza 1 and numerPrzeciwnika 2, the first pattern is "00200" and
			// the fourth is "00021200".
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + "00" + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("000" + numerPrzeciwnika.ToString() + "0" + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("000" + numerPrzeciwnika.ToString() + numerGracza.ToString() + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + "0" + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + "0" + numerPrzeciwnika.ToString() + "000");
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + numerGracza.ToString() + numerPrzeciwnika.ToString() + "00");
			typyBrzegow.Add("00" + numerPrzeciwnika.ToString() + numerGracza.ToString() + numerPrzeciwnika.ToString() + "000");
			
			// The search plays moves on plansza itself. planszaWlasciwa is the position root
			// rewinds to before each root move, and it is put back, with the side to move, once
			// the search ends.
			planszaWlasciwa = kopiujPlansze();
			int[] wspolrzedne = root();

			ustawPlansze(planszaWlasciwa);
			nrGraczaWykonujacegoNastepnyRuch = numerGracza;
			return wspolrzedne;
		}
		private int[] root()
		{
			// alfa holds the best root score so far and starts below every real score. minWezel
			// and maxWezel are the full window, passed unchanged to every root child, so the root
			// does not narrow the window between its moves.
			int[] alfa = {int.MinValue, int.MinValue,
				int.MinValue, int.MinValue, int.MinValue,
				int.MinValue, int.MinValue, int.MinValue,
				int.MinValue, int.MinValue};
			int[] minWezel = { int.MinValue, int.MinValue,
               int.MinValue, int.MinValue, int.MinValue,
               int.MinValue, int.MinValue, int.MinValue,
               int.MinValue, int.MinValue };
			int[] maxWezel = {int.MaxValue, int.MaxValue,
				int.MaxValue, int.MaxValue, int.MaxValue,
				int.MaxValue, int.MaxValue, int.MaxValue,
				int.MaxValue, int.MaxValue};
			
			int[] tmp;
			
			int[] wspolrzedne = new int[2];
			
			wszystkieRuchy();
			// Cloned because every wezel call runs wszystkieRuchy and refills the shared list
			// while this loop is still walking it.
			ArrayList WspolozedneLokalne = (ArrayList)wszystkieMozliweRuchy.Clone();
			int poziomo = 0;
			int pionowo = 0;

			while (WspolozedneLokalne.Count > 0)
			{
				string a = (string)WspolozedneLokalne[0];
				// Example: "25" gives poziomo 2 and pionowo 5.
				poziomo = Convert.ToInt32(a.Substring(0, 1));  
				pionowo = Convert.ToInt32(a.Substring(1, 1));
				ustawPlansze(planszaWlasciwa);
				nrGraczaWykonujacegoNastepnyRuch = numerGracza;
				// A square beside a corner is probed first: wezel at depth 1 plays it and returns
				// WartoscLiscia. Only a probe lexicographically above the all-zero zerowy earns
				// the full search; otherwise the probe score stands. Leaf entries 0 and 1 are
				// always 0, so the probe is judged from entry 2, the stable-square difference.
				if (sprawdzSensownosc(poziomo, pionowo))
				{
					tmp = wezel(minWezel, maxWezel, 1, poziomo, pionowo);
					if(czy_WezelA_WiekszyOd_WezelB(tmp, zerowy))
					{
						// The probe played the move, so the full search starts again from the
						// saved board and side to move.
						ustawPlansze(planszaWlasciwa);
						nrGraczaWykonujacegoNastepnyRuch = numerGracza;
						tmp = wezel(minWezel, maxWezel, glebokosc, poziomo, pionowo);
					}
				}
				else
					tmp = wezel(minWezel, maxWezel, glebokosc, poziomo, pionowo);
				
				// The comparison is strict, so on a tie the earlier square in scan order is kept.
				// With no legal move the loop never runs and {0, 0} is returned.
				if (czy_WezelA_WiekszyOd_WezelB(tmp, alfa))
                {
					wspolrzedne[0] = poziomo;
					wspolrzedne[1] = pionowo; 
					// Copied entry by entry, so alfa keeps its own array instead of sharing the
					// child's.
					for (int k = 0; k < 10; k++)
						alfa[k] = tmp[k];
				}
				WspolozedneLokalne.RemoveAt(0);
			}
			return wspolrzedne;
		}
		/// <summary>
		/// Sprawdza czy pole sąsiaduje z rogiem (posunięcie ryzykowne, wymaga wstępnej oceny)
		/// </summary>
		/// <param name="x">poziomo(0-7)</param>
		/// <param name="y">pionowo(0-7)</param>
		/// <returns>czy pole sąsiaduje z rogiem</returns>
		private bool sprawdzSensownosc(int x, int y)
		{
			// True for exactly the twelve non-corner squares that touch a corner: (1,0), (6,0),
			// (0,1), (1,1), (6,1), (7,1), (0,6), (1,6), (6,6), (7,6), (1,7) and (6,7).
			if (y == 0 && (x == 1 || x == 6))
				return true;
			else if (y == 1 && (x == 0 || x == 1 || x == 6 || x == 7))
				return true;
			else if (y == 6 && (x == 0 || x == 1 || x == 6 || x == 7))
				return true;
			else if (y == 7 && (x == 1 || x == 6))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Recursive minimax node. It first plays (poziomo, pionowo) for the side to move, then
		/// searches the replies. A node maximises when the side that chooses among its children is
		/// numerGracza, fixed in minimax. The node mutates plansza and the turn field; callers
		/// restore both afterwards.
		/// </summary>
		private int[] wezel(int[] alfa, int[] beta,int depth, int poziomo, int pionowo)
        {
			// The side to move is read before this node's own move is played, so
			// numerGraczaLokalny is the side that plays (poziomo, pionowo).
			byte numerGraczaLokalny = NumerGraczaWykonujacegoNastepnyRuch();
			// The replies are chosen by the other side, so the node maximises when the side about to
			// move is the opponent of numerGracza.
			bool czyWezelMaksymalizujacy = !czyWezelMax(numerGraczaLokalny);
			// At depth 1 or less the node is a leaf: the move is played and the position scored,
			// and the caller undoes the change. Callers pass only squares taken from
			// wszystkieMozliweRuchy.
			if(depth <= 1) {
				UstawPionek(poziomo,pionowo,false);
				return WartoscLiscia();
            }
			// The start value is the worst possible for the node's role, all MinValue when
			// maximising and all MaxValue when minimising, so the first child normally replaces
			// it.
			int[] wartoscWezla = new int[10];
			if(czyWezelMaksymalizujacy)
				for (int i = 0; i < 10; i++)
                	wartoscWezla[i] = int.MinValue;
			else
				for (int i = 0; i < 10; i++)
                	wartoscWezla[i] = int.MaxValue;
			
			UstawPionek(poziomo,pionowo,false);
			// A snapshot of the board after this node's move, used to undo each child's changes.
			byte[,] planszaWezla = kopiujPlansze();
			byte nrGraczaakt = NumerGraczaWykonujacegoNastepnyRuch();
			wszystkieRuchy();
			// Cloned because the recursive calls refill wszystkieMozliweRuchy.
			ArrayList wspolzedneLokalne = (ArrayList)wszystkieMozliweRuchy.Clone();
			if (wspolzedneLokalne.Count != 0)
			{ 
				while (wspolzedneLokalne.Count > 0)
				{
					string a = (string)wspolzedneLokalne[0];
					int poz = Convert.ToInt32(a.Substring(0, 1));
					int pio = Convert.ToInt32(a.Substring(1, 1));
					int[] tmp;
					// Same probe as at the root. A reply beside a corner gets the deeper search
					// only when its one-ply score is above zerowy.
					if (sprawdzSensownosc(poz, pio))
					{
						tmp = wezel(alfa, beta,1, poz, pio);
						if (czy_WezelA_WiekszyOd_WezelB(tmp, zerowy))
						{
							// The probe played the reply, so the deeper search starts again from
							// this node's board and side to move.
							ustawPlansze(planszaWezla);
							nrGraczaWykonujacegoNastepnyRuch = nrGraczaakt;
							tmp = wezel(alfa, beta, depth - 1, poz, pio);
						}
					}
					else
						tmp = wezel(alfa, beta, depth - 1, poz, pio);
					
					// Each child played its move on plansza, so the node's position and side are
					// restored before the next reply and before any early return.
					ustawPlansze(planszaWezla);
					nrGraczaWykonujacegoNastepnyRuch = nrGraczaakt;

					if (czyWezelMaksymalizujacy)
					{
						// A maximising node keeps a strictly better child. A value at or above
						// beta ends the loop, because the minimising parent already has something
						// no worse; otherwise alfa rises. alfa and beta are local references that
						// are reassigned, never written into, so the caller's bounds stay as they
						// were.
						if (czy_WezelA_WiekszyOd_WezelB(tmp, wartoscWezla))
						{
							wartoscWezla = wybierzWiekszyWezel(wartoscWezla, tmp);
							if (odciecieAlfaBeta)
							{
								if( czy_WezelA_WiekszyRowny_WezelB(wartoscWezla, beta))
									return wartoscWezla;
								alfa = wybierzWiekszyWezel(alfa, wartoscWezla);
							}
						}
					}
					else
					{
						// A minimising node takes any child that is not greater. A value at or
						// below alfa ends the loop, mirroring the maximising case, and otherwise
						// beta falls.
						if(!czy_WezelA_WiekszyOd_WezelB(tmp, wartoscWezla))
                        {
							wartoscWezla = wybierzMniejszyWezel(wartoscWezla, tmp);
							if (odciecieAlfaBeta)
							{
								if (czy_WezelA_MniejszyRowny_WezelB(wartoscWezla, alfa))
									return wartoscWezla;
								beta = wybierzMniejszyWezel(beta, wartoscWezla);
							}
                        }
					}
					wspolzedneLokalne.RemoveAt(0);
				}
				// With no cut-off, every reply has been searched and the best value for the node's
				// role is returned.
				return wartoscWezla;
			}
			else
			{
				// With no legal reply the turn passes. The same node then searches the original
				// mover's moves, so it takes that mover's max/min role and its start value.
				Pass();
				for (int i = 0; i < 10; i++)
					wartoscWezla[i] = czyWezelMax(numerGraczaLokalny) ? int.MinValue : int.MaxValue;
				wszystkieRuchy();
				wspolzedneLokalne = (ArrayList)wszystkieMozliweRuchy.Clone();
				// The passed position's moves are searched at depth - 1, like ordinary replies, so
				// the pass itself does not use up a level.
				if (wspolzedneLokalne.Count != 0)
				{
					while (wspolzedneLokalne.Count > 0)
					{
						string a = (string)wspolzedneLokalne[0];
						
						int poz = Convert.ToInt32(a.Substring(0, 1));
						int pio = Convert.ToInt32(a.Substring(1, 1));
						int[] tmp;
						if (sprawdzSensownosc(poz,pio))
                        {
							tmp = wezel(alfa, beta,1, poz, pio);
							if (czy_WezelA_WiekszyOd_WezelB(tmp, zerowy))
							{
								// As above, from the passed position.
								ustawPlansze(planszaWezla);
								nrGraczaWykonujacegoNastepnyRuch = nrGraczaakt;
								Pass();
								tmp = wezel(alfa, beta, depth-1, poz, pio);
							}
						}
						else
							tmp = wezel(alfa, beta, depth-1, poz, pio);

						if (czyWezelMax(numerGraczaLokalny))
                        {
                         if (czy_WezelA_WiekszyOd_WezelB(tmp, wartoscWezla))
                         {
							 wartoscWezla = wybierzWiekszyWezel(wartoscWezla, tmp);
							 if (odciecieAlfaBeta)
							 {
								if (czy_WezelA_WiekszyRowny_WezelB(wartoscWezla, beta))
									return wartoscWezla;
								alfa = wybierzWiekszyWezel(alfa, wartoscWezla);
							 }
						 }
                        }
						else 
                        {
							if(!czy_WezelA_WiekszyOd_WezelB(tmp, wartoscWezla))
							{
								wartoscWezla = wybierzMniejszyWezel(wartoscWezla, tmp);
								if (odciecieAlfaBeta)
								{
								 if (czy_WezelA_MniejszyRowny_WezelB(wartoscWezla, alfa))
									return wartoscWezla;
								 beta = wybierzMniejszyWezel(beta, wartoscWezla);
								}
                            } 
                        }
						// Rewinds to the snapshot taken before the pass and calls Pass() again, so
						// the next move starts from the same passed position. Here the rewind
						// follows the comparison, and a cut-off returns before it.
						ustawPlansze(planszaWezla);
						nrGraczaWykonujacegoNastepnyRuch = nrGraczaakt;
						Pass();
						wspolzedneLokalne.RemoveAt(0);
                    }

					return wartoscWezla;
				}
				else
				{
					// Neither side can move, so the game is scored by discs alone. Entry 1 is
					// numerGracza's discs minus the opponent's, and entry 0 is -1 for a loss and 1
					// otherwise. Entry 0 ranks any won or drawn end above every leaf and a loss
					// below. Example: 30 against 34 gives {-1, -4, 0, ...}.
					int[] liczba = zlicz();
					int[] wynikKoncowy = new int[10];
					wynikKoncowy[1] = liczba[numerGracza-1] - liczba[numerPrzeciwnika-1];
					if (wynikKoncowy[1] < 0)
                        wynikKoncowy[0] = -1;
					else                      
						wynikKoncowy[0] = 1;

					return wynikKoncowy;
				}
			}
		}
		/// <summary>
		/// Lexicographic strict comparison of two ten-entry vectors: the first differing entry
		/// decides, and equal vectors give false. Example: {0,0,3,...} beats {0,0,2,9,...} at entry
		/// 2.
		/// </summary>
		private bool czy_WezelA_WiekszyOd_WezelB(int[] A, int[] B)
		{
			for(int i = 0; i < 10; i++)
			{
				if (A[i] > B[i])
					return true;
				else if (A[i] < B[i])
					return false;
			}
			return false;
		}
		/// <summary>
		/// Same walk as the strict comparison, but equal vectors give true, so it tests A &gt;= B.
		/// </summary>
		private bool czy_WezelA_WiekszyRowny_WezelB(int[] A, int[] B)
		{
			for(int i = 0; i < 10; i++)
			{
				if (A[i] > B[i])
					return true;
				else if (A[i] < B[i])
					return false;
			}
			return true;
		}
		/// <summary>
		/// Tests A &lt;= B lexicographically; the first differing entry decides and equal vectors
		/// give true.
		/// </summary>
		private bool czy_WezelA_MniejszyRowny_WezelB(int[] A, int[] B)
		{
			for(int i = 0; i < 10; i++)
            {
                if (A[i] < B[i])
                    return true;
                else if (A[i] > B[i])
                    return false;
            }
			return true;
		}
		/// <summary>
		/// Returns a reference, B on a tie. Score vectors are not written after they are filled,
		/// except root's own alfa copy, so a shared reference never changes under another node.
		/// </summary>
		private int[] wybierzWiekszyWezel(int[] A, int[] B)
		{
			if(czy_WezelA_WiekszyOd_WezelB(A,B))
				return A;
			else
				return B;
		}
		/// <summary>
		/// Returns A when A &lt;= B, so on a tie the first argument is kept.
		/// </summary>
		private int[] wybierzMniejszyWezel(int[] A, int[] B)
        {
            if (!czy_WezelA_WiekszyOd_WezelB(A, B))
                return A;
            else
                return B;
        }
		/// <summary>
		/// Zlicza pionki obu graczy
		/// </summary>
		/// <returns>liczba pionków gracza 1 [0] i gracza 2 [1]</returns>
		private int[] zlicz()
		{
			// Index 0 counts player 1 and index 1 counts player 2; callers index by player number
			// minus 1, and empty squares are ignored.
			int[] suma = new int[2];
			for (int x = 0; x < 8; x++)
				for (int y = 0; y < 8; y++)
				{
					if (plansza[x, y] == 1)
						suma[0]++;
					if (plansza[x, y] == 2)
						suma[1]++;
				}
			return suma;
		}
		private bool czyWezelMax(int graczLokalny)
		{
			// True only for the side that was to move when minimax started.
			if (graczLokalny == numerGracza)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Funkcja obslugujaca wartosc liści
		/// </summary>
		/// <returns>tablice z wartościami</returns>
		public int[] WartoscLiscia()
		{ 
			// Scores the current plansza from numerGracza's side, as set by minimax, into the
			// vector the search compares. Each corner counts for whoever holds it.
			int rogoweGracza = 0;
			int rogoweReszty = 0;

			
			if (plansza[0, 0] == numerGracza)
				rogoweGracza++;
			else if (plansza[0, 0] == numerPrzeciwnika)
				rogoweReszty++;

			if (plansza[0, 7] == numerGracza)
				rogoweGracza++;
			else if (plansza[0, 7] == numerPrzeciwnika)
				rogoweReszty++;

			if (plansza[7, 0] == numerGracza)
				rogoweGracza++;
			else if (plansza[7, 0] == numerPrzeciwnika)
				rogoweReszty++;

			if (plansza[7, 7] == numerGracza)
				rogoweGracza++;
			else if (plansza[7, 7] == numerPrzeciwnika)
				rogoweReszty++;

			
			int kwadratyGracza = 0;
			int kwadratyReszty = 0;
			
			// A diagonal neighbour of a corner counts only while that corner is empty. Entry 4
			// takes the opponent's count minus numerGracza's, so holding such a square lowers the
			// score.
			if (plansza[0, 0] == 0)
			{
				if (plansza[1, 1] == numerGracza)
					kwadratyGracza++;
				else if (plansza[1, 1] == numerPrzeciwnika)
					kwadratyReszty++;
			}
			if (plansza[7, 0] == 0)
			{
				if (plansza[6, 1] == numerGracza)
					kwadratyGracza++;
				else if (plansza[6, 1] == numerPrzeciwnika)
					kwadratyReszty++;
			}
			if (plansza[0, 7] == 0)
			{
				if (plansza[1, 6] == numerGracza)
					kwadratyGracza++;
				else if (plansza[1, 6] == numerPrzeciwnika)
					kwadratyReszty++;
			}
			if (plansza[7, 7] == 0)
			{
				if (plansza[6, 6] == numerGracza)
					kwadratyGracza++;
				else if (plansza[6, 6] == numerPrzeciwnika)
					kwadratyReszty++;
			}
			 
            int kontrolaBrzegu = 0;
			int kontrolaBrzeguPrzeciwnika = 0;

            int rezerwoweGracza = 0;
            int rezerwoweReszty = 0;

			int wynik = 0;

            // For each corner, kolumna and rzad receive the two edges that leave it, read outward,
            // so index 0 is the corner and index 1 its neighbour on the edge.
            int[] kolumna = new int[8];
			int[] rzad = new int[8];
			
            for (int i = 0; i < 8; i++)
				kolumna[i] = plansza[i, 0];
			for(int i = 0; i < 8; i++)
				rzad[i] = plansza[0, i];

			// With the corner empty and its edge neighbour occupied, klinowanie scores the edge
			// into the rezerwowe counters. With the corner occupied, border scores the runs from
			// the corner into the kontrolaBrzegu counters. An empty corner with an empty neighbour
			// adds nothing.
			if(kolumna[0] == 0)
			{
				if(kolumna[1] != 0)
				{
					wynik = klinowanie(kolumna);
					if(wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
				if(rzad[1] != 0)
				{
					wynik = klinowanie(rzad);
					if (wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
			}
			else
			{
				wynik = border(kolumna);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
				
				wynik = border(rzad);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
			}
			

			// Corner [7,0]: the edge along the first index is read in reverse so that it starts at
			// the corner.
			for (int i = 7; i > -1; i--)
				kolumna[7-i] = plansza[i, 0];
			for(int i = 0; i < 8; i++)
				rzad[i] = plansza[7, i];

			if(kolumna[0] == 0)
			{
				if(kolumna[1] != 0)
				{
					wynik = klinowanie(kolumna);
					if(wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
				if(rzad[1] != 0)
				{
					wynik = klinowanie(rzad);
					if (wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
			}
			else
			{
				wynik = border(kolumna);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
				
				wynik = border(rzad);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
			}
			
			// Corner [0,7]: the row along the second index is read in reverse so that it starts at
			// the corner.
			for (int i = 0; i < 8; i++)
				kolumna[i] = plansza[i, 7];
			for(int i = 7; i > -1; i--)
				rzad[7-i] = plansza[0, i];

			if(kolumna[0] == 0)
			{
				if(kolumna[1] != 0)
				{
					wynik = klinowanie(kolumna);
					if(wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
				if(rzad[1] != 0)
				{
					wynik = klinowanie(rzad);
					if (wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
			}
			else
			{
				wynik = border(kolumna);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
				
				wynik = border(rzad);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
			}
			
			// Corner [7,7]: both edges are read in reverse so that each starts at the corner.
			for (int i = 7; i > -1; i--)
				kolumna[7-i] = plansza[i, 7];
			for(int i = 7; i > -1; i--)
				rzad[7-i] = plansza[7, i];

			if(kolumna[0] == 0)
			{
				if(kolumna[1] != 0)
				{
					wynik = klinowanie(kolumna);
					if(wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
				if(rzad[1] != 0)
				{
					wynik = klinowanie(rzad);
					if (wynik > 0)
						rezerwoweGracza++;
					else if(wynik < 0)
						rezerwoweReszty++;
				}
			}
			else
			{
				wynik = border(kolumna);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
				
				wynik = border(rzad);
				if (wynik > 0)
					kontrolaBrzegu++;
				else if(wynik < 0)
					kontrolaBrzeguPrzeciwnika++;
			}
			
			
			int mobilnosc = 0;
			int xd;
			int yd;
			// Collects the empty squares next to numerGracza's stones as two-digit strings in the
			// same form that wszystkieRuchy uses, then counts the distinct ones.
			ArrayList pustePolaObok = new ArrayList();
            ArrayList pustePolaObokBezPowtorzen = new ArrayList();
			
			//zbieramy puste pola sasiadujace z pionkami gracza
			for (int x = 0; x < 8; x++)
            {
             for (int y = 0; y < 8; y++)
             {
              if (plansza[x, y] == numerGracza)
			  {
                for (int i = -1; i < 2; i++)
                {
					for (int j = -1; j < 2; j++)
					{
						xd = x + i;
						yd = y + j;
						if (i == 0 && j == 0)
						{ }
						else if ((xd > -1 && xd < 8) && (yd > -1 && yd < 8))
						{
							if (plansza[xd, yd] == 0)
								pustePolaObok.Add(xd.ToString()+yd.ToString());
						}
                    }
				}
			   }
			  }
			}
			// Sorting brings equal strings together. The loop then moves each distinct string once
			// into pustePolaObokBezPowtorzen and drops its repeats. For example "23","23","45" gives
			// 2.
			pustePolaObok.Sort();
			while (pustePolaObok.Count > 0)
			{
				pustePolaObokBezPowtorzen.Add((string)pustePolaObok[0]);
				pustePolaObok.RemoveAt(0);
				int i = pustePolaObok.IndexOf((string)pustePolaObokBezPowtorzen[pustePolaObokBezPowtorzen.Count - 1]);
				while (i > -1)
				{
					pustePolaObok.RemoveAt(i);
					i = pustePolaObok.IndexOf((string)pustePolaObokBezPowtorzen[pustePolaObokBezPowtorzen.Count - 1]);
				}
			}

            // Entry 7 is this count negated, so fewer empty squares beside numerGracza's stones
            // rank higher.
            mobilnosc = pustePolaObokBezPowtorzen.Count;

			// Called on a fresh array for its side effect: it refreshes liczbaPolStabilnychGracza1
			// and 2 for this position, which entry 2 reads. The array itself is not read
			// afterwards.
			bool[,,] st = new bool[8,8,2];
            stabilizacja(st, plansza);
			
			int stanBrzeguGracza = 0;
             int stanBrzeguReszty = 0;

			// stanKrawedzi is applied to all four edges in plain index order, with no reversal.
			for (int i = 0; i < 8; i++)
				kolumna[i] = plansza[i, 0];
			wynik = stanKrawedzi(kolumna);
			if (wynik > 0)
				stanBrzeguGracza++;
			else if (wynik < 0)
				stanBrzeguReszty++;
			
			for (int i = 0; i < 8; i++)
				kolumna[i] = plansza[i, 7];
			wynik = stanKrawedzi(kolumna);
			if (wynik > 0)
				stanBrzeguGracza++;
			else if (wynik < 0)
				stanBrzeguReszty++;
			
			for (int i = 0; i < 8; i++)
				rzad[i] = plansza[0, i];
			wynik = stanKrawedzi(rzad);
			if (wynik > 0)
				stanBrzeguGracza++;
			else if (wynik < 0)
				stanBrzeguReszty++;
			
			for (int i = 0; i < 8; i++)
				rzad[i] = plansza[7, i];
			wynik = stanKrawedzi(rzad);
			if (wynik > 0)
				stanBrzeguGracza++;
			else if (wynik < 0)
				stanBrzeguReszty++;

			//stabilizacja wyniki
       		int[] zwroc = new int[10]; 
             // Entry order sets precedence: 2 stable squares, 3 corners, 4 corner neighbours with
             // klinowanie, 6 border runs, 7 mobility, 8 edge shapes, 9 discs. Entries 0, 1 and 5
             // stay 0, so a finished game, which sets entry 0, outranks every leaf.
             zwroc[0] = 0;
			 zwroc[1] = 0;
             zwroc[2] = numerGracza == 1 ? liczbaPolStabilnychGracza1 - liczbaPolStabilnychGracza2 : liczbaPolStabilnychGracza2 - liczbaPolStabilnychGracza1;
			 zwroc[3] = rogoweGracza - rogoweReszty;
             zwroc[4] = kwadratyReszty - kwadratyGracza + rezerwoweGracza - rezerwoweReszty;
             zwroc[5] = 0;
             zwroc[6] = kontrolaBrzegu - kontrolaBrzeguPrzeciwnika;
             zwroc[7] = -1 * mobilnosc;
             zwroc[8] = stanBrzeguGracza - stanBrzeguReszty;

			 int[] liczba = zlicz();
             // The opponent's discs minus numerGracza's, so when all else is equal fewer own discs
             // rank higher.
             zwroc[9] = liczba[numerPrzeciwnika-1] - liczba[numerGracza-1];
			
			 return zwroc;
		}
		private int stanKrawedzi(int[] krawedz)
		{
			// Only edges with both squares at each end empty are scored; any other edge returns 0.
			if(krawedz[0] == 0 && krawedz[1] == 0 && krawedz[7] == 0 && krawedz[6] == 0)
			{
				// The edge is compressed. A stone appends its digit only where it differs from the
				// previous square; an empty square appends '0', plus one more when it follows a
				// stone. Example: 0,0,2,0,0,0,0,0 gives "002000000".
				string b = "0";
				for (int i = 1; i < 8; i++)
                {
                 if (krawedz[i] != krawedz[i - 1])
                    b += krawedz[i];
	             if (krawedz[i] == 0)
				    b += '0';
                }
	         
				// Eight dashes make Substring(0, 8) valid for every edge.
				b += "--------";

				
				// Prefixes of 5, 7 or 8 characters are matched against typyBrzegow in order, and
				// the first match wins: patterns 0 and 1 give -1, the rest +1. Example: with
				// numerPrzeciwnika 2, "002000000" begins with "00200" and returns -1.
				if (b.Substring(0,5) == (string)typyBrzegow[0])
                    return -1;
                else if (b.Substring(0,8) == (string)typyBrzegow[1])
					return -1;
				else if (b.Substring(0,8) == (string)typyBrzegow[2])
					return 1;
				else if (b.Substring(0,8) == (string)typyBrzegow[3])
					return 1;
				else if (b.Substring(0,7) == (string)typyBrzegow[4])
					return 1;
				else if (b.Substring(0,8) == (string)typyBrzegow[5])
					return 1;
				else if(b.Substring(0,7) == (string)typyBrzegow[6])
					return 1;
				else if(b.Substring(0,8) == (string)typyBrzegow[7])
					return 1;
				else return 0;
             
			}
			else return 0;
		}
		private int border(int[] krawedz)
		{
			// The first character is numerGracza's digit when the corner holds it and
			// numerPrzeciwnika's otherwise. Each later change of value appends the new value, so
			// runs collapse to one digit. Example with numerGracza 1: 1,1,2,2,0,0,0,0 gives "120"
			// and +1, while 2,1,0,... gives "210" and -1.
			string a = "";
			if(krawedz[0] == numerGracza)
				a += numerGracza.ToString();
			else
				a += numerPrzeciwnika.ToString();
			for (int i = 1; i < 8; i++)
				if (krawedz[i] != krawedz[i - 1])
					a += krawedz[i].ToString();
			// The dashes make Substring(0, 3) valid when the whole edge is a single run.
			a += "--------";
			
			string wzorzecGracza = numerGracza.ToString() + numerPrzeciwnika.ToString() + "0";
			
			string wzorzecPrzeciwnika = numerPrzeciwnika.ToString() + numerGracza.ToString() + "0";
			
			if(a.Substring(0, 3) == wzorzecGracza)
				return 1;
			else if (a.Substring(0, 3) == wzorzecPrzeciwnika)
				return -1;
			else
				return 0;
		}
		/// <summary>
		/// Funkcja obslugujaca klinowanie
		/// </summary>
		/// <param name="krawedz">tablica z krawedzi</param>
		
		private int klinowanie(int[] krawedz)
		{
			// The patterns are bad for the owner of the neighbour, so the sign follows numerGracza.
			int znak = numerGracza == 2 ? 1 : -1;
			// An empty neighbour gives 0.
			if(krawedz[1] == 0)
				return 0;

			// After negacja the neighbour is always 2, so metodaKlinowania's patterns cover one
			// colour and znak flips to match. Example: numerGracza 1 gives znak -1, so a neighbour
			// 2 with a match (-1) yields +1; a neighbour 1 is negated, znak becomes +1 and a match
			// yields -1.
			if(krawedz[1] == 1)
			{
				negacja(ref krawedz);
				znak = -znak;
			}

			return znak * metodaKlinowania(parsacja(krawedz));
		}
		/// <summary>
		/// Funkcja uzywana przy klinowaniu
		/// </summary>
		/// <param name="krawedz">krawedz</param>
		private void negacja(ref int[] krawedz)
		{
			// Swaps 1 and 2 from index 1 on, leaving empty squares and the corner at index 0 as
			// they are. It writes into the caller's array; WartoscLiscia refills kolumna and rzad
			// before every later use.
			for(int i = 1; i < 8; i++)
			{
				if(krawedz[i] != 0)
				{
					if(krawedz[i] == 1)
						krawedz[i] = 2;
					else
						krawedz[i] = 1;
				}
			}
		}
		/// <summary>
		/// Funkcja uzywana przy klinowaniu
		/// </summary>
		/// <param name="krawedz">krawedz</param>
		/// <returns>transformacje</returns>
		private string parsacja(int[] krawedz)
		{
			
			string str = string.Empty;
			
			// One character per square, for example {0,2,2,1,0,0,0,0} becomes "02210000".
			for(int i = 0; i < 8; i++)
				str += Convert.ToString(krawedz[i]);
			
			return str;
		}
		/// <summary>
		/// Funkcja uzywana przy klinowaniu
		/// </summary>
		/// <param name="krawedz">krawedz</param>
		/// <returns>metoda klinowania</returns>
		private int metodaKlinowania(string krawedz)
		{
			// Same compression as stanKrawedzi: runs of stones collapse to one digit, and empty
			// squares add zeros. Example: "02210000" becomes "02100000".
			string str = "0";
			for(int i = 1; i < 8; i++)
			{
				if(krawedz[i] != krawedz[i-1])
					str += krawedz[i];
				
				if(krawedz[i] == '0')
					str += '0';
			}
			
			// Ten dashes keep every Substring in range. A dash inside a pattern, as in "021-",
			// matches only where the compressed edge has already ended, so that pattern needs an
			// edge compressing to exactly "021".
			str += "----------";
			
			string test_01010101 = "02020";
			string test_01010102 = "02021-";
			string test_01010100210 = "02021002";
			string test_1010100210 = "0202101-";
			string test_1010100210_1 = "0202102-";
			string test_10101002101 = "02021021";
			string test_0101002_1 = "020212";
			string test_12 = "021-";
			string test_01210 = "02101-";
			string test_0121010 = "021010";
			string test_0121021 = "021021";
			string test_01210121 = "0210121";
			string test_01212 = "0212";
			
			// The patterns are checked in order; any match gives -1 and no match gives 0, so this
			// method never returns a positive value.
			if(str.Substring(0,5) == test_01010101)
				return -1;
			else if(str.Substring(0,6) == test_01010102)
				return -1;
			else if(str.Substring(0,8) == test_01010100210)
				return -1;
			else if(str.Substring(0,8) == test_1010100210)
				return -1;
			else if(str.Substring(0,8) == test_1010100210_1)
				return -1;
			else if(str.Substring(0,8) == test_10101002101)
				return -1;
			else if(str.Substring(0,6) == test_0101002_1)
				return -1;
			else if(str.Substring(0,4) == test_12)
				return -1;
			else if(str.Substring(0,6) == test_01210)
				return -1;
			else if(str.Substring(0,6) == test_0121010)
				return -1;
			else if(str.Substring(0,6) == test_0121021)
				return -1;
			else if(str.Substring(0,7) == test_01210121)
				return -1;
			else if(str.Substring(0,4) == test_01212)
				return -1;
			else return 0;
		}
}
}
