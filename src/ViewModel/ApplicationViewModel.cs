/*
 * Keeps the page the main window shows, starting at Home, and raises a change notification only
 * when that page really changes.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel.Base;
using System.Diagnostics;

namespace FlyUI.Demo.ViewModel
{
    /// <summary>
    /// The application's state: which page the main window shows.
    /// </summary>
    public class ApplicationViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ApplicationPage currentPage = ApplicationPage.Home;
        public ApplicationPage CurrentPage
        {
            get { return currentPage; }
            set
            {
                // Setting the page already shown returns early, so no PropertyChanged is raised
                // and listeners see nothing.
                if (currentPage == value)
                    return;

                currentPage = value;
                this.OnPropertyChanged("CurrentPage");
            }
        }

        public void ShowView(ApplicationPage page)
        {
            this.CurrentPage = page;
        }
    }
}
