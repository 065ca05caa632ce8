// Stand-in for the Windows Phone 7 framework (Microsoft.Phone and System.Windows.Navigation): the
// frame that shows one page at a time, and the pages' way to it. It keeps no back stack.
using System;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace Microsoft.Phone.Controls
{
	public class PhoneApplicationPage : FrameworkElement
	{
		public NavigationService NavigationService { get; internal set; }
	}

	public class PhoneApplicationFrame : FrameworkElement
	{
		public object Content { get; private set; }

		/// <summary>
		/// Shows the page whose .xaml, embedded in the app's assembly, source names: creates the
		/// class that its x:Class names and makes it Content.
		/// </summary>
		public bool Navigate(Uri source)
		{
			var assembly = Application.Current.GetType().Assembly;
			string pageClass = (string)Application.ReadXaml(assembly, source).Attribute(Application.Xaml + "Class");
			var page = (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(pageClass, true));
			page.NavigationService = new NavigationService(this);
			Content = page;
			return true;
		}
	}
}

namespace Microsoft.Phone.Shell
{
	/// <summary>
	/// Its IsVisible is an attached property, which is layout: the XAML loader skips it.
	/// </summary>
	public static class SystemTray
	{
	}
}

namespace System.Windows.Navigation
{
	public sealed class NavigationService
	{
		private readonly PhoneApplicationFrame frame;

		internal NavigationService(PhoneApplicationFrame frame)
		{
			this.frame = frame;
		}

		public bool Navigate(Uri source)
		{
			return frame.Navigate(source);
		}
	}
}
