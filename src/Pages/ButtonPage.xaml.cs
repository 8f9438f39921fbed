/*
 * Code-behind for the button demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// ButtonPage.xaml 的交互逻辑
    /// </summary>
    public partial class ButtonPage : BasePage
    {
        public ButtonPage()
        {
            InitializeComponent();
        }
    }
}
