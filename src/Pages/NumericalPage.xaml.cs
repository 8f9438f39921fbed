/*
 * Code-behind for the numeric box page; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;
using FlyUI.Demo.Services;

namespace FlyUI.Demo.Pages
{
    public partial class NumericBoxPage : BasePage
    {
        public NumericBoxPage()
        {
            InitializeComponent();
        }
    }
}
