/*
 * Code-behind whose one constructor runs the BasePage constructor, then loads the page's XAML
 * through InitializeComponent.
 */
using FlyUI.Demo.ViewModel;
using FlyUI.Demo.ViewModel.Base;
using System.Windows;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// DataGridPage.xaml 的交互逻辑
    /// </summary>
    public partial class DataGridPage : BasePage
    {
        public DataGridPage() : base() {
            InitializeComponent();
        }
    }
}
