using System;
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace CrazyTicTacToe.Tests
{
	/// <summary>
	/// Starts App as the phone does, then taps elements of the page shown by their x:Name.
	/// </summary>
	public class Phone
	{
		public static readonly string[] Squares = { "00", "01", "02", "10", "11", "12", "20", "21", "22" };

		private readonly App app = new App();

		public Phone()
		{
			app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
		}

		public object Page => app.RootFrame.Content;

		public T Find<T>(string name)
		{
			return (T)((FrameworkElement)Page).FindName(name);
		}

		public void Tap(params string[] names)
		{
			foreach (string name in names)
			{
				Find<UIElement>(name).Tap();
			}
		}

		/// <summary>
		/// A TextBlock's Text or a Button's Content.
		/// </summary>
		public string Text(string name)
		{
			return Find<object>(name) is TextBlock block ? block.Text : (string)Find<Button>(name).Content;
		}

		/// <summary>
		/// Board 1, 2 or 3 is outlined, and only its squares take taps.
		/// </summary>
		public void AssertSelected(int board)
		{
			for (int n = 1; n <= 3; n++)
			{
				Assert.Equal(n == board ? 1 : 0, Find<UIElement>("Select" + n).Opacity);
				Assert.All(Squares, square => Assert.Equal(n == board, Find<Button>("abc"[n - 1] + square).IsEnabled));
			}
		}

		public void AssertArrows(double opacity)
		{
			Assert.Equal(opacity, Find<UIElement>("turnLeft").Opacity);
			Assert.Equal(opacity, Find<UIElement>("turnRight").Opacity);
		}
	}
}
