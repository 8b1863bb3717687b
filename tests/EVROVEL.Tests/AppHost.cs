using System.Reflection;
using EVROVEL.ObviFen;
using MauiHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Dispatching;

namespace EVROVEL.Tests;

[CollectionDefinition("App")]
public class AppCollection : ICollectionFixture<AppHost>;

/// <summary>
/// Does the platform host's part for the app tests: the UI thread stand-in, the catalogue
/// stand-in server on a free loopback port with APPKG_URL at it, and the app's window.
/// </summary>
public sealed class AppHost : IDisposable
{
    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer)
        .GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;

    readonly UiThreadDispatcher _ui = new();
    readonly WebApplication _servidor = CatalogoServer.Servidor.Crear(["--urls", "http://127.0.0.1:0"]);

    public AppHost()
    {
        DispatcherProvider.SetCurrent(_ui);
        _servidor.StartAsync().GetAwaiter().GetResult();
        Environment.SetEnvironmentVariable("APPKG_URL", _servidor.Urls.First() + "/");
    }

    /// <summary>Starts the app as a platform head does and returns its window.</summary>
    public Window Start() => Ui(() =>
    {
        var mauiApp = MauiProgram.CreateMauiApp();
        var app = mauiApp.Services.GetRequiredService<IApplication>();
        return (Window)app.CreateWindow(new ActivationState(new MauiContext(mauiApp.Services)));
    });

    public T Ui<T>(Func<T> func) => _ui.Invoke(func);

    /// <summary>Lets the page's handlers and their server calls run to the end.</summary>
    public void Settle() => Assert.True(_ui.WaitIdle(TimeSpan.FromSeconds(30)), "the app did not settle");

    /// <summary>Taps the first frame on the window's page that matches, as the platform does.</summary>
    public void Tap(Window window, Func<Frame, bool> match)
    {
        Ui(() =>
        {
            var frame = window.Page!.GetVisualTreeDescendants().OfType<Frame>().First(match);
            foreach (var tap in frame.GestureRecognizers.OfType<TapGestureRecognizer>())
                SendTapped.Invoke(tap, [frame, null]);
            return true;
        });
        Settle();
    }

    /// <summary>Taps the frame that holds a label with this text.</summary>
    public void Tap(Window window, string text) =>
        Tap(window, frame => frame.GetVisualTreeDescendants().OfType<Label>().Any(label => label.Text == text));

    public void Back(Window window)
    {
        Ui(() => window.Page!.SendBackButtonPressed());
        Settle();
    }

    public void Dispose() => _servidor.StopAsync().GetAwaiter().GetResult();
}
