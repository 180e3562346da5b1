// Stand-in for the phone: the parts of the device that the app reaches through MAUI's Essentials and its own
// platform services, kept in memory. The browser and launcher record the address they are asked to open;
// push registration records the device's tags. Installed through MAUI's internal SetDefault hooks, as a
// platform head would.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;
using SelneRo.Edu.Maui.Contracts.Services.Data;

#pragma warning disable CS0612, CS0618
namespace SelneRo.Stubs.Host;

static class Phone
{
    public static readonly List<string> Opened = [];

    /// <summary>Puts the in-memory device behind MAUI's static Essentials.</summary>
    public static void Install(Dispatcher dispatcher)
    {
        // The phone loads every assembly of the app; XAML finds its XML namespaces in the loaded ones.
        foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            try { Assembly.LoadFrom(file); } catch (BadImageFormatException) { }
        SetDefault(typeof(Preferences), new MemoryPreferences());
        SetDefault(typeof(SecureStorage), new MemorySecureStorage());
        SetDefault(typeof(Launcher), new RecordingLauncher());
        SetDefault(typeof(Browser), new RecordingLauncher());
        SetDefault(typeof(HapticFeedback), new NoHaptics());
        typeof(AppInfo).GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [new Info()]);
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, [(Func<bool>)(() => dispatcher.IsDispatchRequired == false), (Action<Action>)(a => dispatcher.Dispatch(a))]);
        DispatcherProvider.SetCurrent(new Provider(dispatcher));
        SynchronizationContext.SetSynchronizationContext(dispatcher.Context);
        DependencyService.RegisterSingleton<IFontNamedSizeService>(new FontSizes());
    }

    /// <summary>Font sizes of the named sizes (Small, Body, Header …), in the phone's usual points.</summary>
    sealed class FontSizes : IFontNamedSizeService
    {
        /// <summary>
        /// Fixed points that ignore targetElementType and useOldSizes, where MAUI's platform
        /// service sizes by platform and element.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small or NamedSize.Caption => 12, NamedSize.Large or NamedSize.Subtitle => 18,
            NamedSize.Title => 22, NamedSize.Header => 24, _ => 14,
        };
    }

    static void SetDefault(Type type, object implementation) =>
        type.GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [implementation]);

    sealed class Provider(Dispatcher dispatcher) : IDispatcherProvider
    {
        public IDispatcher GetForCurrentThread() => dispatcher;
    }

    sealed class MemoryPreferences : IPreferences
    {
        readonly ConcurrentDictionary<string, object> values = new();
        static string Key(string key, string sharedName) => $"{sharedName}/{key}";
        public bool ContainsKey(string key, string sharedName = null) => values.ContainsKey(Key(key, sharedName));
        public void Remove(string key, string sharedName = null) => values.TryRemove(Key(key, sharedName), out _);
        public void Clear(string sharedName = null) { foreach (var k in values.Keys.Where(k => k.StartsWith($"{sharedName}/"))) values.TryRemove(k, out _); }
        public void Set<T>(string key, T value, string sharedName = null) => values[Key(key, sharedName)] = value;
        /// <summary>
        /// Set above accepts any T here; MAUI's Preferences accepts only a fixed set of types and
        /// throws on others.
        /// </summary>
        public T Get<T>(string key, T defaultValue, string sharedName = null) => values.TryGetValue(Key(key, sharedName), out var v) ? (T)v : defaultValue;
    }

    sealed class MemorySecureStorage : ISecureStorage
    {
        readonly ConcurrentDictionary<string, string> values = new();
        public Task<string> GetAsync(string key) => Task.FromResult(values.TryGetValue(key, out var v) ? v : null);
        public Task SetAsync(string key, string value) { values[key] = value; return Task.CompletedTask; }
        public bool Remove(string key) => values.TryRemove(key, out _);
        public void RemoveAll() => values.Clear();
    }

    sealed class RecordingLauncher : ILauncher, IBrowser
    {
        Task<bool> Open(string uri) { Opened.Add(uri); Console.WriteLine($"[browser] {uri}"); return Task.FromResult(true); }
        /// <summary>
        /// Always true in this stub; the real launcher checks whether an installed app can handle
        /// the address.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(OpenFileRequest request) => Open(request.File.FullPath);
        public Task<bool> TryOpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Open(uri.ToString());
    }

    sealed class Info : IAppInfo
    {
        public string PackageName => "selnero.edu.maui";
        public string Name => "SelneRo.Edu.Maui";
        public string VersionString => "1.0";
        public Version Version => new(1, 0);
        public string BuildString => "1";
        /// <summary>
        /// Does nothing here, where the real AppInfo opens the app's settings page.
        /// </summary>
        public void ShowSettingsUI() { }
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        /// <summary>
        /// Fixed at RightToLeft in this stub; the real AppInfo reports the device's layout
        /// direction.
        /// </summary>
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.RightToLeft;
    }

    sealed class NoHaptics : IHapticFeedback
    {
        public bool IsSupported => false;
        public void Perform(HapticFeedbackType type) { }
    }
}

/// <summary>The device's push registration: the tags it is registered under.</summary>
sealed class NotificationRegistration : INotificationRegistrationService
{
    public static string[] Tags { get; private set; } = [];
    public Task DeregisterDeviceAsync() { Tags = []; return Task.CompletedTask; }
    public Task RegisterDeviceAsync(params string[] tags) { Tags = tags; return Task.CompletedTask; }
}

/// <summary>The screen's orientation: the host prints what the app sets.</summary>
sealed class DeviceOrientation : SelneRo.Edu.Maui.IDeviceOrientationService
{
    public void SetDeviceOrientation(DisplayOrientation displayOrientation) => Console.WriteLine($"[orientation] {displayOrientation}");
}
