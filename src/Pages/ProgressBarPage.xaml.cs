/*
 * Code-behind for the progress bar demo page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// ProgressBarPage.xaml 的交互逻辑
    /// </summary>
    public partial class ProgressBarPage : BasePage
    {
        public ProgressBarPage()
        {
            InitializeComponent();
        }
    }
}
