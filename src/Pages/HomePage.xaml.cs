/*
 * Code-behind for the home page, which is built with or without a given HomeViewModel and has one
 * button that scrolls the page's scroll viewer down to the end.
 */
using FlyUI.Demo.ViewModel;
using System.Windows;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// HomePage.xaml 的交互逻辑
    /// </summary>
    public partial class HomePage : BasePage<HomeViewModel>
    {
        public HomePage()
        {
            InitializeComponent();


        }

        public HomePage(HomeViewModel specificViewModel) : base(specificViewModel)
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // ExtentHeight is the whole content height, which is beyond the largest reachable
            // offset, so the viewer ends up at the bottom.
            myScrollViewer.ScrollToVerticalOffset(myScrollViewer.ExtentHeight);
        }

    }
}
