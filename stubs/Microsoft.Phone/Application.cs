// Stand-in for the Windows Phone 7 framework (System.Windows): the running app, and the loading of a
// page's XAML, embedded in the app's assembly, onto the page. It lays out and draws nothing.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
	public class Application
	{
		internal static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

		public Application()
		{
			Current = this;
		}

		public static Application Current { get; private set; }

		public UIElement RootVisual { get; set; }

		/// <summary>
		/// Applies the XAML at resourceLocator to component: the root element's attributes to the
		/// component itself, and each other element as a new control, registered under its x:Name.
		/// </summary>
		public static void LoadComponent(object component, Uri resourceLocator)
		{
			var page = (FrameworkElement)component;
			var root = ReadXaml(component.GetType().Assembly, resourceLocator);
			Apply(page, page, root);
			foreach (var element in Elements(root))
			{
				Apply(page, (FrameworkElement)Activator.CreateInstance(TypeOf(element)), element);
			}
		}

		/// <summary>
		/// Reads the embedded .xaml that a path such as /GamePage.xaml names.
		/// </summary>
		internal static XElement ReadXaml(Assembly assembly, Uri path)
		{
			using var stream = assembly.GetManifestResourceStream(path.OriginalString.TrimStart('/'))
				?? throw new IOException("No page " + path + " in " + assembly.GetName().Name);
			return XElement.Load(stream);
		}

		/// <summary>
		/// The elements under parent in document order, without property elements such as
		/// Grid.RowDefinitions and what they hold: that is layout.
		/// </summary>
		private static IEnumerable<XElement> Elements(XElement parent)
		{
			return parent.Elements().Where(e => !e.Name.LocalName.Contains('.')).SelectMany(e => Elements(e).Prepend(e));
		}

		/// <summary>
		/// The stand-in type an element names: a clr-namespace prefix names its namespace, the
		/// default XAML namespace is System.Windows.Controls.
		/// </summary>
		private static Type TypeOf(XElement element)
		{
			string space = element.Name.NamespaceName;
			space = space.StartsWith("clr-namespace:") ? space.Substring(14).Split(';')[0] : "System.Windows.Controls";
			return typeof(Application).Assembly.GetType(space + "." + element.Name.LocalName, true);
		}

		/// <summary>
		/// Sets target's x:Name, subscribes page's handlers to the events that the attributes name,
		/// and sets the like-named properties that the stand-in has. Other prefixed and attached
		/// attributes and markup extensions are layout and theme, and are skipped.
		/// </summary>
		private static void Apply(FrameworkElement page, FrameworkElement target, XElement element)
		{
			foreach (var attribute in element.Attributes())
			{
				string name = attribute.Name.LocalName, text = attribute.Value;
				if (attribute.Name == Xaml + "Name")
				{
					target.Name = text;
					page.named.Add(target);
				}
				else if (attribute.Name.Namespace != XNamespace.None || name.Contains('.') || text.StartsWith('{'))
				{
					continue;
				}
				else if (target.GetType().GetEvent(name) is EventInfo handler)
				{
					var method = page.GetType().GetMethod(text, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
						?? throw new MissingMethodException(page.GetType().FullName, text);
					handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, page, method));
				}
				else if (target.GetType().GetProperty(name) is PropertyInfo property && property.CanWrite)
				{
					property.SetValue(target, property.PropertyType == typeof(object) ? text
						: Convert.ChangeType(text, property.PropertyType, CultureInfo.InvariantCulture));
				}
			}
		}
	}
}
