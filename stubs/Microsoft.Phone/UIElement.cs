// Stand-in for the Windows Phone 7 framework (System.Windows): the elements of a page, which keep
// their state and take taps, but lay out and draw nothing.
using System.Collections.Generic;
using System.Windows.Input;

namespace System.Windows
{
	public class RoutedEventArgs : EventArgs
	{
	}

	public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

	public class UIElement
	{
		public double Opacity { get; set; } = 1;

		public event MouseButtonEventHandler MouseLeftButtonUp;

		/// <summary>
		/// The user's tap on this element, as the phone's touch screen delivers it.
		/// </summary>
		public virtual void Tap()
		{
			MouseLeftButtonUp?.Invoke(this, new MouseButtonEventArgs());
		}
	}

	public class FrameworkElement : UIElement
	{
		internal readonly List<FrameworkElement> named = new List<FrameworkElement>();

		public string Name { get; set; }

		/// <summary>
		/// The elements that this element's XAML names, in the order it names them.
		/// </summary>
		public IReadOnlyList<FrameworkElement> NamedElements => named;

		public object FindName(string name)
		{
			return named.Find(element => element.Name == name);
		}
	}
}

namespace System.Windows.Input
{
	public class MouseButtonEventArgs : RoutedEventArgs
	{
	}

	public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
