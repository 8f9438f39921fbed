using System.Windows;
using System.Windows.Controls;
using FlyUI.Demo.Models;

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
    }
}
