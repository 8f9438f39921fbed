/*
 * Code-behind for a page whose only work is loading its XAML layout.
 */
using System.Windows.Controls;
using FlyUI.Demo.Services;

namespace FlyUI.Demo.Pages
{
    public partial class InputPage : BasePage
    {
        public InputPage()
        {
            InitializeComponent();
        }
    }
}
