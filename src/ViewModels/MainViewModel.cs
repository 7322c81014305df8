/*
 * Root view model for the main window. It builds the hello-world and sample view models around the
 * shared User and Configuration, holds the window title and the selected app index, and owns the
 * command that switches between the apps. Title and SelectedApp are first set in the constructor,
 * which runs before App assigns this object as the DataContext.
 */
#region

using System.ComponentModel;
using System.Windows.Input;
using TestWindowsApp.Commands;
using TestWindowsApp.Models;

#endregion

namespace TestWindowsApp.ViewModels
{
    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// These are the titles SwitchAppCommand writes: HelloWorldTitle goes with SelectedApp 0
        /// and SampleTitle goes with 1.
        /// </summary>
        internal const string HelloWorldTitle = "\"Hello World\" app";
        internal const string SampleTitle = "Sample app";
        private readonly Configuration _config;
        private readonly User _user;


        private string _fileInfo;
        private string _timeSeriesInfo;

        private string _title;
        private int _selectedApp;

        public MainViewModel(User user, Configuration config)
        {
            _user = user;
            _config = config;
            HelloWorldVM = new HelloWorldViewModel(_user);
            SampleVM = new SampleViewModel(_user, _config);

            Title = HelloWorldTitle;
            SelectedApp = 0;

            // Created after the initial title and index are set. The command keeps this instance
            // and changes it through the public setters, so its changes raise notifications.
            SwitchAppCommand = new SwitchAppCommand(this);
        }

        public HelloWorldViewModel HelloWorldVM { get; }
        public SampleViewModel SampleVM { get; }

        public ICommand SwitchAppCommand { get; }

        [Notify]
        public string FileInfo
        {
            get => _fileInfo;
            set => _fileInfo = value;
        }

        [Notify]
        public string TimeSeriesInfo
        {
            get => _timeSeriesInfo;
            set => _timeSeriesInfo = value;
        }

        [Notify]
        public string Title
        {
            get => _title;
            set => _title = value;
        }

        [Notify]
        public int SelectedApp
        {
            get => _selectedApp;
            set => _selectedApp = value;
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add => NotifyAspect.Global.PropertyChanged += value;
            remove => NotifyAspect.Global.PropertyChanged -= value;
        }
    }
}
