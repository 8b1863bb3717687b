// Stand-in for the MAUI platform host (not in this project): what a phone's UI thread gives the
// app. One thread runs posted work in order, and its SynchronizationContext brings the pages'
// awaits back to it. Set it with DispatcherProvider.SetCurrent before the app is created.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace MauiHost;

public sealed class UiThreadDispatcher : IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> _queue = new();
    readonly Thread _thread;
    readonly object _gate = new();
    int _pending; // queued work plus running async void handlers

    public UiThreadDispatcher()
    {
        _thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var work in _queue.GetConsumingEnumerable())
            {
                work();
                Done();
            }
        }) { IsBackground = true, Name = "UI" };
        _thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        Started();
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    // Nothing in the app starts a timer.
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();

    public IDispatcher GetForCurrentThread() => this;

    /// <summary>
    /// Runs func on the UI thread and returns its result.
    /// </summary>
    public T Invoke<T>(Func<T> func)
    {
        if (!IsDispatchRequired)
            return func();
        var result = new TaskCompletionSource<T>();
        Dispatch(() =>
        {
            try { result.SetResult(func()); }
            catch (Exception e) { result.SetException(e); }
        });
        return result.Task.GetAwaiter().GetResult();
    }

    /// <summary>
    /// Waits until no work is queued and no async void handler is still running, as after a
    /// screen has settled. False when that does not happen within the timeout.
    /// </summary>
    public bool WaitIdle(TimeSpan timeout)
    {
        var end = DateTime.UtcNow + timeout;
        lock (_gate)
        {
            while (_pending > 0)
            {
                var left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || !Monitor.Wait(_gate, left))
                    return false;
            }
            return true;
        }
    }

    void Started()
    {
        lock (_gate) _pending++;
    }

    void Done()
    {
        lock (_gate)
        {
            if (--_pending == 0)
                Monitor.PulseAll(_gate);
        }
    }

    sealed class UiContext(UiThreadDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => dispatcher.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object? state) => dispatcher.Invoke(() => { d(state); return true; });

        // Called by every async void method (the pages' handlers) when it starts and ends.
        public override void OperationStarted() => dispatcher.Started();

        public override void OperationCompleted() => dispatcher.Done();

        public override SynchronizationContext CreateCopy() => this;
    }
}
