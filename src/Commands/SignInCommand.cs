/*
 * Command that checks the user's email and password and, when both pass, moves the sample view
 * model from the sign-in state to the app state.
 */
#region

using System.Text.RegularExpressions;
using System.Windows;
using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;

#endregion

namespace TestWindowsApp.Commands
{
    public class SignInCommand : CommandBase
    {
        private readonly User _user;
        private readonly SampleViewModel _viewModel;

        public SignInCommand(User user, SampleViewModel viewModel)
        {
            _user = user;
            _viewModel = viewModel;
        }

        public override void Execute(object parameter)
        {
            // The checks run in order and only the first failure is shown. The pattern needs at
            // least one character on each side of an @, so "a@b" passes while "ab" and "@b" fail.
            if (string.IsNullOrEmpty(_user.Email))
                MessageBox.Show("Email is empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            else if (!Regex.IsMatch(_user.Email, @"^.+@.+$"))
                MessageBox.Show("Email is not valid", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            else if (string.IsNullOrEmpty(_user.Password))
                MessageBox.Show("Password is empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            else
            {
                _viewModel.NeedToSignIn = false;
                _viewModel.ShowApp = true;
            }
        }
    }
}
