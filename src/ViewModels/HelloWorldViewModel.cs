/*
 * View model for the hello-world screen. Its title and name properties read and write the shared
 * User directly, and the greeting command reads that same User when it runs.
 */
#region

using System.ComponentModel;
using System.Windows.Input;
using TestWindowsApp.Commands;
using TestWindowsApp.Models;

#endregion

namespace TestWindowsApp.ViewModels
{
    public class HelloWorldViewModel : INotifyPropertyChanged
    {
        private readonly User _user;

        public HelloWorldViewModel(User user)
        {
            _user = user;
            SayHelloWorldCommand = new SayHelloWorldCommand(_user);
        }


        [Notify]
        public string Title
        {
            get => _user.Title;
            set => _user.Title = value;
        }

        [Notify]
        public string Name
        {
            get => _user.GivenName;
            set => _user.GivenName = value;
        }

        public ICommand SayHelloWorldCommand { get; }

        /// <summary>
        /// Handlers attach to the aspect's single event, so a handler added here also receives
        /// changes raised by the other view models' notified properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add => NotifyAspect.Global.PropertyChanged += value;
            remove => NotifyAspect.Global.PropertyChanged -= value;
        }
    }
}
