/*
 * Code-behind for the hello-world view; it only loads its markup.
 */
#region

using System.Windows.Controls;

#endregion

namespace TestWindowsApp.Views
{
    public partial class HelloWorldView
    {
        public HelloWorldView()
        {
            InitializeComponent();
        }
    }
}
