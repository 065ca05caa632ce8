/*
 * Runs a two-player tic-tac-toe game played across three 3×3 boards, where only one board's
 * buttons take taps at a time. Each board is an int[3,3] model in which 4 marks an empty square
 * and 0 or 1 the player, mirrored by named buttons whose Content shows "O" or "X". A tap goes
 * through executePlay, which writes the model via storeToModel, checks that board's eight lines,
 * draws the mark and blocks further marks until an arrow is tapped. The arrow handlers shift
 * currentBoardCount, and cycleBoard uses its remainder modulo 3 to pick the next board and enable
 * only its buttons.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace CrazyTicTacToe
{
	public partial class GamePage : PhoneApplicationPage
	{
		/// <summary>
		/// The left arrow adds one and the right arrow subtracts one; cycleBoard and storeToModel
		/// both read it modulo 3 (0 → board1, 1 → board2, 2 → board3). 3000 % 3 is 0, so board1
		/// comes first; one left tap gives 3001 → board2, one right tap gives 2999 → board3. Only
		/// remainders 0, 1 and 2 are mapped to a board.
		/// </summary>
		private int currentBoardCount = 3000;

		/// <summary>
		/// Count of marks placed since the page opened, never reset by Rematch. Before a move, turn
		/// % 2 is the mover (0 = Player 1 drawing "O", 1 = Player 2 drawing "X"); after the
		/// increment, (turn - 1) % 2 + 1 gives that player's number.
		/// </summary>
		private int turn;
		
		/// <summary>
		/// 4 means an empty square; 0 or 1 is the turn % 2 of the player who marked it. The first
		/// index comes from the second character of a button name, the second index from the third.
		/// </summary>
		private int[,] board1;
		private int[,] board2;
		private int[,] board3;
		/// <summary>
		/// It refers to one of the three arrays rather than holding its own, so storeToModel writes
		/// land in that board; whenever the boards are replaced with new arrays, cycleBoard must
		/// run again to re-point it.
		/// </summary>
		private int[,] activeBoard; //Pointer to the active board
		
		/// <summary>
		/// Set by win1, win2 or win3 when any line matches; it blocks executePlay until Rematch
		/// clears it.
		/// </summary>
		private bool won;
		/// <summary>
		/// Set once a mark is placed, so further taps are ignored until an arrow handler clears it
		/// for the next turn.
		/// </summary>
		private bool hasPlayed;
		/// <summary>
		/// True between a move and the next turn, or on a full board, so the arrows do nothing until
		/// a mark is placed or no square is left.
		/// </summary>
		private bool canSpin;
		

        /// <summary>
        /// Kept across rematches; only executePlay raises them, on a win.
        /// </summary>
        private int playerOneScore;
        private int playerTwoScore;

		/// <summary>
		/// Marks in the current game; 27 is 3 boards × 9 squares, so reaching it means every square
		/// is filled, which executePlay treats as a tie.
		/// </summary>
		private int tieCounter;


		// Constructor
		public GamePage()
		{
		
			InitializeComponent();

			//Initialize Local variables
			turn = 0;
			won = false;
			hasPlayed = false;
			canSpin = false;
			playerOneScore = 0;
			playerTwoScore = 0;

			//Initialize 3-Dimensional Model
			board1 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };
			board2 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };
			board3 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };

			
			// turn is 0 here, so this reads "Player 1".
			Log.Text = "Player " + (turn % 2 + 1) + ", it is Your Turn";
            Score1.Text = "Player 1 : " + playerOneScore;
            Score2.Text = "Player 2 : " + playerTwoScore;
			//Initialize Buttons
			RematchButton.IsEnabled = false;
			Select1.Opacity = 1;
			Select2.Opacity = 0;
			Select3.Opacity = 0;
            // 0.2 opacity is the dimmed look for arrows that won't respond yet; 1 shows they will.
            turnRight.Opacity = .2;
            turnLeft.Opacity = .2;
			// Links activeBoard to board1 and turns on only board 1's buttons. Until this runs,
			// activeBoard is null.
			cycleBoard();
		}

		/// <summary>
		/// This method is the main event for storage and game processing
		/// </summary>
		/// <param name="sender">Object sender</param>
		/// <param name="e">RouteEventArgs e</param>
		private void executePlay(Object sender, RoutedEventArgs e) {

			// Taps are ignored after a win, once all 27 squares are filled, or once the current
			// player has already marked this turn.
			if (!won && tieCounter < 27 && !hasPlayed)
			{
                if (isEmpty(sender))
                {
                    // The model is written and checked before turn increments, so storeToModel and
                    // play both see turn % 2 of the player moving now.
                    storeToModel(sender);
                    play(sender);
                    tieCounter++;
                    turn++;
                    hasPlayed = true;
					canSpin = true;
					turnLeft.Opacity = 1;
					turnRight.Opacity = 1;
                    // After the increment, (turn - 1) % 2 + 1 is the player who just moved; e.g.
                    // turn going 0 → 1 gives Player 1.
                    Log.Text = "Player " + (((turn - 1) % 2) + 1) + " Select a new board to end turn";
                }
                else
                {
                       // If the square is occupied report cheating but don't take into account.
                       Log.Text = "";
                       // turn is unchanged, so the same player is prompted again.
                       Log.Text = "SQUARE IS OCCUPIED CHEATER \n Player " + (turn % 2 + 1) + ", it is Your Turn";
                }

                // On an occupied-square tap neither value changed since the entry check, so this
                // block runs only right after the move that ended the game.
                if (won || tieCounter == 27)
                {
                    // Makes the rematch button enabled
                    RematchButton.IsEnabled = true;
					// Clearing canSpin locks both arrows; their handlers then stay silent because
					// the rematch button is enabled.
					canSpin = false;
					turnLeft.Opacity = 0.2;
					turnRight.Opacity = 0.2;
                    if (won) //Accounts for the winning move
                    {
                        // Updates the scoreboard
                        if ((turn - 1) % 2 + 1 == 1)
                        {
                            playerOneScore++;
                        }
                        else 
                        {
                            playerTwoScore++;
                        }

                        // If the 27th mark also completes a line, won is true and this message is
                        // shown instead of the tie.
                        Log.Text = "GAME OVER! PLAYER " + ((turn - 1) % 2 + 1) + "\n has won the game on turn " + turn;
                        Score1.Text = "Player 1 : " + playerOneScore;
                        Score2.Text = "Player 2 : " + playerTwoScore;
                    }
                    else
                    {
                        Log.Text = "TIE GAME START OVER";
                    }

                }

            }
            
        }

		/// <summary>
		/// Draws an X or an O on the button
		/// </summary>
		/// <param name="sender">Object Sender</param>
		private void play(Object sender) {
			// Even turns draw "O" (model value 0), odd turns "X" (model value 1), matching the
			// value storeToModel writes.
			if (turn % 2 == 0)
			{
				((Button)sender).Content = "O";
			}
			else
			{
				((Button)sender).Content = "X";
			}
		}

		/// <summary>
		/// Checks if the square is empty return True else False
		/// </summary>
		/// <param name="sender">Object Sender</param>
		/// <returns>true if Empty</returns>
		private Boolean isEmpty(Object sender) {
			// Empty squares hold the empty string as Content, which reinitializeAll restores on
			// rematch; Content must be a string or null for this cast.
			if (((String)((Button)sender).Content) == "")
			{
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Stores marker to model and checks for win
		/// </summary>
		/// <param name="sent">Object Sender</param>
		private void storeToModel(Object sent){
			// Only Button senders work here, and the button's Name encodes its square.
			Button sender = (Button)sent;
			String name, xPiece, zPiece;
			int x, z;
			name = sender.Name;
			// The first character of the name is skipped; the second and third pick the indices,
			// e.g. a name "b20" gives x = 2 and z = 0.
			xPiece = name.Substring(1,1);
			zPiece = name.Substring(2,1);
			if (xPiece.Equals("0"))
			{
				x = 0;
			}
			else if (xPiece.Equals("1"))
			{
				x = 1;
			}
			else {
				// Any character other than "0" or "1" maps to index 2.
				x = 2 ;
			}

			if (zPiece.Equals("0"))
			{
				z = 0;
			}
			else if (zPiece.Equals("1"))
			{
				z = 1;
			}
			else {
				z = 2 ;
			}

			//activeBoard is initialized to board1
			activeBoard[x, z] = turn % 2;

			// Uses the same remainder cycleBoard used to set activeBoard, so the check runs on the
			// board just written and highlights the matching button set.
			if (currentBoardCount % 3 == 0)
			{
				// turn % 2 is the value just stored, so only the moving player's lines can match.
				win1(turn % 2, activeBoard);
			}
			else if (currentBoardCount % 3 == 1)
			{
				win2(turn % 2, activeBoard);
			}
			else if (currentBoardCount % 3 == 2) {
				win3(turn % 2, activeBoard);
			}

			//Done Checking

		}

		/// <summary>
		/// Cycles through the current board
		/// </summary>
		private void cycleBoard() {
			// 0 selects board1 and the Select1 indicator, 1 board2 and Select2, 2 board3 and
			// Select3.
			int whichOfTheThree = currentBoardCount % 3;
			
			if (whichOfTheThree == 0)
			{
				Select1.Opacity = 1;
				Select2.Opacity = 0;
				Select3.Opacity = 0;
				
				// Enabling only the chosen board's buttons keeps taps on the other two boards from
				// reaching executePlay.
				activeBoard = board1;
				enableBoard1();
				disableBoard2();
				disableBoard3();
			}
			else if (whichOfTheThree == 1)
			{
				Select1.Opacity = 0;
				Select2.Opacity = 1;
				Select3.Opacity = 0;
				

				activeBoard = board2;
				disableBoard1();
				enableBoard2();
				disableBoard3();
				
			}
			else if (whichOfTheThree == 2)
			{
				Select1.Opacity = 0;
				Select2.Opacity = 0;
				Select3.Opacity = 1;
				
				activeBoard = board3 ;
				enableBoard3();
				disableBoard2();
				disableBoard1();
				
			}

			// A full board (no square holds 4, the empty value) takes no move, so its player may
			// turn on without one.
			if (!activeBoard.Cast<int>().Contains(4))
			{
				// hasPlayed stays false here, but isEmpty rejects every square, so the arrows are
				// the player's only action.
				canSpin = true;
				turnLeft.Opacity = 1;
				turnRight.Opacity = 1;
			}
			
		}

		/// <summary>
		/// Starts new rematch
		/// </summary>
		/// <param name="sender">Object sender</param>
		/// <param name="e">RouteEventArgs e</param>
		private void Rematch(Object sender, RoutedEventArgs e) {
			// turn and the scores are left as they are, so the next game opens with whoever turn %
			// 2 now names; a game ending with turn at 5 gives Player 2 the first move.
			won = false;
			hasPlayed = false;
			canSpin = false;
			turnLeft.Opacity = 0.2;
			turnRight.Opacity = 0.2;

			tieCounter = 0;
			//Initialize 3-Dimensional Model
			board1 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };
			// These are new arrays, so activeBoard still refers to an old one until cycleBoard
			// below re-points it.
			board2 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };
			board3 = new int[3, 3] { { 4, 4, 4 }, { 4, 4, 4 }, { 4, 4, 4 } };

			//Disable the rematch
			RematchButton.IsEnabled = false;

			//Reinitialize all buttons
			reinitializeAll();

			//Reset the log
			Log.Text = "Player " + (turn % 2 + 1) + ", it is Your Turn";
			// Re-points activeBoard to the new array for the current remainder and re-enables only
			// that board's buttons; currentBoardCount isn't reset, so play resumes on the board
			// last selected.
			cycleBoard();


		}

		/// <summary>
		/// Evaluates board1 for winning combinations
		/// </summary>
		/// <param name="turn">The player which just played 0 or 1</param>
		/// <param name="theBoard">The board</param>
		private void win1(int turn, int[,] theBoard) {

			// All eight lines are tested rather than stopping at the first match, so a move
			// completing two lines turns all six squares green (RGB 20, 255, 20). Empty squares
			// hold 4, never equal to 0 or 1, so only fully marked lines match.
			Color theColor = new Color();
			SolidColorBrush theBrush = null;

			theColor.R = 20;
			theColor.G = 255;
			theColor.B = 20;
			theColor.A = 255;
			theBrush = new SolidColorBrush(theColor);

			// The first three checks vary the first index with the second fixed, the next three
			// vary the second index, and the last two are the diagonals.
			if (theBoard[0,0] == turn && theBoard[1,0] == turn && theBoard[2,0] == turn){
				a00.Foreground = theBrush;
				a10.Foreground = theBrush;
				a20.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,1] == turn && theBoard[1,1] == turn && theBoard[2,1] == turn){
				a01.Foreground = theBrush;
				a11.Foreground = theBrush;
				a21.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,2] == turn && theBoard[1,2] == turn && theBoard[2,2] == turn){
				a02.Foreground = theBrush;
				a12.Foreground = theBrush;
				a22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[0,1] == turn && theBoard[0,2] == turn){
				a00.Foreground = theBrush;
				a01.Foreground = theBrush;
				a02.Foreground = theBrush;
				won = true;
            }
			if (theBoard[1,0] == turn && theBoard[1,1] == turn && theBoard[1,2] == turn){
				a10.Foreground = theBrush;
				a11.Foreground = theBrush;
				a12.Foreground = theBrush;
				won = true;
            } 
			if (theBoard[2,0] == turn && theBoard[2,1] == turn && theBoard[2,2] == turn){
				a20.Foreground = theBrush;
				a21.Foreground = theBrush;
				a22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[1,1] == turn && theBoard[2,2] == turn){
				a00.Foreground = theBrush;
				a11.Foreground = theBrush;
				a22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[2,0] == turn && theBoard[1,1] == turn && theBoard[0,2] == turn){
				a20.Foreground = theBrush;
				a11.Foreground = theBrush;
				a02.Foreground = theBrush;
				won = true;
			}


		}

		/// <summary>
		/// Evaluates board2 for winning combinations
		/// </summary>
		/// <param name="turn">The player which just played, 0 or 1</param>
		/// <param name="theBoard">The Board</param>
		private void win2(int turn, int[,] theBoard) {

			// Same eight checks as win1, highlighting the b buttons.
			Color theColor = new Color();
			SolidColorBrush theBrush = null;

			theColor.R = 20;
			theColor.G = 255;
			theColor.B = 20;
			theColor.A = 255;
			theBrush = new SolidColorBrush(theColor);

			if (theBoard[0,0] == turn && theBoard[1,0] == turn && theBoard[2,0] == turn){
				b00.Foreground = theBrush;
				b10.Foreground = theBrush;
				b20.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,1] == turn && theBoard[1,1] == turn && theBoard[2,1] == turn){
				b01.Foreground = theBrush;
				b11.Foreground = theBrush;
				b21.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,2] == turn && theBoard[1,2] == turn && theBoard[2,2] == turn){
				b02.Foreground = theBrush;
				b12.Foreground = theBrush;
				b22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[0,1] == turn && theBoard[0,2] == turn){
				b00.Foreground = theBrush;
				b01.Foreground = theBrush;
				b02.Foreground = theBrush;
				won = true;
            }
			if (theBoard[1,0] == turn && theBoard[1,1] == turn && theBoard[1,2] == turn){
				b10.Foreground = theBrush;
				b11.Foreground = theBrush;
				b12.Foreground = theBrush;
				won = true;
            } 
			if (theBoard[2,0] == turn && theBoard[2,1] == turn && theBoard[2,2] == turn){
				b20.Foreground = theBrush;
				b21.Foreground = theBrush;
				b22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[1,1] == turn && theBoard[2,2] == turn){
				b00.Foreground = theBrush;
				b11.Foreground = theBrush;
				b22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[2,0] == turn && theBoard[1,1] == turn && theBoard[0,2] == turn){
				b20.Foreground = theBrush;
				b11.Foreground = theBrush;
				b02.Foreground = theBrush;
				won = true;
			}


		}

		/// <summary>
		/// Evaluates board3 for winning combinations
		/// </summary>
		/// <param name="turn">The player which just played 0 or 1</param>
		/// <param name="theBoard">The board</param>
		private void win3(int turn, int[,] theBoard) {

			// Same eight checks as win1, highlighting the c buttons.
			Color theColor = new Color();
			SolidColorBrush theBrush = null;

			theColor.R = 20;
			theColor.G = 255;
			theColor.B = 20;
			theColor.A = 255;
			theBrush = new SolidColorBrush(theColor);

			if (theBoard[0,0] == turn && theBoard[1,0] == turn && theBoard[2,0] == turn){
				c00.Foreground = theBrush;
				c10.Foreground = theBrush;
				c20.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,1] == turn && theBoard[1,1] == turn && theBoard[2,1] == turn){
				c01.Foreground = theBrush;
				c11.Foreground = theBrush;
				c21.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,2] == turn && theBoard[1,2] == turn && theBoard[2,2] == turn){
				c02.Foreground = theBrush;
				c12.Foreground = theBrush;
				c22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[0,1] == turn && theBoard[0,2] == turn){
				c00.Foreground = theBrush;
				c01.Foreground = theBrush;
				c02.Foreground = theBrush;
				won = true;
            }
			if (theBoard[1,0] == turn && theBoard[1,1] == turn && theBoard[1,2] == turn){
				c10.Foreground = theBrush;
				c11.Foreground = theBrush;
				c12.Foreground = theBrush;
				won = true;
            } 
			if (theBoard[2,0] == turn && theBoard[2,1] == turn && theBoard[2,2] == turn){
				c20.Foreground = theBrush;
				c21.Foreground = theBrush;
				c22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[0,0] == turn && theBoard[1,1] == turn && theBoard[2,2] == turn){
				c00.Foreground = theBrush;
				c11.Foreground = theBrush;
				c22.Foreground = theBrush;
				won = true;
            }
			if (theBoard[2,0] == turn && theBoard[1,1] == turn && theBoard[0,2] == turn){
				c20.Foreground = theBrush;
				c11.Foreground = theBrush;
				c02.Foreground = theBrush;
				won = true;
			}

		}

		/// <summary>
		/// The right arrow steps currentBoardCount down, so boards follow board1 → board3 → board2
		/// → board1 (3000 → 2999 → 2998 → 2997).
		/// </summary>
		private void turnRight_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
         {
             if (canSpin)
             {
                 currentBoardCount--;
                 Log.Text = "Player " + (turn % 2 + 1) + ", it is Your Turn";
                 // Clearing hasPlayed lets the next player mark on the newly selected board;
                 // canSpin is cleared before cycleBoard, which sets it again if that board is
                 // full.
                 hasPlayed = false;
				 turnLeft.Opacity = 0.2;
				 turnRight.Opacity = 0.2;
                 canSpin = false;
                 cycleBoard();
             }
             else if (!RematchButton.IsEnabled)
             {
                 // Reached only while a game is running and no mark has been placed this turn;
                 // after a game ends the tap does nothing.
                 Log.Text = "Please make a move before rotating\nPlayer " + (turn % 2 + 1) + ", it is Your Turn";
             }


         }
         /// <summary>
         /// The left arrow steps currentBoardCount up, so boards follow board1 → board2 → board3 →
         /// board1.
         /// </summary>
         private void turnLeft_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
         {
             if (canSpin)
             {
                 currentBoardCount++;
                 Log.Text = "Player " + (turn % 2 + 1) + ", it is Your Turn";
                 hasPlayed = false;
				 turnLeft.Opacity = 0.2;
				 turnRight.Opacity = 0.2;
                 canSpin = false;
                 cycleBoard();
             }
             else if (!RematchButton.IsEnabled)
             {
                 Log.Text = "Please make a move before rotating\nPlayer " + (turn % 2 + 1) + ", it is Your Turn";
             }
         }
         /// <summary>
         /// Enables All buttons
         /// </summary>
         private void enableAll() {
             // Turns on all 27 squares across the a, b and c sets at once, unlike cycleBoard,
             // which leaves one set enabled.
             a00.IsEnabled = true;
             a01.IsEnabled = true;
             a02.IsEnabled = true;
             a10.IsEnabled = true;
             a11.IsEnabled = true;
             a12.IsEnabled = true;
             a20.IsEnabled = true;
             a21.IsEnabled = true;
             a22.IsEnabled = true;

             b00.IsEnabled = true;
             b01.IsEnabled = true;
             b02.IsEnabled = true;
             b10.IsEnabled = true;
             b11.IsEnabled = true;
             b12.IsEnabled = true;
             b20.IsEnabled = true;
             b21.IsEnabled = true;
             b22.IsEnabled = true;

             c00.IsEnabled = true;
             c01.IsEnabled = true;
             c02.IsEnabled = true;
             c10.IsEnabled = true;
             c11.IsEnabled = true;
             c12.IsEnabled = true;
             c20.IsEnabled = true;
             c21.IsEnabled = true;
             c22.IsEnabled = true;

         }

		/// <summary>
		/// Disables all the buttons of board1
		/// </summary>
		private void disableBoard1() {

			// cycleBoard pairs one enable call with two disable calls, so exactly one set of nine
			// buttons is tappable.
			a00.IsEnabled = false;
			a01.IsEnabled = false;
			a02.IsEnabled = false;
			a10.IsEnabled = false;
			a11.IsEnabled = false;
			a12.IsEnabled = false;
			a20.IsEnabled = false;
			a21.IsEnabled = false;
			a22.IsEnabled = false;
		
		}

		/// <summary>
		/// Disable all buttons of board2
		/// </summary>
		private void disableBoard2() {
			b00.IsEnabled = false;
			b01.IsEnabled = false;
			b02.IsEnabled = false;
			b10.IsEnabled = false;
			b11.IsEnabled = false;
			b12.IsEnabled = false;
			b20.IsEnabled = false;
			b21.IsEnabled = false;
			b22.IsEnabled = false;
		}

		/// <summary>
		/// Disable all buttons of board3
		/// </summary>
		private void disableBoard3() {
			c00.IsEnabled = false;
			c01.IsEnabled = false;
			c02.IsEnabled = false;
			c10.IsEnabled = false;
			c11.IsEnabled = false;
			c12.IsEnabled = false;
			c20.IsEnabled = false;
			c21.IsEnabled = false;
			c22.IsEnabled = false;
		}

		/// <summary>
		/// Enable all board1
		/// </summary>
		private void enableBoard1() {
			a00.IsEnabled = true;
			a01.IsEnabled = true;
			a02.IsEnabled = true;
			a10.IsEnabled = true;
			a11.IsEnabled = true;
			a12.IsEnabled = true;
			a20.IsEnabled = true;
			a21.IsEnabled = true;
			a22.IsEnabled = true;
		}

		/// <summary>
		/// Enable all board2
		/// </summary>
		private void enableBoard2() {
			b00.IsEnabled = true;
			b01.IsEnabled = true;
			b02.IsEnabled = true;
			b10.IsEnabled = true;
			b11.IsEnabled = true;
			b12.IsEnabled = true;
			b20.IsEnabled = true;
			b21.IsEnabled = true;
			b22.IsEnabled = true;
		}

		/// <summary>
		/// Enable all board3
		/// </summary>
		private void enableBoard3() {
			c00.IsEnabled = true;
			c01.IsEnabled = true;
			c02.IsEnabled = true;
			c10.IsEnabled = true;
			c11.IsEnabled = true;
			c12.IsEnabled = true;
			c20.IsEnabled = true;
			c21.IsEnabled = true;
			c22.IsEnabled = true;
		}

		/// <summary>
		/// Reinitialize all buttons to nothing.
		/// </summary>
		private void reinitializeAll() {

			Color theColor = new Color();
			SolidColorBrush theBrush = null;

			// White foreground undoes the green win highlight, and empty Content makes isEmpty
			// true again; IsEnabled isn't touched here, since Rematch's later cycleBoard call sets
			// it.
			theColor.R = 255;
			theColor.G = 255;
			theColor.B = 255;
			theColor.A = 255;
			theBrush = new SolidColorBrush(theColor);

			//Content
			a00.Content = "";
			a01.Content = "";
			a02.Content = "";
			a10.Content = "";
			a11.Content = "";
			a12.Content = "";
			a20.Content = "";
			a21.Content = "";
			a22.Content = "";

			a00.Opacity = 1.0;
			a01.Opacity = 1.0;
			a02.Opacity = 1.0;
			a10.Opacity = 1.0;
			a11.Opacity = 1.0;
			a12.Opacity = 1.0;
			a20.Opacity = 1.0;
			a21.Opacity = 1.0;
			a22.Opacity = 1.0;

			//2nd set
			b00.Content = "";
			b01.Content = "";
			b02.Content = "";
			b10.Content = "";
			b11.Content = "";
			b12.Content = "";
			b20.Content = "";
			b21.Content = "";
			b22.Content = "";

			b00.Opacity = 1.0;
			b01.Opacity = 1.0;
			b02.Opacity = 1.0;
			b10.Opacity = 1.0;
			b11.Opacity = 1.0;
			b12.Opacity = 1.0;
			b20.Opacity = 1.0;
			b21.Opacity = 1.0;
			b22.Opacity = 1.0;

			//3rd set
			c00.Content = "";
			c01.Content = "";
			c02.Content = "";
			c10.Content = "";
			c11.Content = "";
			c12.Content = "";
			c20.Content = "";
			c21.Content = "";
			c22.Content = "";

			c00.Opacity = 1.0;
			c01.Opacity = 1.0;
			c02.Opacity = 1.0;
			c10.Opacity = 1.0;
			c11.Opacity = 1.0;
			c12.Opacity = 1.0;
			c20.Opacity = 1.0;
			c21.Opacity = 1.0;
			c22.Opacity = 1.0;

			//Foreground
			a00.Foreground = theBrush;
			a01.Foreground = theBrush;
			a02.Foreground = theBrush;
			a10.Foreground = theBrush;
			a11.Foreground = theBrush;
			a12.Foreground = theBrush;
			a20.Foreground = theBrush;
			a21.Foreground = theBrush;
			a22.Foreground = theBrush;

			b00.Foreground = theBrush;
			b01.Foreground = theBrush;
			b02.Foreground = theBrush;
			b10.Foreground = theBrush;
			b11.Foreground = theBrush;
			b12.Foreground = theBrush;
			b20.Foreground = theBrush;
			b21.Foreground = theBrush;
			b22.Foreground = theBrush;

			c00.Foreground = theBrush;
			c01.Foreground = theBrush;
			c02.Foreground = theBrush;
			c10.Foreground = theBrush;
			c11.Foreground = theBrush;
			c12.Foreground = theBrush;
			c20.Foreground = theBrush;
			c21.Foreground = theBrush;
			c22.Foreground = theBrush;
		}

	}

}
