namespace TestWindowsApp.Models
{
    /// <summary>
    /// Plain data shared by the "Hello World" and "Sample" screens; it raises no change events.
    /// </summary>
    public class User
    {
        public string Title { get; set; }
        public string GivenName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
