/*
 * Code-behind for the check box demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// CheckBoxPage.xaml 的交互逻辑
    /// </summary>
    public partial class CheckBoxPage : BasePage
    {
        public CheckBoxPage()
        {
            InitializeComponent();
        }
    }
}
