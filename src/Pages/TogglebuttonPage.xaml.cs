/*
 * Code-behind for the toggle button demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// ToggleButtonPage.xaml 的交互逻辑
    /// </summary>
    public partial class ToggleButtonPage : BasePage
    {
        public ToggleButtonPage()
        {
            InitializeComponent();
        }
    }
}
