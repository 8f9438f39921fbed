/*
 * A page bound to UIViewModel, built with or without a given view model, which also holds three
 * console experiments on threading. Test and Test1 each move to a pool thread and send the same
 * seven-second job to the page's dispatcher, one by BeginInvoke and one by Invoke, printing thread
 * ids so the two can be compared. Test2 prints the thread id after an awaited delay. All three
 * depend on the dispatcher captured when the page is created.
 */
using FlyUI.Core.ViewModel;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using FlyUI.Demo;
using FlyUI.Demo.Controls;
using FlyUI.Demo.ViewModel;
using Dna;
using System.Threading.Tasks;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// UIPage.xaml 的交互逻辑
    /// </summary>
    public partial class UIPage : BasePage<UIViewModel>
    {
        /// <summary>
        /// Captured when the page is constructed, so it is the dispatcher of the creating thread,
        /// not that of the pool thread that later uses it.
        /// </summary>
        Dispatcher dispatcher = Dispatcher.CurrentDispatcher;

        public UIPage()
        {

            InitializeComponent();
        }

        public UIPage(UIViewModel specificViewModel) : base(specificViewModel)
        {


            InitializeComponent();
        }

        private void BasePage_Loaded(object sender, RoutedEventArgs e)
        {
        }
        public async void Test()
        {
            await Task.Run(() =>
            {
                Console.WriteLine("TestBeginInvokeRun");
                Console.WriteLine(Thread.CurrentThread.ManagedThreadId);
                // BeginInvoke only queues the job and returns, so "TestBeginInvokeEnd" prints at
                // once while the dispatcher thread is later blocked for 2000 + 5000 = 7000 ms.
                dispatcher.BeginInvoke(new Action(() =>
                {

                    System.Threading.Thread.Sleep(2000);
                    System.Threading.Thread.Sleep(5000);
                    System.Console.WriteLine("TestBeginInvoke");
                    System.Console.WriteLine(System.Threading.Thread.CurrentThread.ManagedThreadId);
                }));
                Console.WriteLine("TestBeginInvokeEnd");
            });

        }
        public async void Test1()
        {
            await Task.Run(() =>
            {
                Console.WriteLine("TestInvokeRun");
                Console.WriteLine(Thread.CurrentThread.ManagedThreadId);
                // Invoke waits for the job to finish, so the pool thread stays blocked about seven
                // seconds and "TestInvokeEnd" prints after "TestInvoke".
                dispatcher.Invoke(() =>
                {

                    System.Threading.Thread.Sleep(2000);
                    System.Threading.Thread.Sleep(5000);
                    System.Console.WriteLine("TestInvoke");
                    System.Console.WriteLine(System.Threading.Thread.CurrentThread.ManagedThreadId);
                });
                Console.WriteLine("TestInvokeEnd");
            });

        }
        public async void Test2()
        {
            // When called on the UI thread, the awaited delay resumes through the captured
            // context, so the printed id is that thread's id.
            await Task.Delay(1000);
            Console.WriteLine("TestDelayRun");
            Console.WriteLine(Thread.CurrentThread.ManagedThreadId);
        }
    }
}
