// Stand-in for the phone: it creates the app, navigates its frame to the first page, then reads one
// x:Name a line from standard input and taps that element of the page shown. After the start and
// after each tap it prints the page and, a line each, every named element with its text and what
// the screen would show of it. The end of input ends it.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CrazyTicTacToe;

var app = new App();
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
Show();
for (string line; (line = Console.ReadLine()) != null;)
{
	string name = line.Trim();
	if (((FrameworkElement)app.RootFrame.Content).FindName(name) is UIElement element)
	{
		Console.WriteLine("> tap " + name);
		element.Tap();
		Show();
	}
	else
	{
		Console.WriteLine("> no element named \"" + name + "\" on this page");
	}
}

void Show()
{
	var page = (FrameworkElement)app.RootFrame.Content;
	Console.WriteLine(page.GetType().Name);
	foreach (var element in page.NamedElements)
	{
		string line = "  " + element.Name + " (" + element.GetType().Name + ")";
		string text = element is TextBlock block ? block.Text : (element as Button)?.Content as string;
		if (text != null)
		{
			line += " \"" + text.Replace("\n", "\\n") + "\"";
		}
		if (element is Button { IsEnabled: false })
		{
			line += " disabled";
		}
		if (element.Opacity != 1)
		{
			line += " opacity " + element.Opacity;
		}
		if (element is Button { Foreground: SolidColorBrush brush })
		{
			line += " foreground R " + brush.Color.R + ", G " + brush.Color.G + ", B " + brush.Color.B;
		}
		Console.WriteLine(line);
	}
}
