// Stand-in for the Dna.Framework package, which NuGet does not serve here: only the calls that
// the demo makes, handing the work on to Microsoft.Extensions.DependencyInjection.
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Dna
{
    public static class Framework
    {
        private static IServiceProvider mProvider;

        /// <summary>
        /// Builds the service container from the registrations that <paramref name="configure"/> adds.
        /// </summary>
        public static void Construct(Action<IServiceCollection> configure)
        {
            var services = new ServiceCollection();
            configure(services);
            mProvider = services.BuildServiceProvider();
        }

        /// <summary>
        /// The registered service of type T, or null when nobody registered one.
        /// </summary>
        public static T Service<T>()
        {
            return mProvider.GetService<T>();
        }
    }
}
