/*
 * Code-behind for the sample view; it only loads its markup.
 */
#region

using System.Windows.Controls;

#endregion

namespace TestWindowsApp.Views
{
    public partial class SampleView
    {
        public SampleView()
        {
            InitializeComponent();
        }
    }
}
