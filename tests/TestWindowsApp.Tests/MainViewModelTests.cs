/*
 * Checks that MainViewModel's switch command toggles between the two screens and their titles, and
 * that the first switch raises exactly two change events, Title then SelectedApp.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using TestWindowsApp.Models;
using TestWindowsApp.ViewModels;
using Xunit;

#endregion

namespace TestWindowsApp.Tests
{
    public class MainViewModelTests
    {
        /// <summary>
        /// "Switch app" flips the title and the visible screen, and the window hears of both.
        /// </summary>
        [Fact]
        public void SwitchAppFlipsScreenAndTitleAndNotifiesTheWindow()
        {
            var viewModel = new MainViewModel(new User(), new Configuration());
            var changed = new List<string>();
            ((INotifyPropertyChanged) viewModel).PropertyChanged += (s, e) =>
            {
                // Only events sent by the main view model itself are recorded, so any raised by
                // its child view models are left out.
                if (s == viewModel)
                    changed.Add(e.PropertyName);
            };
            Assert.Equal("\"Hello World\" app", viewModel.Title);
            // Index 0 pairs with the "Hello World" title and 1 with the Sample title.
            Assert.Equal(0, viewModel.SelectedApp);

            viewModel.SwitchAppCommand.Execute(null);
            Assert.Equal("Sample app", viewModel.Title);
            Assert.Equal(1, viewModel.SelectedApp);
            // The sequence comparison also checks order, so Title must be announced before
            // SelectedApp.
            Assert.Equal(new[] {"Title", "SelectedApp"}, changed);

            // A second switch brings back the starting title and index.
            viewModel.SwitchAppCommand.Execute(null);
            Assert.Equal("\"Hello World\" app", viewModel.Title);
            Assert.Equal(0, viewModel.SelectedApp);
        }
    }
}
