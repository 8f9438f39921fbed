namespace FlyUI.Core
{
    /// <summary>
    /// The icon of a message box or a message.
    /// </summary>
    public enum MessageBoxIconType
    {
        Default,
        Question,
        Success,
        Warning,
        Error
    }
}
