// Stand-in for the Windows Phone 7 framework (System.Windows.Controls): the controls that the pages'
// XAML names, with the members the app uses. They lay out and draw nothing.
using System.Windows.Media;

namespace System.Windows.Controls
{
	public class Button : FrameworkElement
	{
		public object Content { get; set; }

		public bool IsEnabled { get; set; } = true;

		public Brush Foreground { get; set; }

		public event RoutedEventHandler Click;

		/// <summary>
		/// A tap clicks the button, and only while it is enabled.
		/// </summary>
		public override void Tap()
		{
			if (IsEnabled)
			{
				Click?.Invoke(this, new RoutedEventArgs());
			}
		}
	}

	public class TextBlock : FrameworkElement
	{
		public string Text { get; set; } = "";
	}

	public class Image : FrameworkElement
	{
	}

	public class Grid : FrameworkElement
	{
	}

	public class StackPanel : FrameworkElement
	{
	}

	public class Border : FrameworkElement
	{
	}
}
