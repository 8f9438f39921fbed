using Dna;
using FlyUI.Demo.ViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace FlyUI.Demo
{
    /// <summary>
    /// The view models shared app-wide, read from the service container.
    /// </summary>
    public static class DI
    {
        public static ApplicationViewModel ViewModelApplication => Framework.Service<ApplicationViewModel>();

        public static UIViewModel ViewModelUI => Framework.Service<UIViewModel>();

        /// <summary>
        /// Registers the shared view models as singletons. The start calls it before any window
        /// exists; it touches no WPF type, so tests set the program up the same way.
        /// </summary>
        public static void Setup()
        {
            Framework.Construct(services => services
                .AddSingleton<ApplicationViewModel>()
                .AddSingleton<UIViewModel>());
        }
    }
}
