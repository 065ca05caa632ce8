/*
 * Drives the game page through the Phone helper and checks what the screen shows after each tap:
 * marks, the Log text, scores, square colours and which board is selected. Each test starts with
 * NewGame, then chains taps so that a mark on the selected board comes before turnLeft or
 * turnRight. Squares are named by a board letter a, b or c and a row-column pair. turnLeft moves
 * the selection from board 1 to 2 to 3 and back to 1, and turnRight goes the other way.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using Xunit;

namespace CrazyTicTacToe.Tests
{
	public class GameTests
	{
		/// <summary>
		/// The expected colour of every square in a winning line. Color is a struct, so
		/// Assert.Equal compares its four channels.
		/// </summary>
		private static readonly Color green = new Color { A = 255, R = 20, G = 255, B = 20 };

		/// <summary>
		/// button1 is Play on the main menu, so the phone shows a fresh game page.
		/// </summary>
		private static Phone NewGame()
		{
			var phone = new Phone();
			phone.Tap("button1");
			return phone;
		}

		/// <summary>
		/// Expects a SolidColorBrush, so the test that expects no colour checks Foreground for null
		/// itself.
		/// </summary>
		private static Color ColorOf(Phone phone, string square)
		{
			return ((SolidColorBrush)phone.Find<Button>(square).Foreground).Color;
		}

		[Fact]
		public void MoveDrawsMarkOncePerTurn()
		{
			var phone = NewGame();
			phone.Tap("a00");

			Assert.Equal("O", phone.Text("a00"));
			Assert.Equal("Player 1 Select a new board to end turn", phone.Text("Log"));
			// Full opacity on both arrows means the turn can now be ended.
			phone.AssertArrows(1);

			// A second mark in the same turn is refused, so the square stays empty.
			phone.Tap("a01");
			Assert.Equal("", phone.Text("a01"));

			phone.Tap("turnLeft", "b00");
			Assert.Equal("X", phone.Text("b00"));
			Assert.Equal("Player 2 Select a new board to end turn", phone.Text("Log"));
		}

		[Fact]
		public void ArrowsEndTurnAndCycleBoards()
		{
			var phone = NewGame();
			phone.Tap("a00", "turnLeft");

			phone.AssertSelected(2);
			// The arrows go back to 0.2 until the new player has marked a square.
			phone.AssertArrows(0.2);
			Assert.Equal("Player 2, it is Your Turn", phone.Text("Log"));
			// a01 is on board 1, which is disabled now, so the tap does nothing.
			phone.Tap("a01");
			Assert.Equal("", phone.Text("a01"));

			phone.Tap("b00", "turnLeft");
			phone.AssertSelected(3);
			phone.Tap("c00", "turnLeft");
			phone.AssertSelected(1);

			phone.Tap("a01", "turnRight");
			phone.AssertSelected(3);
			phone.Tap("c01", "turnRight");
			phone.AssertSelected(2);
			phone.Tap("b01", "turnRight");
			phone.AssertSelected(1);
			Assert.Equal("Player 1, it is Your Turn", phone.Text("Log"));
		}

		[Fact]
		public void OccupiedSquareAndArrowBeforeMoveTakeNothing()
		{
			var phone = NewGame();
			// An arrow tap before any mark adds a warning to the log and leaves board 1 selected.
			phone.Tap("turnLeft");

			Assert.Equal("Please make a move before rotating\nPlayer 1, it is Your Turn", phone.Text("Log"));
			phone.AssertSelected(1);

			phone.Tap("a00", "turnLeft", "b00", "turnRight", "a00");

			Assert.Equal("SQUARE IS OCCUPIED CHEATER \n Player 1, it is Your Turn", phone.Text("Log"));
			Assert.Equal("O", phone.Text("a00"));
			// The refused tap on an occupied square does not use up the move.
			phone.Tap("a01");
			Assert.Equal("O", phone.Text("a01"));
		}

		[Fact]
		public void WinEndsGameAndRematchClearsBoards()
		{
			var phone = NewGame();
			// Player 1 marks a00, a01 and a02 on turns 1, 3 and 5, and Player 2 marks b00 and b01
			// between them, so the game ends on turn 5.
			phone.Tap("a00", "turnLeft", "b00", "turnRight", "a01", "turnLeft", "b01", "turnRight", "a02");

			Assert.All(new[] { "a00", "a01", "a02" }, square => Assert.Equal(green, ColorOf(phone, square)));
			Assert.Null(phone.Find<Button>("a10").Foreground);
			Assert.Equal("GAME OVER! PLAYER 1\n has won the game on turn 5", phone.Text("Log"));
			Assert.Equal("Player 1 : 1", phone.Text("Score1"));
			Assert.True(phone.Find<Button>("RematchButton").IsEnabled);

			// After game over, neither the arrows nor the squares respond.
			phone.Tap("turnLeft", "a10");
			phone.AssertSelected(1);
			Assert.Equal("", phone.Text("a10"));
			Assert.Equal("GAME OVER! PLAYER 1\n has won the game on turn 5", phone.Text("Log"));

			phone.Tap("RematchButton");

			var white = new Color { A = 255, R = 255, G = 255, B = 255 };
			// All 27 squares are cleared and set back to white, while the scores are kept.
			Assert.All(Phone.Squares.SelectMany(square => new[] { "a" + square, "b" + square, "c" + square }), square =>
			{
				Assert.Equal("", phone.Text(square));
				Assert.Equal(white, ColorOf(phone, square));
			});
			Assert.Equal("Player 1 : 1", phone.Text("Score1"));
			Assert.Equal("Player 2, it is Your Turn", phone.Text("Log"));
			Assert.False(phone.Find<Button>("RematchButton").IsEnabled);
			phone.AssertSelected(1);
			// The first mark after the rematch goes into the new model: it counts toward a line.
			phone.Tap("a10", "turnLeft", "b00", "turnRight", "a11", "turnLeft", "b01", "turnRight", "a12");
			// The turn count runs on across the rematch: 5 turns in the first game plus 5 here
			// gives turn 10.
			Assert.Equal("X", phone.Text("a10"));
			Assert.Equal("GAME OVER! PLAYER 2\n has won the game on turn 10", phone.Text("Log"));
		}

		[Fact]
		public void PlayerTwoWinsAColumnAndRematchKeepsTheBoard()
		{
			var phone = NewGame();
			phone.Tap("a00", "turnLeft", "b00", "turnRight", "a01", "turnLeft", "b10", "turnRight", "a11", "turnLeft", "b20");

			Assert.All(new[] { "b00", "b10", "b20" }, square => Assert.Equal(green, ColorOf(phone, square)));
			Assert.Equal("GAME OVER! PLAYER 2\n has won the game on turn 6", phone.Text("Log"));
			Assert.Equal("Player 1 : 0", phone.Text("Score1"));
			Assert.Equal("Player 2 : 1", phone.Text("Score2"));

			phone.Tap("RematchButton");

			// Board 2 stays selected, and Player 1 starts, the reverse of the rematch after Player
			// 1's win.
			phone.AssertSelected(2);
			Assert.Equal("Player 1, it is Your Turn", phone.Text("Log"));
		}

		[Fact]
		public void TwentySeventhMarkWithNoLineIsATie()
		{
			var phone = NewGame();
			// Move i lands on board i % 3 + 1; each board gets the first mover's marks on 00, 02,
			// 10, 21 and 22, and the other's on 01, 11, 12 and 20: no line for either.
			foreach (string square in new[] { "00", "01", "02", "11", "10", "12", "21", "20" })
			{
				// Each pass makes three moves, one on each board: 8 passes give 24 marks.
				phone.Tap("a" + square, "turnLeft", "b" + square, "turnLeft", "c" + square, "turnLeft");
			}
			// Board 1 is full once a22 is marked: the turn ending on it takes no move there.
			phone.Tap("a22", "turnLeft", "b22", "turnRight");
			// a22 and b22 are marks 25 and 26. Board 1 is now full, yet the arrows are lit, so the
			// turn can end without a mark.
			phone.AssertArrows(1);
			phone.Tap("turnRight", "c22");

			// c22 is mark 27, all squares are taken with no line, and the scores stay at 0.
			Assert.Equal("TIE GAME START OVER", phone.Text("Log"));
			Assert.True(phone.Find<Button>("RematchButton").IsEnabled);
			Assert.Equal("Player 1 : 0", phone.Text("Score1"));
			Assert.Equal("Player 2 : 0", phone.Text("Score2"));
		}
	}
}
