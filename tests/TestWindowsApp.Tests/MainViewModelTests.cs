#region

using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;
using Xunit;

#endregion

namespace TestWindowsApp.Tests
{
    public class MainViewModelTests
    {
        /// <summary>
        /// "Switch app" flips the title and the visible screen.
        /// </summary>
        [Fact]
        public void SwitchAppFlipsScreenAndTitle()
        {
            var viewModel = new MainViewModel(new User(), new Configuration());
            Assert.Equal("\"Hello World\" app", viewModel.Title);
            Assert.Equal(0, viewModel.SelectedApp);

            viewModel.SwitchAppCommand.Execute(null);
            Assert.Equal("Sample app", viewModel.Title);
            Assert.Equal(1, viewModel.SelectedApp);

            viewModel.SwitchAppCommand.Execute(null);
            Assert.Equal("\"Hello World\" app", viewModel.Title);
            Assert.Equal(0, viewModel.SelectedApp);
        }
    }
}
