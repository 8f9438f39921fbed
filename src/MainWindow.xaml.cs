/*
 * Builds the main window from its markup, then binds it to a WindowViewModel that is given the
 * window itself.
 */
using FlyUI.Demo.ViewModel;
using System.Windows;

namespace FlyUI.Demo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            DataContext = new WindowViewModel(this);
        }
    }
}
