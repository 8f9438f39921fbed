using FlyUI.Core.Models;
using FlyUI.Demo.Pages;
using FlyUI.Demo.ViewModel;
using FlyUI.Demo.ViewModel.Base;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace FlyUI.Demo.Controls
{
    /// <summary>
    /// Interaction logic for PageHost.xaml
    /// </summary>
    public partial class PageHost : UserControl
    {
        /// <summary>
        /// Changes go through a coerce callback, so page swapping runs on every set, even when the
        /// value is unchanged.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register("CurrentPage", typeof(ComponentPage), typeof(PageHost),
                                         new UIPropertyMetadata(default(ComponentPage),
                                             null, CurrentPagePropertyChanged));

        /// <summary>
        /// Must be set before CurrentPage, since the coerce callback reads it when building the new
        /// page.
        /// </summary>
        public static readonly DependencyProperty CurrentPageViewModelProperty =
            DependencyProperty.Register("CurrentPageViewModel", typeof(BaseViewModel), typeof(PageHost),
                                         new UIPropertyMetadata(null));


        public ComponentPage CurrentPage
        {
            get { return (ComponentPage)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        public BaseViewModel CurrentPageViewModel
        {
            get { return (BaseViewModel)GetValue(CurrentPageViewModelProperty); }
            set { SetValue(CurrentPageViewModelProperty, value); }
        }

        public PageHost()
        {
            InitializeComponent();

            // when in designe mode, insert a default page
            if (DesignerProperties.GetIsInDesignMode(this))
                NewPage.Content = new UIViewModel().CurrentPage.ToBasePage();
        }

        /// <summary>
        /// Used as a coerce callback: it swaps frames as a side effect and always returns the value
        /// unchanged.
        /// </summary>
        private static object CurrentPagePropertyChanged(DependencyObject d, object value)
        {
            var newPage = (ComponentPage)value;

            var viewModel = d.GetValue(CurrentPageViewModelProperty);

            var newPageFrame = (d as PageHost).NewPage;
            var oldPageFrame = (d as PageHost).OldPage;

            // Same page type already shown: only pass on the view model instead of rebuilding and
            // animating the page.
            if (newPageFrame.Content is BasePage currentPage && currentPage.ToComponentPage() == newPage)
            {
                currentPage.ViewModelObject = viewModel;
                return value;
            }

            // Moves the visible page into the old frame so it can animate out while the new page
            // appears in the other frame.
            var oldPage = newPageFrame.Content;
            // Cleared first so one element is never the content of two frames at the same time.
            newPageFrame.Content = null;
            oldPageFrame.Content = oldPage;

            if (oldPage is BasePage oldBasePage)
            {
                // animate old page out, if possible
                oldBasePage.ShouldAnimateOut = true;

                // remove old page once its slide has had its time
                Task.Delay((int)(oldBasePage.SlideSeconds * 1000)).ContinueWith(t =>
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // Runs on the UI thread after the delay, so the old page is seen sliding
                        // out before the old frame is emptied; a page that a later navigation moved
                        // there keeps its own slide.
                        if (oldPageFrame.Content == oldPage)
                            oldPageFrame.Content = null;
                    }));
            }

            // get new page from list, and set the viewmodel
            newPageFrame.Content = newPage.ToBasePage(viewModel);

            // Returning the input leaves the coerced value as requested.
            return value;
        }
       
    }
}
