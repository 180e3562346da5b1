/*
 * Maps each type to a lazily built instance, so every Resolve of one type returns the same object.
 */
namespace SelneRo.Edu.Maui.Contracts.Services.IoC;

public static class ServiceContainer
{
    private static readonly Dictionary<Type, Lazy<object>> services = new();

    public static void Register<T>(Func<T> function)
    {
        // Re-registering a type replaces its entry; the factory runs only on first Resolve.
        services[typeof(T)] = new Lazy<object>(() => function());
    }

    public static T Resolve<T>()
    {
        return (T)Resolve(typeof(T));
    }

    public static object Resolve(Type type)
    {
        if (services.TryGetValue(type, out var lazy))
        {
            // The first read of Value runs the factory, and later reads return that same cached
            // object.
            return lazy.Value;
        }

        // The lookup needs an exact type match, so resolving a base type or interface that was
        // never registered throws here.
        throw new Exception("Service not found!");
    }
}
