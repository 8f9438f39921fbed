/*
 * Code-behind for the radio demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// RadioPage.xaml 的交互逻辑
    /// </summary>
    public partial class RadioPage : BasePage
    {
        public RadioPage()
        {
            InitializeComponent();
        }
    }
}
