using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel.Base;
using System.Diagnostics;

namespace FlyUI.Demo.ViewModel
{
    /// <summary>
    /// The Components page: which demo page its PageHost shows, and that page's view model.
    /// </summary>
    public class UIViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComponentPage currentPage;
        public ComponentPage CurrentPage
        {
            get { return currentPage; }
            set
            {
                if (currentPage == value)
                    return;

                currentPage = value;
                this.OnPropertyChanged("CurrentPage");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BaseViewModel currentPageViewModel;
        public BaseViewModel CurrentPageViewModel
        {
            get { return currentPageViewModel; }
            set
            {
                if (currentPageViewModel == value)
                    return;

                currentPageViewModel = value;
                this.OnPropertyChanged("CurrentPageViewModel");
            }
        }

        /// <summary>
        /// The view model is set first, since PageHost reads it when the page changes.
        /// </summary>
        public void GoToPage(ComponentPage page, BaseViewModel viewModel = null)
        {
            this.CurrentPageViewModel = viewModel;
            this.CurrentPage = page;
        }
    }
}
