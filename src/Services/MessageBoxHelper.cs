using FlyUI.Core;
using FlyUI.Core.Controls;
using FlyUI.Core.ViewModel;
using System.Windows;

namespace FlyUI.Demo.Services
{
    /// <summary>
    /// Shows a modal message box over the main window and returns the button clicked: true for OK
    /// and Yes, false for Cancel and No.
    /// </summary>
    public static class MessageBoxHelper
    {
        /// <summary>
        /// The title of a message box shown without one: the program's name.
        /// </summary>
        private const string DefaultTitle = "FlyUI Demo";

        /// <summary>
        /// The icon of a message box shown without one.
        /// </summary>
        private const MessageBoxIconType DefaultIcon = MessageBoxIconType.Default;

        public static bool? Show(string message, MessageBoxButtonType buttons, MessageBoxIconType icon)
        {
            return Show(message, DefaultTitle, buttons, icon);
        }

        public static bool? Show(string message, string title, MessageBoxButtonType buttons)
        {
            return Show(message, title, buttons, DefaultIcon);
        }

        public static bool? Show(string message, string title, MessageBoxButtonType buttons, MessageBoxIconType icon)
        {
            var viewModel = new MessageBoxViewModel { Message = message, Title = title, ButtonType = buttons, IconType = icon };

            return new MessageBoxWindow(viewModel) { Owner = Application.Current.MainWindow }.ShowDialog();
        }
    }
}
