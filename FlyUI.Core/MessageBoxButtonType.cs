namespace FlyUI.Core
{
    /// <summary>
    /// The buttons a message box shows: Default and OK one OK button, OKCancel OK and Cancel,
    /// YesNo Yes and No.
    /// </summary>
    public enum MessageBoxButtonType
    {
        Default,
        OK,
        OKCancel,
        YesNo
    }
}
