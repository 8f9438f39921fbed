/*
 * Code-behind for the select demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// SelectPage.xaml 的交互逻辑
    /// </summary>
    public partial class SelectPage : BasePage
    {
        public SelectPage()
        {
            InitializeComponent();
        }
    }
}
