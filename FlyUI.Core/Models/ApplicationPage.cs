namespace FlyUI.Core.Models
{
    /// <summary>
    /// The pages that the main window can show.
    /// </summary>
    public enum ApplicationPage
    {
        Home,
        UIPage
    }
}
