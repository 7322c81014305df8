/*
 * Main window code-behind; the thread is put on the invariant culture before InitializeComponent,
 * so that culture already applies while the content is built.
 */
#region

using System.Globalization;
using System.Threading;
using System.Windows;

#endregion

namespace TestWindowsApp
{
    public partial class MainWindow
    {
        public MainWindow()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            InitializeComponent();
        }
    }
}
