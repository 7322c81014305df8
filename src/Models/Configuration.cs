/*
 * Plain settings holder, shared by the sample view model and the show-config command.
 */
namespace TestWindowsApp.Models
{
    public class Configuration
    {
        public string Runtime { get; set; }
        public string Report { get; set; }
        public bool ConsoleRunner { get; set; }
        public bool TestAdapter { get; set; }
    }
}
