/*
 * Start screen that loads its markup and offers two handlers, one opening the game page and one
 * opening the guide page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace CrazyTicTacToe
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            InitializeComponent();
        }
        private void play(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/GamePage.xaml", UriKind.Relative));
        }
        private void guide(object sender, RoutedEventArgs e)
        {
            // The guide page also leads on to the same game page as the play handler.
            NavigationService.Navigate(new Uri("/Guide.xaml", UriKind.Relative));
        }
    }
}
