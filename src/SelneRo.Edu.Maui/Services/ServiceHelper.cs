/*
 * Keeps the app's service provider in a static property so services can be resolved without
 * constructor injection.
 */
using Microsoft.Extensions.DependencyInjection;

namespace SelneRo.Edu.Maui.Services;

public static class ServiceHelper
{
    public static IServiceProvider Services { get; private set; }

    public static void Initialize(IServiceProvider serviceProvider) => Services = serviceProvider;

    /// <summary>
    /// Initialize must run first; while Services is null, this call throws.
    /// </summary>
    public static T GetService<T>() => Services.GetService<T>();
}
