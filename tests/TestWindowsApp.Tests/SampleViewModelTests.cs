#region

using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;
using Xunit;

#endregion

namespace TestWindowsApp.Tests
{
    public class SampleViewModelTests
    {
        /// <summary>
        /// The "Sample" screen starts on sign-in, and what is typed there reaches the User that
        /// SignInCommand checks.
        /// </summary>
        [Fact]
        public void StartsOnSignInAndPassesCredentialsToTheSharedUser()
        {
            var user = new User();
            var viewModel = new MainViewModel(user, new Configuration()).SampleVM;

            Assert.True(viewModel.NeedToSignIn);
            Assert.False(viewModel.ShowApp);

            viewModel.Email = "ann@example.com";
            viewModel.Password = "secret";

            Assert.Equal("ann@example.com", user.Email);
            Assert.Equal("secret", user.Password);
        }

        /// <summary>
        /// The configuration starts on the choices the view shows, and changes made on the screen
        /// reach the Configuration that ShowConfigCommand prints.
        /// </summary>
        [Fact]
        public void ConfigurationStartsOnTheViewsChoicesAndTakesChanges()
        {
            var config = new Configuration();
            var viewModel = new MainViewModel(new User(), config).SampleVM;

            Assert.Equal(".NET", config.Runtime);
            Assert.Equal("Allure Report", config.Report);
            Assert.True(config.ConsoleRunner);
            Assert.False(config.TestAdapter);

            viewModel.Runtime = ".NET Core";
            viewModel.Report = "ReportPortal";
            viewModel.ConsoleRunner = false;
            viewModel.TestAdapter = true;

            Assert.Equal(".NET Core", config.Runtime);
            Assert.Equal("ReportPortal", config.Report);
            Assert.False(config.ConsoleRunner);
            Assert.True(config.TestAdapter);
        }
    }
}
