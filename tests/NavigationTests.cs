/*
 * Starts the app through Phone and checks which page is shown, and its texts, after each menu tap.
 * The main menu comes first, with Play on button1 and Guide on button2. Both Play and the Guide
 * page's own button1 open a new game page.
 */
using System.Windows.Controls;
using Xunit;

namespace CrazyTicTacToe.Tests
{
	public class NavigationTests
	{
		[Fact]
		public void StartShowsMainMenu()
		{
			var phone = new Phone();

			Assert.IsType<MainPage>(phone.Page);
			Assert.Equal("CRAZY TIC TAC TOE", phone.Text("ApplicationTitle"));
			Assert.Equal("main menu", phone.Text("Instructions"));
			Assert.Equal("Play", phone.Text("button1"));
			Assert.Equal("Guide", phone.Text("button2"));
		}

		[Fact]
		public void PlayOpensNewGame()
		{
			var phone = new Phone();
			phone.Tap("button1");

			Assert.IsType<GamePage>(phone.Page);
			// Player 1 always opens a new game. Both scores are at zero and board 1 is selected.
			Assert.Equal("Player 1, it is Your Turn", phone.Text("Log"));
			Assert.Equal("Player 1 : 0", phone.Text("Score1"));
			Assert.Equal("Player 2 : 0", phone.Text("Score2"));
			phone.AssertSelected(1);
			phone.AssertArrows(0.2);
			// The arrows stay dimmed and Rematch stays disabled until there is a move or a result.
			Assert.False(phone.Find<Button>("RematchButton").IsEnabled);
		}

		[Fact]
		public void GuidePlayOpensGame()
		{
			var phone = new Phone();
			phone.Tap("button2");

			Assert.IsType<Guide>(phone.Page);
			Assert.Equal("guide", phone.Text("Instructions"));

			phone.Tap("button1");

			Assert.IsType<GamePage>(phone.Page);
			Assert.Equal("Player 1, it is Your Turn", phone.Text("Log"));
		}
	}
}
