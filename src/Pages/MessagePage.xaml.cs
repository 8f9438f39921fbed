/*
 * Demonstrates Message.Push notifications driven by four groups of buttons. Each handler reads the
 * clicked button's text to choose the icon and the message. The four handlers differ only in the
 * trailing boolean flags they pass: no flags, the first flag true, the second flag true, or the
 * third flag true. In every handler, the "Default" case uses the overload that takes
 * Application.Current.MainWindow as its first argument, while the other cases use the overload
 * without it.
 */
using FlyUI.Core;
using FlyUI.Core.Controls;
using FlyUI.Demo.Services;
using System.Windows;
using System.Windows.Controls;

namespace FlyUI.Demo.Pages
{
    public partial class MessagePage : BasePage
    {
        public MessagePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches on the button's Content string. A sender that is not a Button, or a button whose
        /// Content is not a string, yields null, matches no case, and pushes nothing.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            switch (button?.Content as string)
            {
                case "Default":
                    // This is the only case in this handler that names a target window. The
                    // remaining cases use the shorter overload.
                    Message.Push(Application.Current.MainWindow, "This is a info message", MessageBoxIconType.Default);
                    break;

                case "Question":
                    Message.Push("This is a question message", MessageBoxIconType.Question);
                    break;

                case "Success":
                    Message.Push("This is a success message", MessageBoxIconType.Success);
                    break;

                case "Warning":
                    Message.Push("This is a warning message", MessageBoxIconType.Warning);
                    break;

                case "Error":
                    Message.Push("This is a error message", MessageBoxIconType.Error);
                    break;
            }
        }

        /// <summary>
        /// Uses the same caption-to-icon mapping as Button_Click, but adds true as the first extra
        /// flag. What that flag changes is decided inside Message.Push.
        /// </summary>
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            switch (button?.Content as string)
            {
                case "Default":
                    Message.Push(Application.Current.MainWindow, "This is a info message", MessageBoxIconType.Default, true);
                    break;

                case "Question":
                    Message.Push("This is a question message", MessageBoxIconType.Question, true);
                    break;

                case "Success":
                    Message.Push("This is a success message", MessageBoxIconType.Success, true);
                    break;

                case "Warning":
                    Message.Push("This is a warning message", MessageBoxIconType.Warning, true);
                    break;

                case "Error":
                    Message.Push("This is a error message", MessageBoxIconType.Error, true);
                    break;
            }
        }

        /// <summary>
        /// Uses the same mapping, with the first flag false and the second true, so the effect of
        /// each flag can be tried on its own.
        /// </summary>
        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            switch (button?.Content as string)
            {
                case "Default":
                    Message.Push(Application.Current.MainWindow, "This is a info message", MessageBoxIconType.Default, false, true);
                    break;

                case "Question":
                    Message.Push("This is a question message", MessageBoxIconType.Question, false, true);
                    break;

                case "Success":
                    Message.Push("This is a success message", MessageBoxIconType.Success, false, true);
                    break;

                case "Warning":
                    Message.Push("This is a warning message", MessageBoxIconType.Warning, false, true);
                    break;

                case "Error":
                    Message.Push("This is a error message", MessageBoxIconType.Error, false, true);
                    break;
            }
        }

        /// <summary>
        /// Uses the same mapping with only the third flag true. The two flags before it must be
        /// passed as false to reach it by position.
        /// </summary>
        private void Button3_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            switch (button?.Content as string)
            {
                case "Default":
                    // Like the other "Default" cases, this call names the main window, while the
                    // remaining cases rely on the shorter overload.
                    Message.Push(Application.Current.MainWindow, "This is a info message", MessageBoxIconType.Default, false, false, true);
                    break;

                case "Question":
                    Message.Push("This is a question message", MessageBoxIconType.Question, false, false, true);
                    break;

                case "Success":
                    Message.Push("This is a success message", MessageBoxIconType.Success, false, false, true);
                    break;

                case "Warning":
                    Message.Push("This is a warning message", MessageBoxIconType.Warning, false, false, true);
                    break;

                case "Error":
                    Message.Push("This is a error message", MessageBoxIconType.Error, false, false, true);
                    break;
            }
        }
    }
}
