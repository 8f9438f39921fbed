/*
 * Code-behind for the tree view demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// TreeViewPage.xaml 的交互逻辑
    /// </summary>
    public partial class TreeViewPage : BasePage
    {
        public TreeViewPage()
        {
            InitializeComponent();
        }
    }
}
