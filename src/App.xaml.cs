/*
 * Starts the app by creating one User and one Configuration, passing both to the main view model,
 * and showing the main window bound to it.
 */
#region

using System.Windows;
using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;

#endregion

namespace TestWindowsApp
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            var user = new User();
            var configuration = new Configuration();

            MainWindow = new MainWindow {DataContext = new MainViewModel(user, configuration)};
            MainWindow.Show();
            base.OnStartup(e);
        }
    }
}
