using System.Windows;
using Microsoft.Phone.Controls;

namespace CrazyTicTacToe
{
	/// <summary>
	/// The start: the phone creates App, then navigates RootFrame to the first page, MainPage.
	/// </summary>
	public partial class App : Application
	{
		public PhoneApplicationFrame RootFrame { get; private set; }

		// Constructor
		public App()
		{
			RootFrame = new PhoneApplicationFrame();
			RootVisual = RootFrame;
		}
	}
}
