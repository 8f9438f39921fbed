using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// A page that slides and fades in when it loads, and out when it is replaced.
    /// </summary>
    public class BasePage : Page
    {
        private object mViewModel;
        private bool mShouldAnimateOut;

        public PageAnimation PageLoadAnimation { get; set; } = PageAnimation.SlideAndFadeInFromRight;

        public PageAnimation PageUnloadAnimation { get; set; } = PageAnimation.SlideAndFadeOutToLeft;

        /// <summary>
        /// How long a slide takes.
        /// </summary>
        public float SlideSeconds { get; set; } = 0.4f;

        /// <summary>
        /// Setting it true runs the unload animation.
        /// </summary>
        public bool ShouldAnimateOut
        {
            get { return mShouldAnimateOut; }
            set
            {
                mShouldAnimateOut = value;
                if (value)
                    Animate(PageUnloadAnimation);
            }
        }

        /// <summary>
        /// The page's view model, which is also its DataContext.
        /// </summary>
        public object ViewModelObject
        {
            get { return mViewModel; }
            set
            {
                if (mViewModel == value)
                    return;

                mViewModel = value;
                DataContext = value;
            }
        }

        public BasePage()
        {
            // Hidden until the load animation shows it.
            if (PageLoadAnimation != PageAnimation.None)
                Visibility = Visibility.Collapsed;

            Loaded += (sender, e) =>
            {
                // A page moved aside to animate out loads again in the other frame.
                if (!ShouldAnimateOut)
                    Animate(PageLoadAnimation);
            };
        }

        /// <summary>
        /// Slides the page by the window's width while fading it.
        /// </summary>
        private void Animate(PageAnimation animation)
        {
            if (animation == PageAnimation.None)
                return;

            var slideIn = animation == PageAnimation.SlideAndFadeInFromRight;
            var width = Window.GetWindow(this)?.ActualWidth ?? ActualWidth;
            var duration = new Duration(TimeSpan.FromSeconds(SlideSeconds));

            var slide = new ThicknessAnimation(
                slideIn ? new Thickness(width, 0, -width, 0) : new Thickness(0),
                slideIn ? new Thickness(0) : new Thickness(-width, 0, width, 0),
                duration) { DecelerationRatio = 0.9 };
            var fade = new DoubleAnimation(slideIn ? 0 : 1, slideIn ? 1 : 0, duration);
            Storyboard.SetTargetProperty(slide, new PropertyPath(MarginProperty));
            Storyboard.SetTargetProperty(fade, new PropertyPath(OpacityProperty));

            var storyboard = new Storyboard();
            storyboard.Children.Add(slide);
            storyboard.Children.Add(fade);
            storyboard.Begin(this);

            Visibility = Visibility.Visible;
        }
    }
}
