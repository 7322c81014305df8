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

        /// <summary>
        /// Lists the chosen runners in a fixed order, for example "Console, Adapter".
        /// </summary>
        public override void Execute(object parameter)
        {
            var list = new List<string>();
            if (_config.ConsoleRunner)
                list.Add("Console");
            if (_config.TestAdapter)
                list.Add("Adapter");

            var str = string.Join(", ", list);
            // With no runner checked the message shows "-" instead of an empty field.
            if (string.IsNullOrEmpty(str))
                str = "-";
            MessageBox.Show(
                $"Configuration\nRuntime: {_config.Runtime}\nReport: {_config.Report}\nRunners: {str}",
                "Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
    }
}
