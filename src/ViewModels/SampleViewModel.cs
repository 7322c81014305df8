/*
 * View model for the sample screen: a sign-in step handled by the sign-in command, then settings
 * that read and write the shared Configuration, and a command that shows them. Email and Password
 * pass straight through to the shared User. After a successful check, the sign-in command turns
 * NeedToSignIn off and ShowApp on for this instance.
 */
#region

using System.ComponentModel;
using System.Windows.Input;
using TestWindowsApp.Commands;
using TestWindowsApp.Models;

#endregion

namespace TestWindowsApp.ViewModels
{
    public class SampleViewModel : INotifyPropertyChanged
    {
        private readonly Configuration _config;

        private readonly User _user;

        private bool _needToSignIn;
        private bool _showApp;

        public SampleViewModel(User user, Configuration config)
        {
            _user = user;
            _config = config;
            // The sign-in command gets this instance so it can change the two visibility flags
            // once the checks pass.
            SignInCommand = new SignInCommand(_user, this);
            ShowConfigCommand = new ShowConfigCommand(_config);

            // Defaults go through the notifying setters, so they overwrite whatever the passed
            // Configuration held. TestAdapter is not set here and keeps its current value, which
            // is false for a new Configuration.
            NeedToSignIn = true;
            ShowApp = false;
            Runtime = ".NET";
            Report = "Allure Report";
            ConsoleRunner = true;
        }

        [Notify]
        public bool NeedToSignIn
        {
            get => _needToSignIn;
            set => _needToSignIn = value;
        }

        [Notify]
        public bool ShowApp
        {
            get => _showApp;
            set => _showApp = value;
        }

        [Notify]
        public string Email
        {
            get => _user.Email;
            set => _user.Email = value;
        }

        [Notify]
        public string Password
        {
            get => _user.Password;
            set => _user.Password = value;
        }

        public ICommand SignInCommand { get; }
        public ICommand ShowConfigCommand { get; }

        [Notify]
        public string Runtime
        {
            get => _config.Runtime;
            set => _config.Runtime = value;
        }

        /// <summary>
        /// Set by the Report radio buttons, whose text must match it.
        /// </summary>
        [Notify]
        public string Report
        {
            get => _config.Report;
            set => _config.Report = value;
        }

        [Notify]
        public bool ConsoleRunner
        {
            get => _config.ConsoleRunner;
            set => _config.ConsoleRunner = value;
        }

        [Notify]
        public bool TestAdapter
        {
            get => _config.TestAdapter;
            set => _config.TestAdapter = value;
        }

        /// <summary>
        /// Handlers attach to the global aspect event, so they receive changes from every notified
        /// view model, not only this one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add => NotifyAspect.Global.PropertyChanged += value;
            remove => NotifyAspect.Global.PropertyChanged -= value;
        }
    }
}
