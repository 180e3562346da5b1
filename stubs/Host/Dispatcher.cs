// The phone's UI thread: one queue of work, run on the host's main thread; the app's Dispatch, MainThread and
// awaits on the UI context all land here.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace SelneRo.Stubs.Host;

sealed class Dispatcher : IDispatcher
{
    readonly BlockingCollection<Action> queue = new();
    readonly int thread = Environment.CurrentManagedThreadId;

    public Dispatcher() => Context = new UiContext(this);

    public SynchronizationContext Context { get; }
    public bool IsDispatchRequired => Environment.CurrentManagedThreadId != thread;

    public bool Dispatch(Action action) { queue.Add(action); return true; }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    /// <summary>Runs queued work until none has come for the quiet time (the app has settled) or the limit passes.</summary>
    public void RunUntilIdle(TimeSpan quiet, TimeSpan limit)
    {
        var end = DateTime.UtcNow + limit;
        while (DateTime.UtcNow < end && queue.TryTake(out var action, quiet))
        {
            try { action(); }
            catch (Exception e) { Console.WriteLine(Report(e)); }
        }
    }

    /// <summary>The innermost exception's type and message, and where it came from in the app. A device feature with
    /// no host part (e.g. the permission prompt) is only named "[phone only]"; the app goes on.</summary>
    public static string Report(Exception e)
    {
        while (e.InnerException != null) e = e.InnerException;
        var at = e.StackTrace?.Split('\n').FirstOrDefault(l => l.Contains("SelneRo.Edu"))?.Trim();
        return e.GetType().Name == "NotImplementedInReferenceAssemblyException" ? $"[phone only] {at}" : $"[error] {e.GetType().Name}: {e.Message} {at}";
    }

    sealed class UiContext(Dispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => dispatcher.Dispatch(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => d(state);
        public override SynchronizationContext CreateCopy() => this;
    }

    sealed class Timer(Dispatcher dispatcher) : IDispatcherTimer
    {
        System.Threading.Timer timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => timer != null;
        public event EventHandler Tick;
        public void Start() => timer ??= new System.Threading.Timer(_ => dispatcher.Dispatch(() =>
        {
            Tick?.Invoke(this, EventArgs.Empty);
            if (!IsRepeating) Stop();
        }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        public void Stop() { timer?.Dispose(); timer = null; }
    }
}
