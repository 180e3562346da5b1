/*
 * Checks that ServiceContainer caches what a factory builds and that registering again replaces
 * it.
 */
using SelneRo.Edu.Maui.Contracts.Services.IoC;

namespace SelneRo.Edu.Maui.Tests;

public class ServiceContainerTests
{
    private sealed class Counter { public int Id; }

    [Fact]
    public void ResolveRunsTheFactoryOnceAndReplacesOnRegisterAgain()
    {
        var made = 0;
        ServiceContainer.Register(() => new Counter { Id = ++made });
        Assert.Same(ServiceContainer.Resolve<Counter>(), ServiceContainer.Resolve<Counter>());
        // The factory ran once for both resolves.
        Assert.Equal(1, made);

        ServiceContainer.Register(() => new Counter { Id = 42 });
        Assert.Equal(42, ServiceContainer.Resolve<Counter>().Id);
        // Assert.Throws needs exactly Exception, not a subclass.
        Assert.Throws<Exception>(() => ServiceContainer.Resolve(typeof(ServiceContainerTests)));
    }
}
