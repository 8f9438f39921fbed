using System.Windows;
using System.Windows.Controls;
using FlyUI.Demo.Models;
using FlyUI.Demo.ViewModel;

namespace FlyUI.Demo.Controls
{
    /// <summary>
    /// Interaction logic for MenuListControl.xaml
    /// </summary>
    public partial class MenuListControl : UserControl
    {
        /// <summary>
        /// Layout and bindings for the menu list come from its XAML.
        /// </summary>
        public MenuListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A click on an entry selects it and opens its page.
        /// </summary>
        private void Item_Click(object sender, RoutedEventArgs e)
        {
            var menu = (MenuListViewModel)DataContext;
            menu.SelectItem = (MenuListItemViewModel)((FrameworkElement)sender).DataContext;
            menu.OpenMenuCommand.Execute(null);
        }
    }
}
