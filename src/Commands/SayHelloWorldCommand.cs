/*
 * Command that shows a greeting built from the user's title and given name, or an error box when
 * the given name is null or empty.
 */
#region

using System.Windows;
using TestWindowsApp.Models;

#endregion

namespace TestWindowsApp.Commands
{
    public class SayHelloWorldCommand : CommandBase
    {
        private readonly User _user;

        public SayHelloWorldCommand(User user)
        {
            _user = user;
        }

        public override void Execute(object parameter)
        {
            // The shared User is read when the command runs, so it sees whatever the bound fields
            // last wrote.
            if (string.IsNullOrEmpty(_user.GivenName))
                MessageBox.Show("Name is empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show($"{_user.Title} {_user.GivenName} said: 'Hello World!'",
                    "Message", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
