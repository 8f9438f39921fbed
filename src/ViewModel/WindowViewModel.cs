/*
 * Exposes window layout values and caption commands derived from a Window's WindowState. While the
 * window is maximized the margin and corner radius drop to 0, and the outer thickness comes from
 * WindowResizer.CurrentMonitorMargin. The constructor subscribes to StateChanged, and that handler
 * re-announces every state-dependent property so bindings pick up the new values. Each command
 * changes WindowState or closes the window.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using FlyUI.Demo.ViewModel.Base;

namespace FlyUI.Demo.ViewModel
{
    public class WindowViewModel : BaseViewModel
    {
        /// <summary>
        /// Every computed getter reads this window without a null check, so it must be set before
        /// any binding reads a property.
        /// </summary>
        private Window mWindow;
        private WindowResizer mWindowResizer;

        /// <summary>
        /// Stored values for the normal state. The public getters report 0 for both while
        /// maximized.
        /// </summary>
        private int mOutMarginSize = 10;
        private int mWindowRadius = 10;

        /// <summary>
        /// Reads and writes resizeBorderDelta, which defaults to 6. It also announces
        /// ResizeBorderThinese, because that property is derived from this one.
        /// </summary>
        public int ResizeBorder
        {
            get { return resizeBorderDelta; }
            set
            {
                if (resizeBorderDelta == value) return;

                resizeBorderDelta = value;
                OnPropertyChanged("ResizeBorderThinese");
                OnPropertyChanged("ResizeBorder");
            }
        }

        /// <summary>
        /// Adds ResizeBorder to each side of OutMarginSizeThickness. With the defaults in the
        /// normal state this is 10 + 6 = 16 on every side. When maximized it is each side of
        /// CurrentMonitorMargin plus 6.
        /// </summary>
        public Thickness ResizeBorderThinese
        {
            get
            {
                return new Thickness(OutMarginSizeThickness.Left + ResizeBorder, OutMarginSizeThickness.Top + ResizeBorder, OutMarginSizeThickness.Right + ResizeBorder, OutMarginSizeThickness.Bottom + ResizeBorder);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int resizeBorderDelta = 6;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Thickness innerContentPadding = new Thickness(0);

        public Thickness InnerContentPadding
        {
            get { return innerContentPadding; }
            set
            {
                if (innerContentPadding == value) return;

                innerContentPadding = value;
                OnPropertyChanged("InnerContentPadding");
            }
        }

        /// <summary>
        /// The getter reports 0 while maximized, but the setter writes the stored value. A change
        /// made while maximized therefore shows only after restore. The setter announces both
        /// thickness properties that read this value.
        /// </summary>
        public int OutMarginSize
        {
            get
            {
                return mWindow.WindowState == WindowState.Maximized ? 0 : mOutMarginSize;
            }
            set
            {
                if (mOutMarginSize == value) return;

                mOutMarginSize = value;
                OnPropertyChanged("OutMarginSizeThickness");
                this.OnPropertyChanged("ResizeBorderThinese");
                OnPropertyChanged("OutMarginSize");
            }
        }

        /// <summary>
        /// When maximized this is CurrentMonitorMargin from the resizer. Otherwise it is a uniform
        /// thickness of the stored margin, for example 10 on all four sides.
        /// </summary>
        public Thickness OutMarginSizeThickness
        {
            get { return mWindow.WindowState == WindowState.Maximized ? mWindowResizer.CurrentMonitorMargin : new Thickness(mOutMarginSize); }
        }

        /// <summary>
        /// Returns 0 while maximized, which gives square corners. The setter also announces
        /// WindowCornerRadius, which is built from this getter.
        /// </summary>
        public int WindowRadius
        {
            get
            {
                return mWindow.WindowState == WindowState.Maximized ? 0 : mWindowRadius;
            }
            set
            {
                if (mWindowRadius == value) return;

                mWindowRadius = value;
                OnPropertyChanged("WindowCornerRadius");
                OnPropertyChanged("WindowRadius");
            }
        }

        /// <summary>
        /// Sets the same radius on all four corners, for example CornerRadius(10) in the normal
        /// state and CornerRadius(0) when maximized.
        /// </summary>
        public CornerRadius WindowCornerRadius
        {
            get { return new CornerRadius(WindowRadius); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int titleHeight = 42;
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                if (titleHeight == value) return;

                titleHeight = value;
                OnPropertyChanged("TitleHeight");
            }
        }

        /// <summary>
        /// RestoreVisible and MaxVisible always return opposite values, so exactly one of them is
        /// Visible in any state.
        /// </summary>
        public Visibility RestoreVisible
        {
            get { return mWindow.WindowState == WindowState.Maximized ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility MaxVisible
        {
            get { return mWindow.WindowState == WindowState.Maximized ? Visibility.Collapsed : Visibility.Visible; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand minimizeCommand;
        public ICommand MinimizeCommand
        {
            get { return minimizeCommand; }
            set
            {
                if (minimizeCommand == value)
                    return;

                minimizeCommand = value;
                this.OnPropertyChanged("MinimizeCommand");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand maximizeCommand;
        public ICommand MaximizeCommand
        {
            get { return maximizeCommand; }
            private set
            {
                if (maximizeCommand == value)
                    return;

                maximizeCommand = value;
                this.OnPropertyChanged("MaximizeCommand");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand restoreCommand;
        public ICommand RestoreCommand
        {
            get { return restoreCommand; }
            private set
            {
                if (restoreCommand == value)
                    return;

                restoreCommand = value;
                this.OnPropertyChanged("RestoreCommand");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand closeCommand;
        public ICommand CloseCommand
        {
            get { return closeCommand; }
            private set
            {
                if (closeCommand == value)
                    return;

                closeCommand = value;
                this.OnPropertyChanged("CloseCommand");
            }
        }


        /// <summary>
        /// The StateChanged subscription means the window holds a reference to this view model.
        /// Each command lambda captures mWindow, so the commands act only on this window.
        /// </summary>
        public WindowViewModel(Window window)
        {
            mWindow = window;
            mWindow.StateChanged += MWindow_StateChanged;

            this.MinimizeCommand = new RelayCommand(() => mWindow.WindowState = WindowState.Minimized);
            this.MaximizeCommand = new RelayCommand(() => mWindow.WindowState = WindowState.Maximized);
            this.RestoreCommand = new RelayCommand(() => mWindow.WindowState = WindowState.Normal);
            this.CloseCommand = new RelayCommand(() => mWindow.Close());

            // Assigned last. Code added above this line must not read OutMarginSizeThickness while
            // the window is maximized, because that getter reads the resizer.
            mWindowResizer = new WindowResizer(mWindow);
        }

        /// <summary>
        /// The computed properties have no setters of their own. A state change must announce each
        /// one, or bindings keep the old margins, radius and caption buttons.
        /// </summary>
        private void MWindow_StateChanged(object sender, EventArgs e)
        {
            // ResizeBorderThinese is included because its value is built from
            // OutMarginSizeThickness.
            OnPropertyChanged("ResizeBorderThinese");
            OnPropertyChanged("OutMarginSize");
            OnPropertyChanged("OutMarginSizeThickness");
            OnPropertyChanged("WindowRadius");
            OnPropertyChanged("WindowCornerRadius");
            OnPropertyChanged("RestoreVisible");
            OnPropertyChanged("MaxVisible");
        }
    }
}
