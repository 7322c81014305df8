/*
 * Command that sums up the shared Configuration in an information message box: runtime, report,
 * and which runners are switched on.
 */
#region

using System.Collections.Generic;
using System.Windows;
using TestWindowsApp.Models;

#endregion

namespace TestWindowsApp.Commands
{
    internal class ShowConfigCommand : CommandBase
    {
        private readonly Configuration _config;

        public ShowConfigCommand(Configuration config)
        {
            _config = config;
        }

        public override void Execute(object parameter)
        {
            // Runner order is fixed: with both flags on the line reads "Console, Adapter", and
            // with only TestAdapter on it reads "Adapter".
            var runnerNames = new List<string>();
            if (_config.ConsoleRunner)
                runnerNames.Add("Console");
            if (_config.TestAdapter)
                runnerNames.Add("Adapter");

            var runners = string.Join(", ", runnerNames);
            // With neither flag set, the join gives an empty string, which is shown as "-"
            // instead.
            if (string.IsNullOrEmpty(runners))
                runners = "-";
            MessageBox.Show(
                $"Configuration\nRuntime: {_config.Runtime}\nReport: {_config.Report}\nRunners: {runners}",
                "Message", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
