using System.Windows;
using System.Windows.Controls;
using FlyUI.Demo.Models;
using FlyUI.Demo.ViewModel;

namespace FlyUI.Demo.Controls
{
    /// <summary>
    /// Interaction logic for UIListControl.xaml
    /// </summary>
    public partial class UIListControl : UserControl
    {
        /// <summary>
        /// Layout and bindings come from its XAML.
        /// </summary>
        public UIListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A click on an entry selects it and opens its demo page.
        /// </summary>
        private void Item_Click(object sender, RoutedEventArgs e)
        {
            var list = (UIListViewModel)DataContext;
            list.SelectItem = (UIListItemViewModel)((FrameworkElement)sender).DataContext;
            list.OpenComponentCommand.Execute(null);
        }
    }
}
