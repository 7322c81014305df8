/*
 * Command that toggles the main view model between its two apps and sets the window title to
 * match.
 */
#region

using TestWindowsApp.ViewModels;

#endregion

namespace TestWindowsApp.Commands
{
    public class SwitchAppCommand : CommandBase
    {
        private readonly MainViewModel _viewModel;


        public SwitchAppCommand(MainViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public override void Execute(object parameter)
        {
            // Only 0 counts as the first app. From 0 it moves to 1 with the sample title; from 1,
            // or any other value, it goes back to 0 with the hello-world title.
            if (_viewModel.SelectedApp == 0)
            {
                _viewModel.Title = MainViewModel.SampleTitle;
                _viewModel.SelectedApp = 1;
            }
            else
            {
                _viewModel.Title = MainViewModel.HelloWorldTitle;
                _viewModel.SelectedApp = 0;
            }
        }
    }
}
