using FlyUI.Core.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace FlyUI.Core.Controls
{
    /// <summary>
    /// A modal message box: title, message, icon and the buttons of its view model.
    /// </summary>
    public partial class MessageBoxWindow : Window
    {
        public MessageBoxWindow(MessageBoxViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }

        /// <summary>
        /// The clicked button is the result; setting it closes the modal window.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = ((MessageBoxViewModel)DataContext).ResultOf((string)((Button)sender).Content);
        }
    }
}
