/*
 * Code-behind for the settings page; it only loads its XAML.
 */
namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// SettingPage.xaml 的交互逻辑
    /// </summary>
    public partial class SettingPage : BasePage
    {
        public SettingPage()
        {
            InitializeComponent();
        }
    }
}
