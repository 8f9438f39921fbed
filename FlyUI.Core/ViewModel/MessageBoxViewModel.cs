namespace FlyUI.Core.ViewModel
{
    /// <summary>
    /// The content of a message box or a message: its text, its icon and the buttons it offers.
    /// It holds no WPF types; the windows bind to it.
    /// </summary>
    public class MessageBoxViewModel
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public MessageBoxIconType IconType { get; set; }

        public MessageBoxButtonType ButtonType { get; set; }

        /// <summary>
        /// The labels of the buttons that <see cref="ButtonType"/> shows, in order.
        /// </summary>
        public string[] Buttons
        {
            get
            {
                switch (ButtonType)
                {
                    case MessageBoxButtonType.OKCancel:
                        return new[] { "OK", "Cancel" };
                    case MessageBoxButtonType.YesNo:
                        return new[] { "Yes", "No" };
                    default:
                        return new[] { "OK" };
                }
            }
        }

        /// <summary>
        /// The result of clicking a button: OK and Yes accept, Cancel and No decline.
        /// </summary>
        public bool ResultOf(string button)
        {
            return button == "OK" || button == "Yes";
        }

        /// <summary>
        /// The colour of the icon's circle.
        /// </summary>
        public string IconColor
        {
            get
            {
                switch (IconType)
                {
                    case MessageBoxIconType.Question:
                        return "#409EFF";
                    case MessageBoxIconType.Success:
                        return "#67C23A";
                    case MessageBoxIconType.Warning:
                        return "#E6A23C";
                    case MessageBoxIconType.Error:
                        return "#F56C6C";
                    default:
                        return "#909399";
                }
            }
        }

        /// <summary>
        /// The glyph drawn in the icon's circle.
        /// </summary>
        public string IconGlyph
        {
            get
            {
                switch (IconType)
                {
                    case MessageBoxIconType.Question:
                        return "?";
                    case MessageBoxIconType.Success:
                        return "\u2713";
                    case MessageBoxIconType.Warning:
                        return "!";
                    case MessageBoxIconType.Error:
                        return "\u2715";
                    default:
                        return "i";
                }
            }
        }
    }
}
