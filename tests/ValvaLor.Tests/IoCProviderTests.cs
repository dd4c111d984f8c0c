/*
 * Checks the container's registration rules on a fresh dictionary: a second registration for the
 * same interface is ignored, a singleton factory runs once, and construction fills constructor
 * parameters from registrations.
 */
using System;
using System.Collections.Generic;
using Mvx;
using Xunit;

namespace ValvaLor.Tests
{
    // The IoC container is one static dictionary: the tests that fill it run one at a time.
    [Collection("IoC")]
    public class IoCProviderTests
    {
        interface IService { }
        class Service : IService { }
        class Other : IService { }
        class Consumer { public IService Service; public Consumer(IService service) => Service = service; }

        [Fact]
        public void FirstRegistrationWinsAndSingletonsAreBuiltOnce()
        {
            // Initialising with an empty dictionary clears whatever an earlier test registered.
            IoCProvider.Init(new Dictionary<Type, IoCProvider.Container>());
            var built = 0;
            IoCProvider.RegisterSingleton<IService>(() => { built++; return new Service(); });
            IoCProvider.RegisterSingleton<IService>(() => new Other());

            var first = IoCProvider.Resolve<IService>();
            Assert.IsType<Service>(first);
            Assert.Same(first, IoCProvider.Resolve<IService>());
            Assert.Equal(1, built);
            Assert.Same(first, IoCProvider.IoCConstruct<Consumer>().Service);
            // Consumer was never registered, so resolving it fails; Assert.Throws matches the
            // exact type, so this must be a plain Exception.
            Assert.Throws<Exception>(() => IoCProvider.Resolve<Consumer>());
        }
    }
}
