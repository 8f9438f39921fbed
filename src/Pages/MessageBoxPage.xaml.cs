/*
 * Demonstrates MessageBoxHelper.Show by opening a dialog when a button is clicked. One shared
 * handler picks the button set and icon from the clicked button's text. The two other handlers
 * show the overload that takes a title, and the overload that takes a title and a button set but
 * no icon argument.
 */
using FlyUI.Core;
using FlyUI.Core.Controls;
using FlyUI.Demo.Services;
using System.Windows;
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    public partial class MessageBoxPage : BasePage
    {
        public MessageBoxPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Several buttons share this handler, and the case is chosen by each button's Content
        /// text, so changing a caption in XAML quietly stops that button's dialog.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            // If the sender is not a Button or its Content is not a string, the switch value is
            // null, no case matches, and nothing is shown.
            switch (button?.Content as string)
            {
                case "Default":
                    MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", MessageBoxButtonType.Default, MessageBoxIconType.Default);
                    break;

                case "Question":
                    MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", MessageBoxButtonType.YesNo, MessageBoxIconType.Question);
                    break;

                case "Success":
                    MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", MessageBoxButtonType.OK, MessageBoxIconType.Success);
                    break;

                case "Warning":
                    MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", MessageBoxButtonType.OKCancel, MessageBoxIconType.Warning);
                    break;

                case "Error":
                    MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", MessageBoxButtonType.Default, MessageBoxIconType.Error);
                    break;
            }
        }

        private void TitleButton_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...", "Title", MessageBoxButtonType.Default, MessageBoxIconType.Default);
        }

        private void IconButton_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other calls on this page, this one passes no icon argument, and its text
            // has three lines instead of two.
            MessageBoxHelper.Show("some messages...some messages...\r\nsome messages...some messages...\r\nsome messages...some messages...", "Title", MessageBoxButtonType.Default);
        }
    }
}
