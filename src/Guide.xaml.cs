/*
 * Guide screen that loads its markup and offers one handler, which opens the game page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace CrazyTicTacToe
{
    public partial class Guide : PhoneApplicationPage
    {
        public Guide()
        {
            InitializeComponent();
        }
       private void play(object sender, RoutedEventArgs e)
        {
            // Navigating leaves this page on the back stack, so Back returns here.
            NavigationService.Navigate(new Uri("/GamePage.xaml", UriKind.Relative));
        }
    }
}
