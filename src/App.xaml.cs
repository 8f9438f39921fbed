using System.Windows;

namespace FlyUI.Demo
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Registers the shared view models before any window exists, then shows the main window.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            DI.Setup();

            new MainWindow().Show();
        }
    }
}
