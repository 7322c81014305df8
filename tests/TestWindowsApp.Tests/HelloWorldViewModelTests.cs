#region

using System.Collections.Generic;
using System.ComponentModel;
using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;
using Xunit;

#endregion

namespace TestWindowsApp.Tests
{
    public class HelloWorldViewModelTests
    {
        /// <summary>
        /// The title and name picked on the "Hello World" screen reach the User that
        /// SayHelloWorldCommand greets, and the view hears of both.
        /// </summary>
        [Fact]
        public void TitleAndNameReachTheSharedUser()
        {
            var user = new User();
            var viewModel = new MainViewModel(user, new Configuration()).HelloWorldVM;
            var changed = new List<string>();
            ((INotifyPropertyChanged) viewModel).PropertyChanged += (s, e) =>
            {
                if (s == viewModel)
                    changed.Add(e.PropertyName);
            };

            viewModel.Title = "Mr.";
            viewModel.Name = "Ann";

            Assert.Equal("Mr.", user.Title);
            Assert.Equal("Ann", user.GivenName);
            Assert.Equal(new[] {"Title", "Name"}, changed);
        }
    }
}
