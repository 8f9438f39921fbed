using FlyUI.Core.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace FlyUI.Core.Controls
{
    /// <summary>
    /// A toast message shown at the top centre of its owner. It closes by itself after a few
    /// seconds unless it stays open; a click closes it.
    /// </summary>
    public partial class Message : Window
    {
        /// <summary>
        /// The messages showing now, so a new one stacks below those of the same owner.
        /// </summary>
        private static readonly List<Message> Shown = new List<Message>();

        private Message()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pushes a message over the application's main window.
        /// </summary>
        public static void Push(string message, MessageBoxIconType type, bool staysOpen = false, bool showClose = false, bool showTime = false)
        {
            Push(Application.Current.MainWindow, message, type, staysOpen, showClose, showTime);
        }

        /// <summary>
        /// Pushes a message over <paramref name="owner"/>. staysOpen keeps it until it is clicked,
        /// showClose adds a close button and showTime the time it was pushed.
        /// </summary>
        public static void Push(Window owner, string message, MessageBoxIconType type, bool staysOpen = false, bool showClose = false, bool showTime = false)
        {
            var toast = new Message
            {
                Owner = owner,
                DataContext = new MessageBoxViewModel { Message = message, IconType = type }
            };
            toast.CloseButton.Visibility = showClose ? Visibility.Visible : Visibility.Collapsed;
            toast.TimeText.Visibility = showTime ? Visibility.Visible : Visibility.Collapsed;
            toast.TimeText.Text = DateTime.Now.ToString("HH:mm:ss");

            // As wide as the owner's client area, from its top left in device-independent units;
            // the message itself is centred in it.
            var origin = PresentationSource.FromVisual(owner).CompositionTarget.TransformFromDevice
                .Transform(owner.PointToScreen(new Point(0, 0)));
            toast.Left = origin.X;
            toast.Width = owner.ActualWidth;
            toast.Top = origin.Y + Shown.Where(shown => shown.Owner == owner).Sum(shown => shown.ActualHeight);

            DispatcherTimer timer = null;
            if (!staysOpen)
            {
                timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(3) };
                timer.Tick += (sender, e) => toast.Close();
                timer.Start();
            }

            toast.Closed += (sender, e) =>
            {
                timer?.Stop();
                Shown.Remove(toast);
            };
            Shown.Add(toast);
            toast.Show();
        }

        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
