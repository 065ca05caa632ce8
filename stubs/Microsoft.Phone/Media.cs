// Stand-in for the Windows Phone 7 framework (System.Windows.Media, and the empty namespaces that the
// app's using lines name): colours and brushes, which nothing draws.
namespace System.Windows.Media
{
	public struct Color
	{
		public byte A { get; set; }

		public byte R { get; set; }

		public byte G { get; set; }

		public byte B { get; set; }
	}

	public abstract class Brush
	{
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush(Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}
}

namespace System.Windows.Media.Animation
{
	/// <summary>
	/// Unused by the app: it stands here so that its using line names a namespace.
	/// </summary>
	public class Storyboard
	{
	}
}

namespace System.Windows.Ink
{
	/// <summary>
	/// Unused by the app: it stands here so that its using line names a namespace.
	/// </summary>
	public class Stroke
	{
	}
}
