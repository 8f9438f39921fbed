using FlyUI.Demo.ViewModel.Base;

namespace FlyUI.Demo.ViewModel
{
    /// <summary>
    /// The About page's view model; the page binds none of its own members yet.
    /// </summary>
    public class AboutViewModel : BaseViewModel
    {
    }
}
