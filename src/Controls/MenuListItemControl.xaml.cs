/*
 * Code-behind for the menu entry control; it only loads the control's XAML, with no handlers of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using FlyUI.Demo.Models;
using FlyUI.Demo.ViewModel;

namespace FlyUI.Demo.Controls
{
    /// <summary>
    /// Interaction logic for MenuListItemControl.xaml
    /// </summary>
    public partial class MenuListItemControl : UserControl
    {
        public MenuListItemControl()
        {
            InitializeComponent();
        }
    }
}
